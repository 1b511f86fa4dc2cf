using System;

namespace Evviria.Common.Utilities.ComponentModel
{
    /// <summary>
    /// Names the resource key of a type, an enum member or a field explicitly, in place of its
    /// own name.
    /// </summary>
    [AttributeUsage( AttributeTargets.Field | AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false )]
    public sealed class LocalizationKeyAttribute : Attribute
    {
        private readonly string key;

        public LocalizationKeyAttribute( string key )
        {
            this.key = key;
        }

        /// <summary>
        /// The resource key.
        /// </summary>
        public string Key
        {
            get { return key; }
        }
    }
}
