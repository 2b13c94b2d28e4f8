/*
 * Two assembly-level attributes each store the single string passed to their constructor and
 * expose it unchanged through a read-only property, SourceId or SourceTimeStamp. Nothing checks
 * the string for null or format.
 */
using System;

namespace System.Data.SQLite
{
    /// <summary>
    /// AllowMultiple is not set, so it defaults to false and each attribute may appear at most once
    /// per assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public sealed class AssemblySourceIdAttribute : Attribute
    {
        #region Private Data
        private string value;
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Constructors
        public AssemblySourceIdAttribute(
            string value /* in */
            )
        {
            // The constructor is the only writer of this field, so SourceId always returns the
            // constructor argument, null included.
            this.value = value;
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Properties
        public string SourceId
        {
            get { return value; }
        }
        #endregion
    }

    ///////////////////////////////////////////////////////////////////////

    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public sealed class AssemblySourceTimeStampAttribute : Attribute
    {
        #region Private Data
        private string value;
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Constructors
        public AssemblySourceTimeStampAttribute(
            string value /* in */
            )
        {
            // As with SourceId, this field is set only here and is returned as-is by
            // SourceTimeStamp.
            this.value = value;
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////

        #region Public Properties
        public string SourceTimeStamp
        {
            get { return value; }
        }
        #endregion
    }
}
