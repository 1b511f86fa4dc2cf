using System;

namespace Evviria.Common.Utilities
{
    /// <summary>
    /// Lets a caller supply the callback that turns a name into localized text.
    /// </summary>
    public interface ILocalizable
    {
        LocalizationHandlerDelegate LocalizationHandler { get; set; }
    }

    /// <summary>
    /// Delegate type for localization handler callback
    /// </summary>
    /// <param name="name">Name to localize</param>
    /// <returns>The localized string for the input.</returns>
    public delegate string LocalizationHandlerDelegate( string name );
}
