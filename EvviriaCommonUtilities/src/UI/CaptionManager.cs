using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using Evviria.Common.Utilities.Resources;

namespace Evviria.Common.Utilities.UI
{
    /// <summary>
    /// Provides a means to manage captions for controls and other components.
    /// </summary>
    public static class CaptionManager
    {
        /// <summary>
        /// The primary localization handler to use for fetching translated strings.
        /// </summary>
        public static LocalizationHandlerDelegate PrimaryLocalizationHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the primary handler first and falls back to resources when it returns null or an
        /// empty string. The result can still be null if Res.GetString finds nothing.
        /// </summary>
        private static string TranslateString(string key)
        {
            string translatedValue = null;
            if (PrimaryLocalizationHandler != null)
                translatedValue = PrimaryLocalizationHandler(key);
            if (string.IsNullOrEmpty(translatedValue))
                translatedValue = Res.GetString(key);
            return translatedValue;
        }

        /// <summary>
        /// Captions are grouped by owner, then keyed by the captioned object. Both dictionaries
        /// hold strong references until RemoveCaptions is called for the owner.
        /// </summary>
        private static Dictionary<object, Dictionary<object, CaptionData>> _captionInfo;
        private static ToolTip _tooltip;

        static CaptionManager()
        {
            _captionInfo = new Dictionary<object, Dictionary<object, CaptionData>>();
            _tooltip = new ToolTip();
            // Tooltips reuse caption text, so the mnemonic '&' markers are stripped from what the
            // tooltip shows.
            _tooltip.StripAmpersands = true;
        }

        private struct CaptionData
        {
            public CaptionData(string key, string property, string postfix, bool showTooltip, bool tooltipOnly, ToolTip tooltipObject, string shortCutKeyDisplayString)
            {
                this.key = key;
                this.property = property;
                this.postfix = postfix;
                this.showTooltip = showTooltip;
                this.tooltipOnly = tooltipOnly;
                this.tooltipObject = tooltipObject;
                this.shortCutKeyDisplayString = shortCutKeyDisplayString;
            }

            public string key;
            public string property;
            public string postfix;
            public bool showTooltip;
            public bool tooltipOnly;
            public ToolTip tooltipObject;
            public string shortCutKeyDisplayString;
        }

        /// <summary>
        /// Registering the same object again under one owner replaces its earlier entry. A null
        /// property means the Text property.
        /// </summary>
        private static void AddCaption(object owner, object obj, string key, string property, string postfix, bool showTooltip, bool tooltipOnly, ToolTip tooltipObject, string shortCutKeyDisplayString)
        {
            Dictionary<object, CaptionData> dict;
            if (!_captionInfo.TryGetValue(owner, out dict))
            {
                dict = new Dictionary<object, CaptionData>();
                _captionInfo[owner] = dict;
            }
            // Takes effect only on the next UpdateCaptions call. Registering does not set any
            // text.
            dict[obj] = new CaptionData(key, property == null ? "Text" : property, postfix, showTooltip, tooltipOnly, tooltipObject, shortCutKeyDisplayString);
        }

        /// <summary>
        /// Adds a caption for the given control or component.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="obj">The control or component instance.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        public static void AddCaption(object owner, object obj, string key)
        {
            AddCaption(owner, obj, key, null, string.Empty, false, false, null, null);
        }

        /// <summary>
        /// Adds a caption for the given control or component.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="obj">The control or component instance.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        /// <param name="postfix">A postfix to add to the localized caption.</param>
        public static void AddCaption(object owner, object obj, string key, string postfix)
        {
            AddCaption(owner, obj, key, null, postfix, false, false, null, null);
        }

        /// <summary>
        /// Adds a caption for the given control or component.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="obj">The control or component instance.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        /// <param name="postfix">A postfix to add to the localized caption.</param>
        /// <param name="shortCutKeyDisplayString">The string to display as short cut key(only vaild if object type is ToolStripMenuItem).</param>
        public static void AddCaption(object owner, object obj, string key, string postfix, string shortCutKeyDisplayString)
        {
            AddCaption(owner, obj, key, null, postfix, false, false, null, shortCutKeyDisplayString);
        }

        /// <summary>
        /// Adds a caption for the given control.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="control">The control.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        /// <param name="showTooltip">Specifies if a tooltip should be shown for the control.</param>
        /// <param name="tooltipOnly">Specifies if only a tooltip should be shown for the control.</param>
        public static void AddCaption(object owner, Control control, string key, bool showTooltip, bool tooltipOnly)
        {
            AddCaption(owner, control, key, null, string.Empty, showTooltip, tooltipOnly, null, null);
        }

        /// <summary>
        /// Adds a caption for the given control.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="control">The control.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        /// <param name="showTooltip">Specifies if a tooltip should be shown for the control.</param>
        /// <param name="tooltipOnly">Specifies if only a tooltip should be shown for the control.</param>
        /// <param name="tooltipObject">The ToolTip instance to use (the default instance is used if null is specified).</param>
        public static void AddCaption(object owner, Control control, string key, bool showTooltip, bool tooltipOnly, ToolTip tooltipObject)
        {
            AddCaption(owner, control, key, null, string.Empty, showTooltip, tooltipOnly, tooltipObject, null);
        }

        /// <summary>
        /// Adds a caption for the given control.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="control">The control.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        /// <param name="showTooltip">Specifies if a tooltip should be shown for the control.</param>
        /// <param name="tooltipOnly">Specifies if only a tooltip should be shown for the control.</param>
        /// <param name="shortCutKeyDisplayString">The string to display as short cut key(only vaild if object type is ToolStripMenuItem).</param>
        public static void AddCaption(object owner, Control control, string key, bool showTooltip, bool tooltipOnly, string shortCutKeyDisplayString)
        {
            AddCaption(owner, control, key, null, string.Empty, showTooltip, tooltipOnly, null, shortCutKeyDisplayString);
        }

        /// <summary>
        /// Adds a caption for the given control.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="control">The control.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        /// <param name="postfix">A postfix to add to the localized caption.</param>
        /// <param name="showTooltip">Specifies if a tooltip should be shown for the control.</param>
        /// <param name="tooltipOnly">Specifies if only a tooltip should be shown for the control.</param>
        public static void AddCaption(object owner, Control control, string key, string postfix, bool showTooltip, bool tooltipOnly)
        {
            AddCaption(owner, control, key, null, postfix, showTooltip, tooltipOnly, null, null);
        }

        /// <summary>
        /// Adds a caption for the given control.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="control">The control.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        /// <param name="postfix">A postfix to add to the localized caption.</param>
        /// <param name="showTooltip">Specifies if a tooltip should be shown for the control.</param>
        /// <param name="tooltipOnly">Specifies if only a tooltip should be shown for the control.</param>
        /// <param name="shortCutKeyDisplayString">The string to display as short cut key(only vaild if object type is ToolStripMenuItem).</param>
        public static void AddCaption(object owner, Control control, string key, string postfix, bool showTooltip, bool tooltipOnly, string shortCutKeyDisplayString)
        {
            AddCaption(owner, control, key, null, postfix, showTooltip, tooltipOnly, null, shortCutKeyDisplayString);
        }

        /// <summary>
        /// Adds a caption for the given component.
        /// </summary>
        /// <param name="owner">The owner of the component instance.</param>
        /// <param name="component">The component instance.</param>
        /// <param name="property">The name of the property in the component that will be altered. Text is default.</param>
        /// <param name="key">The key to use for localizing the caption.</param>
        /// <param name="postfix">A postfix to add to the localized caption.</param>
        public static void AddCaption(object owner, Component component, string property, string key, string postfix)
        {
            AddCaption(owner, component, key, property, postfix, false, false, null, null);
        }
        /// <summary>
        /// Removes all added captions for the given owner.
        /// </summary>
        /// <param name="owner"></param>
        public static void RemoveCaptions(object owner)
        {
            // Only forgets the entries. Text and tooltips already set on the controls stay as they
            // are.
            _captionInfo.Remove(owner);
        }

        /// <summary>
        /// Updates all current captions for the given owner.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public static void UpdateCaptions(object owner)
        {
            Dictionary<object, CaptionData> dict;
            if (_captionInfo.TryGetValue(owner, out dict))
                UpdateCaptionsInternal(dict, TranslateString);
        }

        /// <summary>
        /// Updates all current captions for the given owner using localizeFnc as localization method.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="localizeFnc">The function to use for localization.</param>
        public static void UpdateCaptions(object owner, LocalizationHandlerDelegate localizeFnc)
        {
            Dictionary<object, CaptionData> dict;
            if (_captionInfo.TryGetValue(owner, out dict))
                UpdateCaptionsInternal(dict, localizeFnc);
        }

        /// <summary>
        /// Updates all current captions.
        /// </summary>
        public static void UpdateCaptions()
        {
            foreach (Dictionary<object, CaptionData> dict in _captionInfo.Values)
                UpdateCaptionsInternal(dict, TranslateString);
        }

        /// <summary>
        /// Sets the property by name through reflection. If the object has no public property of
        /// that name, nothing is set and no error is raised.
        /// </summary>
        private static void UpdateCaptionsInternal(Dictionary<object, CaptionData> dict, LocalizationHandlerDelegate localizeFnc)
        {
            foreach (KeyValuePair<object, CaptionData> kvPair in dict)
            {
                object obj = kvPair.Key;
                CaptionData data = kvPair.Value;

                // A null translation skips the object entirely: no text, no shortcut string and no
                // tooltip. Any other result, even an empty string, is applied.
                string caption = localizeFnc(data.key);

                if (caption != null)
                {
                    caption += data.postfix;

                    if (!data.tooltipOnly)
                    {
                        PropertyInfo p = obj.GetType().GetProperty(data.property);
                        if (p != null)
                            p.SetValue(obj, caption, null);

                        // The shortcut display string is itself a localization key and is
                        // translated through the same function.
                        if (data.shortCutKeyDisplayString != null && obj is ToolStripMenuItem)
                        {
                            string shortCutKeyDisplayString = localizeFnc(data.shortCutKeyDisplayString);
                            ((ToolStripMenuItem)obj).ShortcutKeyDisplayString = shortCutKeyDisplayString;
                        }
                    }

                    // Tooltips can only be attached to Controls. ToolStrip items and other
                    // components never get one here.
                    if (data.showTooltip && obj is Control)
                    {
                        // A tooltip object given at registration takes precedence over the shared
                        // default instance.
                        if (data.tooltipObject != null)
                            data.tooltipObject.SetToolTip((Control)obj, caption);
                        else
                            _tooltip.SetToolTip((Control)obj, caption);
                    }
                }

            }
        }

        /// <summary>
        /// Gets the localized string for the given key. If no string is found, then the key itself is returned.
        /// </summary>
        /// <param name="key">The key of the string to retrieve.</param>
        public static string GetCaption(string key)
        {
            return GetCaption(key, string.Empty);
        }

        /// <summary>
        /// Gets the localized string for the given key. If no string is found, then the key itself is returned.
        /// </summary>
        /// <param name="key">The key of the string to retrieve.</param>
        /// <param name="specialCharsToReplace">A string that contains special characters that should be replaced by '_' in the final resource key.</param>
        public static string GetCaption(string key, string specialCharsToReplace)
        {
            // Each character in specialCharsToReplace becomes '_' in the lookup key only. When no
            // translation is found, the key is returned unchanged, not the modified one.
            string resKey = key;
            if (!string.IsNullOrEmpty(specialCharsToReplace))
                foreach (char c in specialCharsToReplace)
                    resKey = resKey.Replace(c, '_');

            string translation = TranslateString(resKey);
            if (translation != null)
                return translation;
            return key;
        }
    }

}
