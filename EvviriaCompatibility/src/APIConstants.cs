/*
 * Defines the option values for a document conversion pipeline as enums nested in one class: input
 * formats, cleaning, OCR output, compression, PDF viewer settings and what happens to files after
 * success or error. Enums marked Flags hold one distinct bit per member, so several options can be
 * combined with bitwise OR and tested with HasFlag. All other enums are single choices. Where no
 * value is given, members count up from zero in declaration order.
 */
using System;
using System.CodeDom;

namespace Evviria.Compatibility
{
    public class APIConstants
    {
        //
        // Constants for settings
        //
        public enum SecurityMode
        {
            None,
            FromInput,
            FromSettings
        }
        /// <summary>
        /// Bits 6 to 8 are not assigned, so PNG is 512 and GIF is 1024. For example, TIFF | PDF is
        /// 1 + 32 = 33.
        /// </summary>
        [Flags] public enum InputFormats
        {
            TIFF = 1 << 0,
            BMP = 1 << 1,
            JPG = 1 << 2,
            PNM = 1 << 3,
            JP2 = 1 << 4,
            PDF = 1 << 5,
            PNG = 1 << 9,
            GIF = 1 << 10
        }
        public enum SegmentationResolution
        {
            Normal,
            High,
            Max
        }
        // PDF pages must be images and scans
        // Auto : rasterize if needed (too high res, wrong DPIs etc.)
        public enum RasterizePDFs
        {
            Auto,
            Always,
            Never
        };
        // Auto means apply autocropping, but it's not clear what threshold to use
        public enum Cropping
        {
            None,
            Fixed,
            Auto,
            AutoConstrained
        };
        public enum ColorConversion
        {
            None,
            ToGrayscale,
            ToBitonalDither,
            ToBitonalThreshold
        };
        public enum ColorInversion
        {
            None,
            Auto,
            AllPages
        }

        // OCR
        public enum OCRMode
        {
            Accurate,
            Fast,
            Balanced        // FileReconstruction = Balanced = cvMaximizeFileReconstruction
        };
        //
        // Constants for Document Cleaning
        //
        public enum Smoothing
        {
            None,
            Auto,
            Low,
            High
        }
        public enum RichTextFormats
        {
            WordPad,
            Word2000,
            PowerPoint97
        };
        /// <summary>
        /// None is 0, so it means no extra output; a value that combines XML and TXT is 1 | 4 = 5.
        /// </summary>
        [Flags] public enum OCRAuxFormats
        {
            None = 0,
            XML = 1 << 0,
            RTF = 1 << 1,
            TXT = 1 << 2,
            XLS = 1 << 3,
            HTML = 1 << 5,
            EPUB = 1 << 8,
            DOCX = 1 << 9,
            NuanceXML = 1 << 10
        }
        /// <summary>
        /// Set XML level
        /// </summary>
        public enum OCRAuxXMLLevel
        {
            Full,
            Simplified,
            Word,
            Line
        }
        public enum TextFormats
        {
            UTF8,
            ANSI
        }
        //
        // Constants for Document Compression
        //
        public enum BitonalCodec
        {
            JBIG2,
            FaxG4
        }
        public enum ImageCodec
        {
            Auto,
            JPEG2000,
            JPEG
        }
        public enum PaddingColor
        {
            Transparent,
            White,
            Black
        }
        public enum JBIG2Mode
        {
            FastEncoding,
            HighCompression
        }
        /// <summary>
        /// The values are explicit and do not follow the order of declaration; PDFA_1B (51) sits
        /// numerically between Reader5 (50) and Reader6 (60). Casting an integer picks the member
        /// by value, and PDFA_2A (83) and PDFA_2U (81) stay separate values.
        /// </summary>
        public enum PDFVersion
        {
            None = 0,
            Reader5 = 50,
            Reader6 = 60,
            Reader7 = 70,
            Reader8 = 80,
            PDFA_1B = 51,
            PDFA_1A = 52, //PDF/A-1a                
            PDFA_2U = 81, //PDF/A-2u equal to PDFA_2A in manual/GUI                
            PDFA_2B = 82, //PDF/A-2b                
            PDFA_2A = 83, //PDF/A-2a not supported equal to PDFA_2U
            PDFA_3U = 111,
            PDFA_3B = 112,
            TIFF = 4000,
            JPEG = 4100
        }
        public enum SecurityPDFVersion
        {
            Reader3,
            Reader5
        }
        /// <summary>
        /// Numbering starts at 1, so default(ICCProfile), which is 0, is not a named member.
        /// </summary>
        public enum ICCProfile
        {
            SRGB = 1,
            Adobe,
            Apple,
            ColorMatch
        }
        /// <summary>
        /// Fit modes are negative and Default is 0; -4 has no member.
        /// </summary>
        public enum InitialZoom
        {
            Default = 0,
            FitPage = -1,
            FitWidth = -2,
            FitHeight = -3,
            FitVisible = -5
        }
        public enum PageLayout
        {
            Default,
            SinglePage,
            SinglePageContinuous,
            TwoPagesContinuousLeft,
            TwoPagesContinuousRight,
            TwoPagesLeft,
            TwoPagesRight
        }
        /// <summary>
        /// Default is 0, so it holds only when no other flag is set; HasFlag(Default) is true for
        /// every value.
        /// </summary>
        [Flags] public enum ViewerLayout
        {
            Default = 0,
            FullScreen = 1 << 0,
            FitToPage = 1 << 1,
            CenterWindow = 1 << 2,
            HideMenubar = 1 << 3,
            HideToolbar = 1 << 4,
            HideWindowControls = 1 << 5,
            DocNameInTitleBar = 1 << 6
        }

        public enum PageRangeFilter
        {
            All,
            Odd,
            Even
        }

        public enum Unit
        {
            Centimeter,
            Inch
        }

        public enum ThumbAction
        {
            Update,
            Remove,
            Create
        }

        public enum SuccessAction
        {
            Keep,
            Delete,
            Move
        }

        public enum ErrorAction
        {
            Keep,
            Move
        }

        public enum DocumentClass
        {
            Standard,
            InverseText,
            Check,
            Photo,
            BW
        }

        public enum HeaderPosition
        {
            Left,
            Center,
            Right
        }

        /// <summary>
        /// PageOnly is 1 and the rest follow as 2, 3 and 4, so an unset DocLayout (0) matches no
        /// member.
        /// </summary>
        public enum DocLayout
        {
            PageOnly = 1,
            UseOutlines,
            UseThumbs,
            UseLayers
        }

        /// <summary>
        /// Each family has four styles in the order regular, bold, italic, bold italic, so a
        /// member's value is family index × 4 + style index; for example, HelveticaBold is 1 × 4 +
        /// 1 = 5.
        /// </summary>
        public enum HeaderFont
        {
            TimesRoman, TimesRomanBold, TimesRomanItalic, TimesRomanBoldItalic,
            Helvetica, HelveticaBold, Helveticaitalic, HelveticaBoldItalic,
            Courier, CourierBold, CourierItalic, CourierBoldItalic       
        };
    }
}
