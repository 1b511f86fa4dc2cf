/*
 * Supplies filters that narrow the OCR language list, plus helpers that wire them to a ComboBox
 * and a CheckedListBox. Each filter maps the engine's available languages to a subset and names a
 * resource key for its caption. OcrLangFilterComboBoxItem wraps a filter so the combo box shows
 * that localized caption. The list box is filled by running the combo box's current filter over
 * the languages loaded by InitializeAvailableOcrLanguages. Its check marks come from a set of
 * selected language ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace Evviria.PdfCompressor.GUI
{
    // Represents all available languages
    public class AllLanguagesFilter : IOcrLanguageFilter
    {
        public string DisplayNameLocalizationKey => "OCRFILTER_All";

        /// <summary>
        /// Passes the sequence through unchanged, so an empty sequence yields an empty list.
        /// </summary>
        public IEnumerable<OcrLanguage> Filter(IEnumerable<OcrLanguage> availableLangs) { return availableLangs; }
    }

    // Represents all languages from a certain continent
    public class ContinentLanguagesFilter : IOcrLanguageFilter
    {
        public OcrLanguageContinent Continent { get; private set; }

        public ContinentLanguagesFilter(OcrLanguageContinent continent) { this.Continent = continent; }

        /// <summary>
        /// The enum member name forms the key, e.g. Europe gives "OCRFILTER_Europe".
        /// </summary>
        public string DisplayNameLocalizationKey => "OCRFILTER_" + Continent.ToString();

        public IEnumerable<OcrLanguage> Filter(IEnumerable<OcrLanguage> availableLangs)
        {
            // Continents is treated as bit flags: a language matches when it carries every bit of
            // the filter's continent. For example, a language flagged Europe|Africa passes the
            // Europe filter.
            return availableLangs.Where(l => (l.Continents & Continent) == Continent);
        }
    }

    // Represents a list of common OCR languages
    // e.g., English, French, Chinese, ...
    public class CommonLanguagesFilter : IOcrLanguageFilter
    {
        /// <summary>
        /// Builds the list as culture-preferred languages first, then the fixed common set plus the
        /// culture's extra languages sorted by display name. Example for UI culture "de": the
        /// culture list has 8 entries with numCultureLangs 2. French, Belgian Dutch, Dutch, Polish,
        /// Danish and Italian join the five common languages and are sorted. German and Swiss
        /// German are then put in front.
        /// </summary>
        public CommonLanguagesFilter()
        {
            _commonLanguages = new List<OcrLanguage>(GetCommonOcrLangs());
            List<OcrLanguage> cultureLangs = GetOcrLangsFromUILang(out int numCultureLangs);
            // Entries from index numCultureLangs onward are secondary suggestions; for an unlisted
            // culture the range is empty and only the five common languages remain.
            _commonLanguages.AddRange(cultureLangs.GetRange(numCultureLangs, cultureLangs.Count - numCultureLangs));
            // Sort common OCR languages by their display names,
            // so the order does not change as UI culture changes.
            _commonLanguages.Sort((l, r) => l.DisplayName().CompareTo(r.DisplayName()));
            // Inserted after sorting so the culture's primary languages always head the list. The
            // list may now hold duplicates such as German, which Filter removes.
            _commonLanguages.InsertRange(0, cultureLangs.GetRange(0, numCultureLangs));
        }

        private List<OcrLanguage> GetOcrLangsFromUILang(out int numCultureLangs)
        {
            List<OcrLanguage> cultureLangs = new List<OcrLanguage>();
            numCultureLangs = 0;
            // Keyed on the two-letter ISO code of the current thread's UI culture, so the result
            // depends on the thread that constructs the filter. Any culture not listed yields an
            // empty list and zero.
            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "en":
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_ENGLISH));
                    numCultureLangs = 1;
                    break;
                case "de":
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_GERMAN));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_SWISS_GERMAN));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_FRENCH));

                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_BELGIAN_DUTSCH));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_DUTSCH));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_POLISH));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_DANISH));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_ITALIAN));
                    // Only the first numCultureLangs entries are shown first; the rest are merged
                    // into the sorted part.
                    numCultureLangs = 2;
                    break;
                case "fr":
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_FRENCH));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_GERMAN));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_ITALIAN));
                    numCultureLangs = 1;
                    break;
                case "zh":
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_CHINESE_SIMP));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_CHINESE_TRAD));
                    numCultureLangs = 2;
                    break;
                case "ko":
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_KOREAN));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_KOREAN_JOHAB));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_CHINESE_SIMP));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_CHINESE_TRAD));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_JAPANESE));
                    numCultureLangs = 2;
                    break;
                case "pt":
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_PORTUGUESE));
                    cultureLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_PORTUGUESE_BRAZIL));
                    numCultureLangs = 2;
                    break;
                default:
                    break;
            }

            return cultureLangs;
        }

        // We need to show a default list of common OCR languages.
        private List<OcrLanguage> GetCommonOcrLangs()
        {
            List<OcrLanguage> commonOcrLangs = new List<OcrLanguage>();
            commonOcrLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_ENGLISH));
            commonOcrLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_FRENCH));
            commonOcrLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_GERMAN));
            commonOcrLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_PORTUGUESE_BRAZIL));
            commonOcrLangs.Add(OcrLanguageContainer.Instance.GetLanguage((int)PDFCEngine.PDFC_OCR_LANG.PDFC_OCR_LANG_SPANISH));

            return commonOcrLangs;
        }

        public string DisplayNameLocalizationKey => "OCRFILTER_Common";

        public IEnumerable<OcrLanguage> Filter(IEnumerable<OcrLanguage> availableLangs)
        {
            // Intersect keeps this list's order, yields each element once by OcrLanguage's
            // equality, and drops common languages the engine does not offer. Duplicates from the
            // constructor, such as German for "de", therefore appear once, at their earlier
            // position.
            return _commonLanguages.Intersect(availableLangs);
        }

        private List<OcrLanguage> _commonLanguages;
    }

    // Represents the selected languages
    public class SelectedLanguagesFilter : IOcrLanguageFilter
    {
        public SelectedLanguagesFilter(SelectedLangIdsGetter selectedLangIdsGetter)
        {
            _selectedLangIdsGetter = selectedLangIdsGetter;
        }

        public string DisplayNameLocalizationKey => "OCRFILTER_Selected";

        public IEnumerable<OcrLanguage> Filter(IEnumerable<OcrLanguage> availableLangs)
        {
            // The getter is called on every Filter call, so the result follows the current
            // selection. The membership test itself runs lazily when the result is enumerated.
            var selLangs = _selectedLangIdsGetter.Invoke();
            return availableLangs.Where(l => selLangs.Contains(l.Id));
        }

        /// <summary>
        /// Supplies the ids of the currently selected languages.
        /// </summary>
        public delegate HashSet<Int32> SelectedLangIdsGetter();

        private SelectedLangIdsGetter _selectedLangIdsGetter;
    }


    public class OcrLangFilterComboBoxItem
    {
        public IOcrLanguageFilter Filter { get; private set; }

        public OcrLangFilterComboBoxItem(IOcrLanguageFilter filter) { Filter = filter; }

        public override string ToString()
        {
            // The combo box shows this text. When the resource key is missing, GetString returns
            // null and the filter's type name is shown instead.
            return Resources.Strings.ResourceManager.GetString(Filter.DisplayNameLocalizationKey, Resources.Strings.Culture) ?? Filter.GetType().Name;
        }
    }


    public static class OcrLangGuiUtil
    {
        public static void InitializeOcrLangFilterComboBox(ComboBox filterComboBox, SelectedLanguagesFilter.SelectedLangIdsGetter selectedLangIdsGetter)
        {
            // The order here is the combo box order; index 0 is the common-languages filter. Its
            // culture-dependent list is fixed when this method runs.
            filterComboBox.Items.AddRange(new object[]
            {
                new OcrLangFilterComboBoxItem(new CommonLanguagesFilter()),
                new OcrLangFilterComboBoxItem(new SelectedLanguagesFilter(selectedLangIdsGetter)),
                new OcrLangFilterComboBoxItem(new AllLanguagesFilter()),
                new OcrLangFilterComboBoxItem(new ContinentLanguagesFilter(OcrLanguageContinent.Europe)),
                new OcrLangFilterComboBoxItem(new ContinentLanguagesFilter(OcrLanguageContinent.NorthAmerica)),
                new OcrLangFilterComboBoxItem(new ContinentLanguagesFilter(OcrLanguageContinent.LatinAmerica)),
                new OcrLangFilterComboBoxItem(new ContinentLanguagesFilter(OcrLanguageContinent.Asia)),
                new OcrLangFilterComboBoxItem(new ContinentLanguagesFilter(OcrLanguageContinent.Oceania)),
                new OcrLangFilterComboBoxItem(new ContinentLanguagesFilter(OcrLanguageContinent.Africa)),
                new OcrLangFilterComboBoxItem(new ContinentLanguagesFilter(OcrLanguageContinent.International)),
            });
            // Starts with the common-languages filter selected.
            filterComboBox.SelectedIndex = 0;
        }

        public static IOcrLanguageFilter GetCurrentOcrLangFilter(ComboBox filterComboBox)
        {
            if (filterComboBox != null) {
                OcrLangFilterComboBoxItem item = filterComboBox.SelectedItem as OcrLangFilterComboBoxItem;
                if (item != null) {
                    return item.Filter;
                }
            }
            // With no combo box or no valid selection, every language is listed.
            return new AllLanguagesFilter();
        }

        public static bool InitializeAvailableOcrLanguages(IPdfCeJobEngine engine, ref List<OcrLanguage> availableLanguages)
        {
            // Returns false and leaves the list untouched when it is already loaded and the engine
            // reports no change. A null list is always loaded.
            if (availableLanguages != null && !engine.LanguageUpdated()) {
                // not updated
                return false;
            }

            // Clears the engine's change flag, then decodes the available-language bit mask into
            // ids and replaces the caller's list through the ref parameter.
            engine.ResetLanguageFlag();
            var availableLanguageIds = OcrLanguageContainer.GetLanguageIdsFromBits(engine.Settings.GetAvailableOcrLangBits());
            availableLanguages = OcrLanguageContainer.Instance.GetLanguages(availableLanguageIds);

            return true;
        }

        public static void UpdateOcrLangListBox(CheckedListBox langListBox,
                                                IOcrLanguageFilter filter,
                                                List<OcrLanguage> availableLanguages,
                                                HashSet<Int32> selectedLangIds)
        {
            // Select filtered languages
            IEnumerable<OcrLanguage> listedLanguages;
            // A null filter lists all available languages.
            if (filter != null) {
                listedLanguages = filter.Filter(availableLanguages);
            } else {
                listedLanguages = availableLanguages;
            }

            // Display filtered languages
            langListBox.BeginUpdate();
            // Rebuilds the list from scratch; each item's check state comes from whether its Id is
            // in selectedLangIds.
            langListBox.Items.Clear();
            foreach (OcrLanguage lang in listedLanguages) {
                langListBox.Items.Add(lang, selectedLangIds.Contains(lang.Id));
            }
            langListBox.EndUpdate();
        }

        public static void UpdateOcrLangListBoxCheckState(CheckedListBox langListBox, HashSet<Int32> selectedLangIds)
        {
            // Updates only the check marks and keeps the listed items. Items that are not
            // OcrLanguage are unchecked.
            for (int i = 0; i < langListBox.Items.Count; i++) {
                OcrLanguage lang = langListBox.Items[i] as OcrLanguage;
                bool isChecked = lang != null ? selectedLangIds.Contains(lang.Id) : false;
                langListBox.SetItemChecked(i, isChecked);
            }
        }
    }
}
