using System.Reflection;


namespace Evviria.Common.Utilities.ComponentModel
{
    /// <summary>
    /// Names a field by its LocalizationKey attribute, else by its name.
    /// </summary>
    public class LocalizedNamedField : LocalizedNamedObject<System.Reflection.FieldInfo>
    {
        /// <summary>
        /// Generates a localized name form the given FieldInfo.
        /// </summary>
        /// <param name="fieldInfo">The FieldInfo object for which a localized name is desired.</param>
        /// <param name="handler">A delegate for resource manager responsdible for generating the locaized text.</param>
        public LocalizedNamedField(FieldInfo fieldInfo, LocalizationHandlerDelegate handler) : base (fieldInfo, handler)
        {
        }
    }
}
