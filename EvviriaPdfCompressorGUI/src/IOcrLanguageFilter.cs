/*
 * Lets a filter narrow the available OCR languages and name itself through a localization key.
 */
using System.Collections.Generic;

namespace Evviria.PdfCompressor.GUI
{
    public interface IOcrLanguageFilter
    {
        IEnumerable<OcrLanguage> Filter(IEnumerable<OcrLanguage> availableLangs);
        string DisplayNameLocalizationKey { get; }
    }
}
