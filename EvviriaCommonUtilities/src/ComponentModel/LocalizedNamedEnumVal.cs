using System;


namespace Evviria.Common.Utilities.ComponentModel
{
    /// <summary>
    /// Names an enumeration value by the LocalizationKey attribute of its field, else by its name.
    /// </summary>
    public class LocalizedNamedEnumVal : LocalizedNamedObject<System.Enum>
    {
        /// <summary>
        /// Generates a localized name from an enumeration value.
        /// </summary>
        /// <param name="enumVal">The enumeration value for which a localized name is desired.</param>
        /// <param name="handler">A delegate for resource manager responsdible for generating the locaized text.</param>
        public LocalizedNamedEnumVal(System.Enum enumVal, LocalizationHandlerDelegate handler) : base (enumVal, handler)
        {
        }
    }
}
