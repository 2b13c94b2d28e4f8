/*
 * A Newtonsoft.Json contract resolver that keeps a filter predicate and has a switch for unit
 * output. When that switch is on, it wraps each converter the base resolver finds for a type in a
 * UnitSerializingConverter whose units come from that type's PdmUnitAttribute. The switch can be
 * set in the constructor or later through the AddUnits setter.
 */
using BrireTo.SDK.LorvaDex.Interface;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   A custom contract resolver. </summary>
    public class CustomContractResolver<TAttr, TVal> : DefaultContractResolver
        where TAttr : Attribute, IFilterAttribute<TVal>
    {

        /// <summary>   (Immutable) the filter. </summary>
        private readonly Predicate<TVal> _filter;
        /// <summary>   True to add units. </summary>
        private bool _addUnits;
        /// <summary>   Constructor. </summary>
        /// <param name="filter">   Specifies the filter. </param>
        /// <param name="addUnits"> True to add units. </param>
        public CustomContractResolver(Predicate<TVal> filter, bool addUnits = false)
        {
            // A null filter is refused with an InvalidOperationException rather than an
            // ArgumentNullException.
            _filter = filter ?? throw new InvalidOperationException("A filter must be provided.");
            _addUnits = addUnits;
        }

        /// <summary>   Sets a value indicating whether to add units. </summary>
        /// <value> True to add units, false if not. </value>
        public bool AddUnits { set => _addUnits = value; }
        #region Overrides
        //------------------------------------------------------------------------------------------------- 
        //   Overrides 
        //------------------------------------------------------------------------------------------------- 
        /// <summary>   Resolves the contract converter. </summary>
        /// <param name="objectType">   The object type. </param>
        /// <returns>   The contract converter. </returns>
        protected override JsonConverter ResolveContractConverter(Type objectType)
        {
            var converter = base.ResolveContractConverter(objectType);
            // Types without a converter of their own get the base result unchanged, and so do all
            // types while the switch is off.
            if (_addUnits && converter != null)
            {
                // The wrapper is typed to the object type, so it accepts the values the inner
                // converter writes and reads.
                return (JsonConverter)Activator.CreateInstance(typeof(UnitSerializingConverter<>).MakeGenericType(objectType), converter, (Func<string>)(() =>
                {
                    // The units lookup runs only when the wrapper asks for it, and yields null
                    // when the type carries no PdmUnitAttribute.
                    return UnitHelper.PdmUnitAttribute(objectType) is PdmUnitAttribute units ? units.Units : null;
                }));
            }
             return converter;
        }

        #endregion Overrides
    }
}
