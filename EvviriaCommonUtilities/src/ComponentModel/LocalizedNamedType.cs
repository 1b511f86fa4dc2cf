using System;


namespace Evviria.Common.Utilities.ComponentModel
{
    /// <summary>
    /// Names a type by its LocalizationKey attribute, else by its name.
    /// </summary>
    public class LocalizedNamedType : LocalizedNamedObject<System.Type>
    {
        /// <summary>
        /// Generates a string with the localized name for a given type.
        /// </summary>
        /// <param name="type">The type for which a localized name is desired.</param>
        /// <param name="handler">A delegate for resource manager responsdible for generating the locaized text.</param>
        public LocalizedNamedType(System.Type type, LocalizationHandlerDelegate handler) : base (type, handler)
        {
        }
    }
}
