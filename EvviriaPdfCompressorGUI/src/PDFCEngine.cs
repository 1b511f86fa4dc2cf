/*
 * Gives the GUI engine-style names for numbers defined elsewhere: automode states from
 * PdfCompressorParameters, job kinds from JobProperties and OCR languages from
 * OcrLanguageContainer ids. Every member but one is set from another constant. Changing a source
 * constant therefore changes the value here, and every comparison with settings or job values, at
 * once.
 */
namespace Evviria.PdfCompressor.GUI
{
    /// <summary>Engine constants as the GUI compares them with its settings and jobs.</summary>
    public static class PDFCEngine
    {
        /// <summary>States of the automatic mode (settings value autoModeStatus).</summary>
        public static class PDFC_AUTOMODE_STATUS
        {
            /// <summary>
            /// These are plain aliases of the service's automode states, so the settings value
            /// autoModeStatus can be compared against them as an int.
            /// </summary>
            public const int PDFC_AUTOMODE_OFF = PdfCompressorParameters.PDF_AUTO_MODE_STAT_STOPPED;
            public const int PDFC_AUTOMODE_STARTING = PdfCompressorParameters.PDF_AUTO_MODE_STAT_STARTING;
            public const int PDFC_AUTOMODE_WORKING = PdfCompressorParameters.PDF_AUTO_MODE_STAT_WORKING;
            public const int PDFC_AUTOMODE_STOPPING = PdfCompressorParameters.PDF_AUTO_MODE_STAT_STOPPING;
        }

        /// <summary>Kinds of job (job value jobType).</summary>
        public static class PDFCINPUT_JOB_TYPE
        {
            /// <summary>
            /// These come from the same JobProperties constants as JobType and JobTypes, so for
            /// example PDFC_API_JOB, JobType.Api and JobTypes.autoModeJob are always equal.
            /// </summary>
            public const int PDFC_INPUT_JOB = JobProperties.PDF_JOBTYPE_STD;
            public const int PDFC_API_JOB = JobProperties.PDF_JOBTYPE_API;
            public const int PDFC_JOBLIST_JOB = JobProperties.PDF_JOBTYPE_JOBLIST;
        }

        /// <summary>OCR languages by the ids of <see cref="OcrLanguageContainer"/>.</summary>
        public enum PDFC_OCR_LANG
        {
            /// <summary>
            /// Because this is an int enum, a language id cast to it keeps its number even when no
            /// member matches.
            /// </summary>
            PDFC_OCR_LANG_ENGLISH = OcrLanguageContainer.LANGID_English,
            PDFC_OCR_LANG_GERMAN = OcrLanguageContainer.LANGID_German,
            PDFC_OCR_LANG_SWISS_GERMAN = OcrLanguageContainer.LANGID_German_NS,
            PDFC_OCR_LANG_FRENCH = OcrLanguageContainer.LANGID_French,
            /// <summary>
            /// This is the one literal id in the enum; it is not taken from OcrLanguageContainer.
            /// </summary>
            PDFC_OCR_LANG_BELGIAN_DUTSCH = 38,
            PDFC_OCR_LANG_DUTSCH = OcrLanguageContainer.LANGID_Dutch,
            PDFC_OCR_LANG_POLISH = OcrLanguageContainer.LANGID_Polish,
            PDFC_OCR_LANG_DANISH = OcrLanguageContainer.LANGID_Danish,
            PDFC_OCR_LANG_ITALIAN = OcrLanguageContainer.LANGID_Italian,
            PDFC_OCR_LANG_CHINESE_SIMP = OcrLanguageContainer.LANGID_Chinese_Simpl,
            PDFC_OCR_LANG_CHINESE_TRAD = OcrLanguageContainer.LANGID_Chinese_Trad,
            PDFC_OCR_LANG_KOREAN = OcrLanguageContainer.LANGID_Korean,
            PDFC_OCR_LANG_KOREAN_JOHAB = OcrLanguageContainer.LANGID_Korean_Hang,
            PDFC_OCR_LANG_JAPANESE = OcrLanguageContainer.LANGID_Japanese,
            PDFC_OCR_LANG_PORTUGUESE = OcrLanguageContainer.LANGID_Portuguese,
            PDFC_OCR_LANG_PORTUGUESE_BRAZIL = OcrLanguageContainer.LANGID_Portuguese_Brazil,
            PDFC_OCR_LANG_SPANISH = OcrLanguageContainer.LANGID_Spanish
        }
    }
}
