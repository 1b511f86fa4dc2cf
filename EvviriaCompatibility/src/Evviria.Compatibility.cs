/*
 * Defines the data model for recognition zones, bar-code profiles and a large set of PDF
 * compression settings, plus a minimal line logger. A RecZone holds a named rectangle and its
 * unit, and a BarcodeProfile pairs a name with one such zone. PdfCompressorSettings creates one
 * instance of every nested settings group in its constructor, so the group fields start out
 * non-null and can be assigned directly. OCR zones and bar-code profiles go into lists that those
 * groups create empty. Every setting is held as a string: flags use "1" and "0", and empty text
 * values are a pair of literal quote characters rather than an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Evviria;

namespace Evviria.Compatibility
{
    /// <summary>
    /// Represents a recognition zone.
    /// </summary>
    class RecZone
    {
        /// <summary>
        /// The only constructor assigns every field, so the initial values "Zone" and Inch are
        /// overwritten and never seen on a constructed zone.
        /// </summary>
        string name = "Zone";
        /// <summary>
        /// Coordinates are whole numbers in the zone's unit; nothing checks that left is below
        /// right or top below bottom, so inverted or zero-size rectangles are stored exactly as
        /// passed.
        /// </summary>
        int left;
        int top;
        int right;
        int bottom;
        APIConstants.Unit unit = APIConstants.Unit.Inch;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecZone"/> class.
        /// </summary>
        /// <param name="name">The name to use for this zone.</param>
        /// <param name="left">The left coordinate of the zone.</param>
        /// <param name="top">The top coordinate of the zone.</param>
        /// <param name="right">The right coordinate of the zone.</param>
        /// <param name="bottom">The bottom coordinate of the zone.</param>
        /// <param name="unit">The unit of the coordinates.</param>
        public RecZone(string name, int left, int top, int right, int bottom, APIConstants.Unit unit)
        {
            // Fields are written only here and exposed through getters alone, so a zone cannot
            // change after construction.
            this.name = name;
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.unit = unit;
        }

        /// <summary>
        /// Gets the name of this zone.
        /// </summary>
        public string Name { get { return name; } }
        /// <summary>
        /// Gets the left coordinate of this zone.
        /// </summary>
        public int Left { get { return left; } }
        /// <summary>
        /// Gets the top coordinate of this zone.
        /// </summary>
        public int Top { get { return top; } }
        /// <summary>
        /// Gets the right coordinate of this zone.
        /// </summary>
        public int Right { get { return right; } }
        /// <summary>
        /// Gets the bottom coordinate of this zone.
        /// </summary>
        public int Bottom { get { return bottom; } }
        /// <summary>
        /// Gets the unit of this zone.
        /// </summary>
        public APIConstants.Unit Unit { get { return unit; } }
    }

    /// <summary>
    /// Represents a bar-code profile.
    /// </summary>
    class BarcodeProfile
    {
        /// <summary>
        /// As with RecZone, the sole constructor always replaces this default, so "Barcode 1" is
        /// never observed.
        /// </summary>
        string name = "Barcode 1";
        private RecZone zone;

        /// <summary>
        /// Initializes a new instance of the <see cref="BarcodeProfile"/> class.
        /// </summary>
        /// <param name="name">The name to use for this bar-code profile.</param>
        /// <param name="zone">The <see cref="RecZone"/> instance specifying the bar-code location.</param>
        public BarcodeProfile(string name, RecZone zone)
        {
            this.name = name;
            // The reference is stored, so several profiles may share one RecZone; since a zone has
            // no setters, sharing cannot let one profile alter another's location. A null zone is
            // accepted as is.
            this.zone = zone;
        }

        /// <summary>
        /// Gets the name of this profile.
        /// </summary>
        public string Name { get { return name; } }
        /// <summary>
        /// Gets the recognition zone for this profile.
        /// </summary>
        public RecZone Zone { get { return zone; } }
    }

    /// <summary>
    /// Groups all compression job settings under one named entry, with each value kept as text
    /// (numbers, flags and quoted strings alike) in public fields of the nested group classes.
    /// </summary>
    class PdfCompressorSettings
    {
        /// <summary>
        /// The entry name used for this settings set.
        /// </summary>
        public string EntryName { get; set; }
        /// <summary>
        /// Flag fields compare as text, so an enabled flag is the string "1", not a bool; these two
        /// constants supply the defaults throughout the nested classes.
        /// </summary>
        internal const string True = "1";
        internal const string False = "0";
        /// <summary>
        /// Each group is assigned once in the constructor and is internal, so only code in the same
        /// assembly can reach the settings.
        /// </summary>
        internal GeneralSettings general;
        internal CompressionSettings compression;
        internal OCRSettings ocr;
        internal ImageProcessingSettings imageproc;
        internal InputSettings input;
        internal OutputSettings output;
        internal PostProcessingSettings postproc;
        internal SecuritySettings security;
        internal AnnotationsSettings annotations;
        internal BarcodeSettings barcode;

        /// <summary>
        /// Initializes a new instance of the <see cref="PdfCompressorSettings"/> class.
        /// </summary>
        /// <param name="name">The name of the entry to be created by these settings.</param>
        public PdfCompressorSettings(string name = "")
        {
            // Both null and "" yield EntryName "", so a freshly constructed instance never has a
            // null EntryName; the public setter can still change it later.
            if (name != null && name.Length > 0) {
                EntryName = name;
            }
            else {
                EntryName = "";
            }
            // The groups do not depend on one another, so the order of creation has no effect.
            general = new GeneralSettings();
            compression = new CompressionSettings();
            ocr = new OCRSettings();
            barcode = new BarcodeSettings();
            imageproc = new ImageProcessingSettings();
            input = new InputSettings();
            output = new OutputSettings();
            postproc = new PostProcessingSettings();
            security = new SecuritySettings();
            annotations = new AnnotationsSettings();
        }
        internal class GeneralSettings
        {
            public string Priority = "60";
            public string IsScheduled = False;
            public string ScheduleStart = False;
            public string ScheduleInterval = False;
            public string ScheduleDuration = False;
            public string UseUncodedPasswords = False;
            public string WriteAuditLog = False;
            /// <summary>
            /// "\"\"" is a two-character string of quote marks, not an empty string; its Length is
            /// 2. The same pattern marks empty text fields in every group below.
            /// </summary>
            public string AuditLogPath = "\"\"";
            public string AuditClientID = "\"\"";
        }

        internal class CompressionSettings
        {
            public string Quality = "7";
            public string DocumentClass = "3";
            public string BitonalCodec = "1";
            public string JBIG2Mode = "1";
            public string JBIG2Lossless = False;
            public string SegmentationResolution = "0";
            public string ImageCodec = "2";
            public string OptimizeBitonalPdf = False;
            public string OptimizeColorPdf = False;
        }

        internal class OCRSettings
        {
            /// <summary>
            /// Not initialized, so it holds the enum's zero value until set.
            /// </summary>
            public APIConstants.OCRAuxXMLLevel XMLLevel;
            /// <summary>
            /// Created empty in the constructor; zones are added by callers.
            /// </summary>
            public List<RecZone> zones;
            public string UseOCR = False;
            public string TagOCR = False;
            public string Mode = "0";
            public string AuxFormats = "0";
            public string TextFormat = "0";
            public string RichTextFormat = "0";
            public string KeepTextLayout = False;
            public string SkipPagesWithOCRData = False;
            /// <summary>
            /// The only OCR flag defaulting to "1"; PageRangeStart and PageRangeEnd reuse the False
            /// constant as the number "0".
            /// </summary>
            public string DetectOrientation = True;
            public string UsePageRange = False;
            public string PageRangeStart = False;
            public string PageRangeEnd = False;
            public string PageRangeFilter = "0";
            /// <summary>
            /// Eight language slots, Lang0 through Lang7; Lang1 alone defaults to "128" and the
            /// rest to "0".
            /// </summary>
            public string Lang0 = "0";
            public string Lang1 = "128";
            public string Lang2 = "0";
            public string Lang3 = "0";
            public string Lang4 = "0";
            public string Lang5 = "0";
            public string Lang6 = "0";
            public string Lang7 = "0";
            /// <summary>
            /// This flag and the zones list are separate fields, so adding a zone leaves UseZones
            /// at "0" unless it is set too.
            /// </summary>
            public string UseZones = False;

            public OCRSettings()
            {
                zones = new List<RecZone>();
            }
        }

        internal class ImageProcessingSettings
        {
            /// <summary>
            /// Resolution bounds default to 200 and 300, held as text like every other number here.
            /// </summary>
            public string MinDPI = "200";
            public string MaxDPI = "300";
            public string Deskew = False;
            public string Clean = False;
            public string Despeckle = False;

            public string SmoothBW = "0";
            public string SmoothCG = "0";

            public string ColorConversion = "0";
            public string ColorConversionThreshold = "175";
            public string ColorInversion = "0";

            public string Cropping = "0";
            public string CroppingUnit = "1";
            public string PaddingColor = "1";
            /// <summary>
            /// Two crop boxes, each with X1, X2, Y1 and Y2, all starting at "0".
            /// </summary>
            public string CropBox1X1 = "0";
            public string CropBox1X2 = "0";
            public string CropBox1Y1 = "0";
            public string CropBox1Y2 = "0";
            public string CropBox2X1 = "0";
            public string CropBox2X2 = "0";
            public string CropBox2Y1 = "0";
            public string CropBox2Y2 = "0";
            public string PadLeft = "0";
            public string PadTop = "0";
            public string PadRight = "0";
            public string PadBottom = "0";
        }

        internal class InputSettings
        {
            public string Recurse = False;
            public string Path = "\"\"";
            public string IsDir = False;
            public string IsFileList = False;
            public string IsHot = False;
            public string HotCheckInterval = "30";
            public string Formats = "549";
            public string Merge = False;
            public string DetectBlankPages = False;
            public string RasterizePdfs = "1";
            /// <summary>
            /// Input and output each create their own FTPSettings, so changing the input connection
            /// leaves the output connection unchanged.
            /// </summary>
            public FTPSettings ftp = new FTPSettings();
        }

        internal class OutputSettings
        {
            /// <summary>
            /// automatic is 0 and the rest follow implicitly, so A4 is 1 and custom is 6.
            /// </summary>
            public enum PageFormat
            {
                automatic = 0,
                A4,
                A5,
                A6,
                letter,
                legal,
                custom
            }
            public string OutNext = True;
            public string Path = "\"\"";
            public string Overwrite = False;
            public string AutoRename = True;
            /// <summary>
            /// The suffix keeps its surrounding quote marks inside the string, like the empty-value
            /// fields.
            /// </summary>
            public string AutoRenameSuffix = "\".CV###\"";
            public string DeleteEmpty = False;
            public string PdfVersion = "80";
            public string ICCProfile = "1";
            public string MakeThumb = False;
            public string MakeThumbFirst = True;
            public string KeepRemoveThumbnails = "0";
            public string ThumbQuality = "90";
            public string ThumbX = "100";
            public string ThumbY = "100";
            public string Linearize = True;
            public string Split = False;
            public string SplitSize = "10";
            public string InitialDocLayout = "1";
            public string InitialPageLayout = "0";
            public string InitialViewerLayout = "0";
            public string InitialZoom = "0";
            public string InitialPage = "0";
            public string ExcludeBlankPages = False;
            public string Rename = False;
            public string RenameTemplate = "\"\"";
            public string AddTags = False;
            public FTPSettings ftp = new FTPSettings();
            public string PageScaleFormat = "0";
            public string PageScaleWidth = "827";
            public string PageScaleHeight = "1169";
            /// <summary>
            /// Computed from the enum rather than written as a literal: the Inch member is cast to
            /// its underlying integer and turned into decimal digits without quotes, so it follows
            /// whatever number APIConstants.Unit.Inch has.
            /// </summary>
            public string PageScaleUnit = ((int)APIConstants.Unit.Inch).ToString();
        }

        internal class PostProcessingSettings
        {
            public string Action = "0";
            public string ErrorAction = "0";
            public string DeleteEmpty = False;
            /// <summary>
            /// Deleting empties after a move or an error defaults to "1", while plain DeleteEmpty
            /// defaults to "0".
            /// </summary>
            public string DeleteEmptyOnMove = True;
            public string DeleteEmptyOnError = True;
            public string MovePath = "\"\"";
            public string ErrorPath = "\"\"";
        }

        internal class SecuritySettings
        {
            public string NeedOpenPass = False;
            public string NeedPermPass = False;
            public string InputOwnerPassword = "\"\"";
            public string InputUserPassword = "\"\"";
            public string OutputOwnerPassword = "\"\"";
            public string OutputUserPassword = "\"\"";
            public string SecurityMode = "0";
            public string Compatibility = "1";
            public string Access = "0";
        }

        internal class AnnotationsSettings
        {
            public string Title = "\"\"";
            public string Author = "\"\"";
            public string Subject = "\"\"";
            public string Keywords = "\"\"";
            public string HeaderTextOdd = "\"\"";
            public string HeaderTextEven = "\"\"";
            public string HeaderPosOdd = "0";
            public string HeaderPosEven = "0";
            public string HeaderFont = "4";
            public string HeaderFontSize = "10";
            public string HeaderFontColor = "0";
            public string FooterTextOdd = "\"\"";
            public string FooterTextEven = "\"\"";
            public string FooterPosOdd = "0";
            public string FooterPosEven = "0";
            public string FooterFont = "4";
            public string FooterFontSize = "10";
            public string FooterFontColor = "0";
            public string UseBates = False;
            public string BatesStart = "1";
            public string WatermarkPath = "\"\"";
            public string WatermarkTransparency = "90";
        }

        internal class BarcodeSettings
        {
            public List<BarcodeProfile> profiles;
            public string UseBarcode = False;
            /// <summary>
            /// Being const, this value belongs to the type, not to each instance, cannot be
            /// changed, and is read as BarcodeSettings.BarcodeType; unlike other numeric fields it
            /// wraps the digit in quote marks.
            /// </summary>
            public const string BarcodeType = "\"0\"";
            public BarcodeSettings()
            {
                // Starts empty; profiles are added after construction and UseBarcode stays "0"
                // until set separately.
                profiles = new List<BarcodeProfile>();
            }
        }

        internal class FTPSettings
        {
            public string IsFtp = False;
            public string Host = "\"\"";
            public string DefaultFolder = "\"\"";
            public string Username = "\"\"";
            public string Password = "\"\"";
            public string UseFTPS = False;
            public string UseSSHFTP = False;
            public string UsePassiveTransfer = False;
            public string UseAnonymous = False;
            /// <summary>
            /// "21" is the standard FTP control port; the timeouts default to "30" and "600".
            /// </summary>
            public string Port = "21";
            public string ConnectionTimeout = "30";
            public string IdleTimeout = "600";
        }
    }

    /// <summary>
    /// Provides logging capabilities.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Write the message and insert a new line.
        /// </summary>
        void WriteLine(string msg);
    }

    /// <summary>
    /// Provides logging capabilities using a text stream.
    /// </summary>
    public class StreamLogger : ILogger
    {
        /// <summary>
        /// The writer is never disposed here, so whoever created it keeps ownership and must close
        /// it.
        /// </summary>
        private TextWriter outStream;
        /// <summary>
        /// Initializes a new instance of the <see cref="StreamLogger"/> class.
        /// </summary>
        /// <param name="outStream">The output stream to use for logging.</param>
        public StreamLogger(TextWriter outStream)
        {
            // A null writer is accepted and only fails on the first WriteLine, with a
            // NullReferenceException.
            this.outStream = outStream;
        }
        /// <summary>
        /// Write the message and insert a new line.
        /// </summary>
        public void WriteLine(string msg)
        {
            outStream.WriteLine(msg);
            // Flushing after every line pushes each message to the underlying stream at once, so
            // it is not lost in the buffer if the process stops, at the cost of one flush per
            // call.
            outStream.Flush();
        }
    }
}
