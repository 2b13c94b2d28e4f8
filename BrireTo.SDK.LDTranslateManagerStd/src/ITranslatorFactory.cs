using BrireTo.SDK.LDTranslatorStd.Interface;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LDTranslateManagerStd
{
    /// <summary>
    /// Interface for the translator factory
    /// </summary>
    public interface ITranslatorFactory
    {
        /// <summary>
        /// Gets a Hvm translator object
        /// </summary>
        /// <returns>An IHvmTranslator interface object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        IHvmTranslator GetHvmTranslator();

        /// <summary>
        /// Gets a Slm translator object
        /// </summary>
        /// <param name="limitMeasHist">If true, reads only one measurement history file for a given history GUID</param>
        /// <returns>An ISlmTranslator interface object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ISlmTranslator GetSlmTranslator(bool limitMeasHist = true);

        /// <summary>
        /// Gets a Spartan translator object
        /// </summary>
        /// <returns>An ISpartanTranslator interface object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        ISpartanTranslator GetSpartanTranslator();
    }
}
