using System;

namespace Evviria.Common.Utilities.ComponentModel
{
    /// <summary>
    /// Names the localization id of a field or an enum member, and holds the callback of the
    /// object that asked for its name.
    /// </summary>
    [AttributeUsage( AttributeTargets.Field, AllowMultiple = false )]
    public sealed class LocalizableNameAttribute : Attribute
    {
        private readonly string localizationId;
        private Action<string> callback;

        public LocalizableNameAttribute( string localizationId )
        {
            this.localizationId = localizationId;
        }

        /// <summary>
        /// The id handed to the localization handler.
        /// </summary>
        public string LocalizationId
        {
            get { return localizationId; }
        }

        /// <summary>
        /// Sets the callback that receives the localized names.
        /// </summary>
        public void SetCallback( Action<string> callback )
        {
            this.callback = callback;
        }
    }
}
