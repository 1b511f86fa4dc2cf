namespace Evviria.Common.Utilities
{
    /// <summary>
    /// Base class for objects that turn names into localized text through a caller-supplied
    /// <see cref="LocalizationHandlerDelegate"/>.
    /// </summary>
    public abstract class Localizable : ILocalizable
    {
        /// <summary>
        /// The callback used by <see cref="Localize"/>.
        /// </summary>
        public LocalizationHandlerDelegate LocalizationHandler { get; set; }

        /// <summary>
        /// Returns the handler's text for the name, or null when there is no handler or no name.
        /// </summary>
        protected string Localize( string name )
        {
            if( LocalizationHandler == null || name == null )
                return null;
            return LocalizationHandler( name );
        }
    }
}
