/*
 * Loads program options from a settings file written in a simple line-by-line tag format.
 * LoadUserXMLSettings first runs the program defaults, then has ReadXMLFile parse the file into a
 * tree of TreeView nodes under a "root" node, and hands each named section to a loader that writes
 * one structure of MainModule. Loaders find sections through ReadSection, which wraps
 * ChooseTreeChild, and read values through the typed ReadValue overloads over GetTreeValue. Each
 * of these falls back to the field's current value when a tag is absent or empty.
 * PopStringParameter splits the space-separated values: page dimensions, boxes, mask ranges and
 * code lists. A missing section yields a null node that these helpers pass on instead of failing,
 * while any exception during loading makes the whole call return false.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LORROTRO.PdfGUI
{
    /// <summary>
    /// Holds no fields of its own. Every loader writes into the shared structures of MainModule,
    /// and the only thing handed between calls is the node tree that ReadXMLFile builds.
    /// </summary>
    [StandardModule]
    public sealed class SettingsParserModule
    {
        /// <summary>
        /// Returns the first child of parnt whose Text equals label exactly, or null when none
        /// matches. An empty label returns FirstNode, which is null if parnt has no children.
        /// </summary>
        private static TreeNode ChooseTreeChild(ref string label, ref TreeNodeCollection tree, ref TreeNode parnt)
        {
            TreeNode result;
            // A null parent is how an absent section travels down. ReadSection on a missing
            // section yields null, any section looked up under it is null too, and so every read
            // beneath it falls back to the current value.
            if (parnt == null)
            {
                result = null;
                return result;
            }

            TreeNode treeNode;
            // found decides the result, not the cursor, because after a failed search the cursor
            // still rests on the last child.
            bool found = false;
            treeNode = parnt.FirstNode;
            // The count is checked-cast to short, so more than 32767 children throws
            // OverflowException.
            short childCount = checked((short)parnt.GetNodeCount(false));
            // The counter only limits the walk to one pass per child, while treeNode tracks the
            // child itself. With no children the body never runs and the result is null, even for
            // an empty label.
            for (short childIndex = 1; childIndex <= childCount; childIndex = checked((short)unchecked(childIndex + 1)))
            {
                // An empty label stops on the first pass, while treeNode is still FirstNode.
                if (Operators.CompareString(label, "", false) == 0)
                {
                    found = true;
                    break;
                }

                // CompareString with false compares in binary, so section names are
                // case-sensitive: "OCROptions" does not find a node named "ocroptions". With
                // duplicate names the first in child order wins.
                if (Operators.CompareString(treeNode.Text, label, false) == 0)
                {
                    found = true;
                    break;
                }

                // At the last node the cursor stays put, and the loop simply runs out its
                // remaining count.
                if (treeNode != treeNode.Parent.LastNode)
                {
                    treeNode = treeNode.NextNode;
                }
            }

            result = (found ? treeNode : null);
            return result;
        }

        /// <summary>
        /// Looks up a child of curnod by case-insensitive name and returns the text of that child's
        /// first child, which is where ReadXMLFile stores an element's value. Returns "" when there
        /// is no match or no value.
        /// </summary>
        private static string GetTreeValue(ref string tagname, ref TreeNodeCollection tree, ref TreeNode curnod)
        {
            string result;
            // A null node means the enclosing section is absent. Returning "" here makes every
            // typed ReadValue keep its current value.
            if (curnod == null)
            {
                result = "";
                return result;
            }

            TreeNode treeNode;
            bool found = false;
            treeNode = curnod.FirstNode;
            // Counted as in ChooseTreeChild, with the same checked short cast and the same
            // overflow past 32767 children.
            short childCount = checked((short)curnod.GetNodeCount(false));
            for (short childIndex = 1; childIndex <= childCount; childIndex = checked((short)unchecked(childIndex + 1)))
            {
                // Unlike ChooseTreeChild, this match ignores case because both sides are lowered,
                // so tag "jpegquality" finds a node "JPEGQuality". With duplicate tags the first
                // one wins.
                if (Operators.CompareString(treeNode.Text.ToLower(), tagname.ToLower(), false) == 0)
                {
                    found = true;
                    break;
                }

                if (treeNode != curnod.LastNode)
                {
                    treeNode = treeNode.NextNode;
                }
            }

            // A tag that is not found and a tag found without a value both give "", so callers
            // cannot tell an absent tag from an empty one.
            if (!found)
            {
                result = "";
                return result;
            }

            // For an element that holds nested elements, FirstNode is its first sub-element, so
            // that sub-element's name is returned as if it were a value. An element written as
            // <a></a> has one child with empty text and also gives "".
            result = (treeNode.FirstNode != null) ? treeNode.FirstNode.Text : "";
            return result;
        }

        /// <summary>
        /// Removes and returns the leading token of s up to the first delimiter, and s keeps the
        /// rest. For s = " a b  c", the call returns "a" and leaves "b  c". With no delimiter
        /// present, the whole string is returned and s becomes "".
        /// </summary>
        public static string PopStringParameter(ref string s, [Optional] [DefaultParameterValue(" ")] ref string delimiter)
        {
            // Trimming happens only for the default space delimiter, so with another delimiter
            // leading blanks become part of the token.
            if (Operators.CompareString(delimiter, " ", false) == 0)
            {
                // Trimming first means leading spaces never produce an empty token: "  a" yields
                // "a".
                s = Strings.Trim(s);
            }

            string result;
            // InStr is 1-based and returns 0 when the delimiter is not found. A position past
            // 32767 overflows the short cast.
            short delimiterPos = checked((short)Strings.InStr(1, s, delimiter, CompareMethod.Binary));
            // Also reached for an empty s, where InStr finds nothing, so the call returns "" and s
            // stays "".
            if (delimiterPos == 0)
            {
                result = s;
                s = "";
            }
            else if (delimiterPos == 1)
            {
                // With the space delimiter, the trim above leaves no space at the front, so this
                // branch serves other delimiters. For ",a" with delimiter "," the token is "" and
                // s becomes "a".
                result = "";
                s = Strings.Mid(s, checked(delimiterPos + 1));
            }
            else
            {
                // Mid takes the characters before the delimiter, and s resumes one character after
                // it. A delimiter longer than one character therefore leaves its tail in s: ", "
                // on "a, b" gives "a" and leaves " b".
                result = Strings.Mid(s, 1, checked(delimiterPos - 1));
                s = Strings.Mid(s, checked(delimiterPos + 1));
            }

            if (Operators.CompareString(delimiter, " ", false) == 0)
            {
                // Trimming the rest collapses runs of spaces, so "b  c" later yields "b" then "c"
                // with no empty token between them. The callers that loop until s is "" depend on
                // this.
                s = Strings.LTrim(s);
            }

            return result;
        }

        /// <summary>
        /// Parses a line-oriented tag format into tree under a single "root" node. Each line must
        /// be an opening tag, a closing tag, or &lt;tag&gt;value&lt;/tag&gt;, and the value may
        /// continue over following lines until a "&lt;" appears. Returns false on any format error,
        /// and tree keeps whatever was built so far.
        /// </summary>
        public static bool ReadXMLFile(ref string fname, ref TreeNodeCollection tree)
        {
            bool result;
            // A missing file returns before tree.Clear, so the caller's tree keeps its previous
            // nodes.
            if (!Microsoft.VisualBasic.FileIO.FileSystem.FileExists(fname))
            {
                result = false;
                return result;
            }

            // The reader is closed by hand on each return path below, which is why every early
            // false is preceded by Close.
            StreamReader streamReader = new StreamReader(fname);
            // treeNode is the element currently open. It starts at root, moves down on each
            // opening tag and moves up on each closing tag.
            tree.Clear();
            TreeNode treeNode = tree.Add("root");
            string text;
            while (!streamReader.EndOfStream)
            {
                string line = streamReader.ReadLine();
                line = MainModule.TrimWhitespace(ref line);
                // Blank lines are skipped anywhere, between elements as well as inside a value.
                if (Operators.CompareString(line, "", false) == 0)
                {
                    continue;
                }

                // Every line that starts a record must begin with "<". Free text is accepted only
                // as the continuation of a value, and the inner loop reads that itself.
                if (Operators.CompareString(Strings.Left(line, 1), "<", false) != 0)
                {
                    streamReader.Close();
                    return false;
                }

                // If the line has no ">", tagEnd is 0, so a line like "<abc" returns false.
                short tagEnd = checked((short)Strings.InStr(2, line, ">", CompareMethod.Text));
                if (tagEnd == 0)
                {
                    streamReader.Close();
                    return false;
                }

                // The tag is the text between "<" and the first ">". For "<abc>", tagEnd is 5 and
                // Mid(line, 2, 3) is "abc". Anything before ">" counts, so "<a x=1>" opens an
                // element named "a x=1", while "<>" gives "" and fails below.
                string tag = Strings.Mid(line, 2, checked(tagEnd - 2));
                if (Operators.CompareString(tag, "", false) == 0)
                {
                    streamReader.Close();
                    return false;
                }

                if (Operators.CompareString(Strings.Left(tag, 1), "/", false) == 0)
                {
                    // Parent is null only at root, so a closing tag with nothing open fails here
                    // rather than moving the cursor off the tree.
                    if (treeNode == null || treeNode.Parent == null)
                    {
                        streamReader.Close();
                        return false;
                    }

                    tag = Strings.Mid(tag, 2);
                    // A closing name must match the open element exactly, including case, so "<A>"
                    // cannot be closed by "</a>".
                    if (Operators.CompareString(tag, treeNode.Text, false) != 0)
                    {
                        streamReader.Close();
                        return false;
                    }

                    // A closing tag moves up one level. Closing the root itself returns false.
                    treeNode = treeNode.Parent;
                }
                else
                {
                    // The new element becomes the open one before its value is known. If the line
                    // then proves malformed, the node stays in tree when false is returned.
                    treeNode = treeNode.Nodes.Add(tag);
                    // A line that ends right after ">" opens a nested element, and later lines
                    // fill it until its closing tag.
                    if (tagEnd >= Strings.Len(line))
                    {
                        continue;
                    }

                    short closeTagStart;
                    while (true)
                    {
                        // Only the first "<" after the opening tag ends the value, so a value
                        // cannot contain "<". The checked short casts overflow once the joined
                        // line passes 32767 characters, and ReadXMLFile lets that
                        // OverflowException escape.
                        closeTagStart = checked((short)Strings.InStr(tagEnd + 1, line, "<", CompareMethod.Text));
                        if (closeTagStart != 0)
                        {
                            break;
                        }

                        // The stream ran out while a value was still waiting for its closing tag.
                        if (streamReader.EndOfStream)
                        {
                            streamReader.Close();
                            return false;
                        }

                        text = streamReader.ReadLine();
                        text = MainModule.TrimWhitespace(ref text);

                        if (Operators.CompareString(text, "", false) == 0)
                        {
                            continue;
                        }

                        // Continuation lines are joined with CRLF, so a multi-line value keeps its
                        // line breaks. Blank lines are dropped.
                        line = line + "\r\n" + text;
                    }

                    // For "<a>xy</a>", tagEnd = 3 and closeTagStart = 6, so the value is Mid(line, 4, 2),
                    // which gives "xy". The value is stored as the element's only child.
                    text = Strings.Trim(Strings.Mid(line, checked(tagEnd + 1), checked(closeTagStart - 1 - tagEnd)));
                    // The value node is added even when the value is "". An element with an inline
                    // value therefore always has exactly one child, which is what GetTreeValue
                    // reads.
                    treeNode.Nodes.Add(text);
                    // For "<a>xy</a>" this finds the ">" at position 9, equal to Len(line), and
                    // the tag below is Mid(line, 7, 2), which is "/a".
                    tagEnd = checked((short)Strings.InStr(closeTagStart + 1, line, ">", CompareMethod.Text));
                    // The closing ">" must be the last character of the joined text, so trailing
                    // content after "</a>" is rejected.
                    if (tagEnd == 0 | tagEnd != Strings.Len(line))
                    {
                        streamReader.Close();
                        return false;
                    }

                    tag = Strings.Mid(line, checked(closeTagStart + 1), checked(tagEnd - 1 - closeTagStart));
                    // A second opening tag after a value, as in "<a>x<b>", is rejected here, so
                    // each line holds at most one valued element.
                    if (Operators.CompareString(Strings.Left(tag, 1), "/", false) != 0)
                    {
                        streamReader.Close();
                        return false;
                    }

                    tag = Strings.Mid(tag, 2);
                    // The inline closing tag must name the element just opened, so "<a>x</b>"
                    // fails.
                    if (Operators.CompareString(tag, treeNode.Text, false) != 0)
                    {
                        streamReader.Close();
                        return false;
                    }

                    // The valued element is complete, so the cursor returns to the element that
                    // contains it.
                    treeNode = treeNode.Parent;
                    _ = treeNode.FullPath;
                }
            }

            // Success requires every opened tag to have been closed, which returns the cursor to
            // root.
            if (Operators.CompareString(treeNode.FullPath, "root", false) == 0)
            {
                // Only a run that ends back at root succeeds. An element left open gives a longer
                // FullPath and false, though its nodes stay in tree.
                streamReader.Close();
                result = true;
                return result;
            }

            streamReader.Close();
            result = false;
            return result;
        }

        /// <summary>
        /// Loads a user settings file of the old GUI into the option structures of MainModule. The
        /// file is the line-tag format of ReadXMLFile: each section is named after the MainModule
        /// structure it fills and each tag after the field it sets; a tag that is absent leaves the
        /// program default. With bClearAll every option, header, footer and stamp item is first
        /// reset to the defaults. The UI options and the annotations (header, footer, stamp and
        /// watermark) are read only when asked for. Returns false when the file cannot be read.
        /// </summary>
        public static bool LoadUserXMLSettings(ref string fname, bool bClearAll, bool bLoadUIOptions, bool bLoadAnnotations)
        {
            bool result;
            // Everything from the defaults through the last loader runs inside this try. An
            // exception at any point returns false and leaves whatever was already assigned in
            // MainModule.
            try
            {
                // Nothing else creates the header and footer item lists, and the reset below only
                // empties lists that exist.
                if (MainModule.HeaderAnnotations.LeftItems == null)
                {
                    MainModule.HeaderAnnotations.LeftItems = new Collection();
                    MainModule.HeaderAnnotations.CenterItems = new Collection();
                    MainModule.HeaderAnnotations.RightItems = new Collection();
                    MainModule.FooterAnnotations.LeftItems = new Collection();
                    MainModule.FooterAnnotations.CenterItems = new Collection();
                    MainModule.FooterAnnotations.RightItems = new Collection();
                }

                // These calls run before the file is read, so the current value that each typed
                // ReadValue falls back on is whatever they leave in place. If the file then fails
                // to parse, they have still run.
                ProgramSettings.SetProgramDefaults(ref bClearAll);
                MainModule.GlobalSettings.initialize();

                // ReadXMLFile builds its tree in the nodes of a TreeView.
                using (TreeView treeView = new TreeView())
                {
                    // The TreeView exists only to own the node tree. It is disposed when the using
                    // block ends, on the false return as well.
                    TreeNodeCollection tree = treeView.Nodes;
                    if (!ReadXMLFile(ref fname, ref tree))
                    {
                        result = false;
                        return result;
                    }

                    // tree[0] is the "root" node that ReadXMLFile adds first, and each section is
                    // found as its direct child by exact, case-sensitive name. A missing section
                    // yields null, and its loader keeps the current values.
                    TreeNode root = tree[0];
                    // Each loader writes only its own MainModule structure, so their order matters
                    // only when a conversion throws and stops the ones after it.
                    LoadOutputSettings(ReadSection(root, "OutputSettings"));
                    LoadCompressionOptions(ReadSection(root, "CompressionOptions"));
                    LoadImageProcessingOptions(ReadSection(root, "CImageProcessingOptions"));
                    LoadOcrOptions(ReadSection(root, "OCROptions"));
                    LoadDocumentFeatures(ReadSection(root, "DocumentFeatures"));
                    LoadSecurityOptions(ReadSection(root, "SecurityOptions"));
                    LoadGlobalSettings(ReadSection(root, "GlobalSettings"));
                    if (bLoadUIOptions)
                    {
                        // When bLoadUIOptions is false, a UISettings section in the file is still
                        // parsed into the tree but ignored.
                        LoadUISettings(ReadSection(root, "UISettings"));
                    }

                    if (bLoadAnnotations)
                    {
                        // Text items are appended to the group's collections, so any items already
                        // present stay ahead of the loaded ones.
                        LoadAnnotationGroup(ReadSection(root, "HeaderAnnotations"), ref MainModule.HeaderAnnotations);
                        LoadAnnotationGroup(ReadSection(root, "FooterAnnotations"), ref MainModule.FooterAnnotations);
                        // Stamp items are likewise appended to MainModule.StampItems.
                        LoadStampItems(ReadSection(root, "StampItems"));
                        LoadWatermark(ReadSection(root, "Watermark"));
                    }
                }

                result = true;
            }
            catch (Exception ex)
            {
                // A value that does not convert, or a line ReadXMLFile cannot split, makes the file
                // unreadable as a whole.
                ProjectData.SetProjectError(ex);
                result = false;
                ProjectData.ClearProjectError();
            }

            return result;
        }

        /// <summary>
        /// Each field is read with its own value as the fallback. The ReadValue overload is
        /// therefore chosen by the field's type, and an absent tag changes nothing.
        /// </summary>
        private static void LoadOutputSettings(TreeNode node)
        {
            MainModule.OutputSettings.acrobatVersion = ReadValue(node, "acrobatVersion", MainModule.OutputSettings.acrobatVersion);
            MainModule.OutputSettings.outputSize = ReadValue(node, "outputSize", MainModule.OutputSettings.outputSize);
            // The page dimensions are "width height".
            string delimiter = " ";
            // The untyped ReadValue returns the raw text, or "" when the tag is absent.
            string dims = ReadValue(node, "outputDimensions");
            if (dims.Length > 0)
            {
                // For "8.5 11", Width becomes 8.5 and Height 11. With only one number the second
                // pop returns "" and Val("") is 0, so Height becomes 0 instead of keeping its old
                // value.
                MainModule.OutputSettings.outputDimensions.Width = (float)Conversion.Val(PopStringParameter(ref dims, ref delimiter));
                MainModule.OutputSettings.outputDimensions.Height = (float)Conversion.Val(PopStringParameter(ref dims, ref delimiter));
            }
            MainModule.OutputSettings.outputMargin = ReadValue(node, "outputMargin", MainModule.OutputSettings.outputMargin);
            MainModule.OutputSettings.PdfAType = ReadValue(node, "PdfAType", MainModule.OutputSettings.PdfAType);
            // PdfAColorProfiles is a section inside OutputSettings. When it is absent, profiles is
            // null and both profile names keep their current value.
            TreeNode profiles = ReadSection(node, "PdfAColorProfiles");
            MainModule.OutputSettings.PdfAColorProfiles.RGB = ReadValue(profiles, "RGB", MainModule.OutputSettings.PdfAColorProfiles.RGB);
            MainModule.OutputSettings.PdfAColorProfiles.CMYK = ReadValue(profiles, "CMYK", MainModule.OutputSettings.PdfAColorProfiles.CMYK);
            MainModule.OutputSettings.JpegThumbnailSetting = ReadValue(node, "JpegThumbnailSetting", MainModule.OutputSettings.JpegThumbnailSetting);
            MainModule.OutputSettings.JpegThumbnailSize = ReadValue(node, "JpegThumbnailSize", MainModule.OutputSettings.JpegThumbnailSize);
            MainModule.OutputSettings.splitOutput = ReadValue(node, "splitOutput", MainModule.OutputSettings.splitOutput);
            MainModule.OutputSettings.splitInterval = ReadValue(node, "splitInterval", MainModule.OutputSettings.splitInterval);
            MainModule.OutputSettings.mergeAllOutput = ReadValue(node, "mergeAllOutput", MainModule.OutputSettings.mergeAllOutput);
            MainModule.OutputSettings.mergeFilePath = ReadValue(node, "mergeFilePath", MainModule.OutputSettings.mergeFilePath);
            MainModule.OutputSettings.forceRasterizeOnMerge = ReadValue(node, "forceRasterizeOnMerge", MainModule.OutputSettings.forceRasterizeOnMerge);
        }

        /// <summary>
        /// Bitonal streams are read inline, while color and grey share one helper because both
        /// sections use the same tag names.
        /// </summary>
        private static void LoadCompressionOptions(TreeNode node)
        {
            TreeNode bitonal = ReadSection(node, "bitonalStreams");
            MainModule.CompressionOptions.bitonalStreams.CompressionFilter = ReadValue(bitonal, "CompressionFilter", MainModule.CompressionOptions.bitonalStreams.CompressionFilter);
            MainModule.CompressionOptions.bitonalStreams.useLossless = ReadValue(bitonal, "useLossless", MainModule.CompressionOptions.bitonalStreams.useLossless);
            MainModule.CompressionOptions.bitonalStreams.losslessType = ReadValue(bitonal, "losslessType", MainModule.CompressionOptions.bitonalStreams.losslessType);
            MainModule.CompressionOptions.bitonalStreams.UseHalftone = ReadValue(bitonal, "UseHalftone", MainModule.CompressionOptions.bitonalStreams.UseHalftone);
            MainModule.CompressionOptions.bitonalStreams.algorithm = ReadValue(bitonal, "algorithm", MainModule.CompressionOptions.bitonalStreams.algorithm);
            MainModule.CompressionOptions.bitonalStreams.MMRLevel = ReadValue(bitonal, "MMRLevel", MainModule.CompressionOptions.bitonalStreams.MMRLevel);
            // The field is passed by ref so that the helper assigns into CompressionOptions
            // itself.
            LoadColorGreyCompression(ReadSection(node, "colorStreams"), ref MainModule.CompressionOptions.colorStreams);
            LoadColorGreyCompression(ReadSection(node, "greyStreams"), ref MainModule.CompressionOptions.greyStreams);
            MainModule.CompressionOptions.useMRC = ReadValue(node, "useMRC", MainModule.CompressionOptions.useMRC);
            MainModule.CompressionOptions.MRCDocType = ReadValue(node, "MRCDocType", MainModule.CompressionOptions.MRCDocType);
            MainModule.CompressionOptions.MRCAppType = ReadValue(node, "MRCAppType", MainModule.CompressionOptions.MRCAppType);
            MainModule.CompressionOptions.MRCQuality = ReadValue(node, "MRCQuality", MainModule.CompressionOptions.MRCQuality);
            MainModule.CompressionOptions.MRCContrast = ReadValue(node, "MRCContrast", MainModule.CompressionOptions.MRCContrast);
            MainModule.CompressionOptions.MRCUseMasking = ReadValue(node, "MRCUseMasking", MainModule.CompressionOptions.MRCUseMasking);
            MainModule.CompressionOptions.CompressAllInline = ReadValue(node, "CompressAllInline", MainModule.CompressionOptions.CompressAllInline);
            MainModule.CompressionOptions.MRCAutoResample = ReadValue(node, "MRCAutoResample", MainModule.CompressionOptions.MRCAutoResample);
            MainModule.CompressionOptions.useMinCompRatio = ReadValue(node, "useMinCompRatio", MainModule.CompressionOptions.useMinCompRatio);
            MainModule.CompressionOptions.minCompressionRatio = ReadValue(node, "minCompressionRatio", MainModule.CompressionOptions.minCompressionRatio);
            MainModule.CompressionOptions.useMinRatioForPdfOnly = ReadValue(node, "useMinRatioForPdfOnly", MainModule.CompressionOptions.useMinRatioForPdfOnly);
            MainModule.CompressionOptions.MRCUseBackgroundElimination = ReadValue(node, "MRCUseBackgroundElimination", MainModule.CompressionOptions.MRCUseBackgroundElimination);
            MainModule.CompressionOptions.MRCReductionFactor = ReadValue(node, "MRCReductionFactor", MainModule.CompressionOptions.MRCReductionFactor);
            MainModule.CompressionOptions.MRCEliminationQuality = ReadValue(node, "MRCEliminationQuality", MainModule.CompressionOptions.MRCEliminationQuality);
            MainModule.CompressionOptions.useGlobals = ReadValue(node, "useGlobals", MainModule.CompressionOptions.useGlobals);
        }

        /// <summary>
        /// Each tag is looked up directly under the colorStreams or greyStreams section node that
        /// was passed in.
        /// </summary>
        private static void LoadColorGreyCompression(TreeNode node, ref DataStructures.cvColorGreyCompressionOptions streams)
        {
            streams.CompressionFilter = ReadValue(node, "CompressionFilter", streams.CompressionFilter);
            streams.compressIccImages = ReadValue(node, "compressIccImages", streams.compressIccImages);
            streams.JPEGQuality = ReadValue(node, "JPEGQuality", streams.JPEGQuality);
            streams.JPEGSmoothingLevel = ReadValue(node, "JPEGSmoothingLevel", streams.JPEGSmoothingLevel);
            streams.JPXNamedCompressionLevel = ReadValue(node, "JPXNamedCompressionLevel", streams.JPXNamedCompressionLevel);
            streams.JPXCompressionRatio = ReadValue(node, "JPXCompressionRatio", streams.JPXCompressionRatio);
            streams.resampleJPX = ReadValue(node, "resampleJPX", streams.resampleJPX);
            streams.useLossless = ReadValue(node, "useLossless", streams.useLossless);
        }

        /// <summary>
        /// Resampling, cropping, rotation, inversion and rasterization are nested sections. Each is
        /// located once and its fields are read from it.
        /// </summary>
        private static void LoadImageProcessingOptions(TreeNode node)
        {
            MainModule.CImageProcessingOptions.colorRemapping = ReadValue(node, "colorRemapping", MainModule.CImageProcessingOptions.colorRemapping);
            MainModule.CImageProcessingOptions.colorThreshold = ReadValue(node, "colorThreshold", MainModule.CImageProcessingOptions.colorThreshold);
            // colorResampling is a nested section, passed by ref like the compression streams.
            LoadResampling(ReadSection(node, "colorResampling"), ref MainModule.CImageProcessingOptions.colorResampling);
            MainModule.CImageProcessingOptions.greyRemapping = ReadValue(node, "greyRemapping", MainModule.CImageProcessingOptions.greyRemapping);
            MainModule.CImageProcessingOptions.greyThreshold = ReadValue(node, "greyThreshold", MainModule.CImageProcessingOptions.greyThreshold);
            LoadResampling(ReadSection(node, "greyResampling"), ref MainModule.CImageProcessingOptions.greyResampling);
            MainModule.CImageProcessingOptions.useBitonalCleaning = ReadValue(node, "useBitonalCleaning", MainModule.CImageProcessingOptions.useBitonalCleaning);
            MainModule.CImageProcessingOptions.useBitonalDespeckling = ReadValue(node, "useBitonalDespeckling", MainModule.CImageProcessingOptions.useBitonalDespeckling);
            MainModule.CImageProcessingOptions.useBitonalSmoothing = ReadValue(node, "useBitonalSmoothing", MainModule.CImageProcessingOptions.useBitonalSmoothing);
            MainModule.CImageProcessingOptions.bitonalSmoothingLevel = ReadValue(node, "bitonalSmoothingLevel", MainModule.CImageProcessingOptions.bitonalSmoothingLevel);
            MainModule.CImageProcessingOptions.greySmoothingLevel = ReadValue(node, "greySmoothingLevel", MainModule.CImageProcessingOptions.greySmoothingLevel);
            MainModule.CImageProcessingOptions.colorSmoothingLevel = ReadValue(node, "colorSmoothingLevel", MainModule.CImageProcessingOptions.colorSmoothingLevel);
            LoadResampling(ReadSection(node, "bitonalResampling"), ref MainModule.CImageProcessingOptions.bitonalResampling);
            MainModule.CImageProcessingOptions.bRemoveBlankPages = ReadValue(node, "bRemoveBlankPages", MainModule.CImageProcessingOptions.bRemoveBlankPages);
            MainModule.CImageProcessingOptions.blankPageTolerance = ReadValue(node, "blankPageTolerance", MainModule.CImageProcessingOptions.blankPageTolerance);
            TreeNode raster = ReadSection(node, "pdfRasterization");
            MainModule.CImageProcessingOptions.pdfRasterization.rasterize = ReadValue(raster, "rasterize", MainModule.CImageProcessingOptions.pdfRasterization.rasterize);
            MainModule.CImageProcessingOptions.pdfRasterization.dpi = ReadValue(raster, "dpi", MainModule.CImageProcessingOptions.pdfRasterization.dpi);
            MainModule.CImageProcessingOptions.pdfRasterization.colorTreatment = ReadValue(raster, "colorTreatment", MainModule.CImageProcessingOptions.pdfRasterization.colorTreatment);
            MainModule.CImageProcessingOptions.pdfRasterization.keepBackground = ReadValue(raster, "keepBackground", MainModule.CImageProcessingOptions.pdfRasterization.keepBackground);
            LoadCropping(ReadSection(node, "bitonalCropping"), ref MainModule.CImageProcessingOptions.bitonalCropping);
            LoadCropping(ReadSection(node, "greyCropping"), ref MainModule.CImageProcessingOptions.greyCropping);
            LoadCropping(ReadSection(node, "colorCropping"), ref MainModule.CImageProcessingOptions.colorCropping);
            MainModule.CImageProcessingOptions.deskewImages = ReadValue(node, "deskewImages", MainModule.CImageProcessingOptions.deskewImages);
            TreeNode rotation = ReadSection(node, "rotationOptions");
            MainModule.CImageProcessingOptions.rotationOptions.rotationType = ReadValue(rotation, "rotationType", MainModule.CImageProcessingOptions.rotationOptions.rotationType);
            MainModule.CImageProcessingOptions.rotationOptions.rotationAngle = ReadValue(rotation, "rotationAngle", MainModule.CImageProcessingOptions.rotationOptions.rotationAngle);
            // interpolation sits inside rotationOptions, so when rotationOptions is absent this is
            // null as well and all three modes keep their values.
            TreeNode interpolation = ReadSection(rotation, "interpolation");
            // These modes are read by name through ReadInterpolation, not by number like the
            // enumerations elsewhere.
            MainModule.CImageProcessingOptions.rotationOptions.interpolation.bitonal = ReadInterpolation(interpolation, "bitonal", MainModule.CImageProcessingOptions.rotationOptions.interpolation.bitonal);
            MainModule.CImageProcessingOptions.rotationOptions.interpolation.greyscale = ReadInterpolation(interpolation, "greyscale", MainModule.CImageProcessingOptions.rotationOptions.interpolation.greyscale);
            MainModule.CImageProcessingOptions.rotationOptions.interpolation.color = ReadInterpolation(interpolation, "color", MainModule.CImageProcessingOptions.rotationOptions.interpolation.color);
            MainModule.CImageProcessingOptions.rotationOptions.alternation = ReadValue(rotation, "alternation", MainModule.CImageProcessingOptions.rotationOptions.alternation);
            MainModule.CImageProcessingOptions.rotationOptions.firstPage = ReadValue(rotation, "firstPage", MainModule.CImageProcessingOptions.rotationOptions.firstPage);
            MainModule.CImageProcessingOptions.rotationOptions.lastPage = ReadValue(rotation, "lastPage", MainModule.CImageProcessingOptions.rotationOptions.lastPage);
            TreeNode inversion = ReadSection(node, "inversionOptions");
            MainModule.CImageProcessingOptions.inversionOptions.inversionType = ReadValue(inversion, "inversionType", MainModule.CImageProcessingOptions.inversionOptions.inversionType);
            MainModule.CImageProcessingOptions.inversionOptions.alternation = ReadValue(inversion, "alternation", MainModule.CImageProcessingOptions.inversionOptions.alternation);
            MainModule.CImageProcessingOptions.inversionOptions.firstPage = ReadValue(inversion, "firstPage", MainModule.CImageProcessingOptions.inversionOptions.firstPage);
            MainModule.CImageProcessingOptions.inversionOptions.lastPage = ReadValue(inversion, "lastPage", MainModule.CImageProcessingOptions.inversionOptions.lastPage);
            TreeNode electronic = ReadSection(node, "electronicPdfMetadataOptions");
            MainModule.CImageProcessingOptions.electronicPdfMetadataOptions.removeMetadata = ReadValue(electronic, "removeMetadata", MainModule.CImageProcessingOptions.electronicPdfMetadataOptions.removeMetadata);
            MainModule.CImageProcessingOptions.electronicPdfMetadataOptions.optimizeContentStreams = ReadValue(electronic, "optimizeContentStreams", MainModule.CImageProcessingOptions.electronicPdfMetadataOptions.optimizeContentStreams);
        }

        /// <summary>
        /// One layout serves the color, grey and bitonal resampling sections alike.
        /// </summary>
        private static void LoadResampling(TreeNode node, ref DataStructures.cvResamplingItem item)
        {
            item.resample = ReadValue(node, "resample", item.resample);
            item.cutoffType = ReadValue(node, "cutoffType", item.cutoffType);
            item.value = ReadValue(node, "value", item.value);
            item.valueType = ReadValue(node, "valueType", item.valueType);
            item.interpolation = ReadInterpolation(node, "interpolation", item.interpolation);
        }

        /// <summary>
        /// The three boxes are tags directly under the cropping section, and each holds four
        /// numbers.
        /// </summary>
        private static void LoadCropping(TreeNode node, ref DataStructures.cvCroppingInfo cropping)
        {
            cropping.cropmode = ReadValue(node, "cropmode", cropping.cropmode);
            LoadBox(node, "outerbox", ref cropping.outerbox);
            LoadBox(node, "innerbox", ref cropping.innerbox);
            LoadBox(node, "padbox", ref cropping.padbox);
            cropping.padFillColor = ReadValue(node, "padFillColor", cropping.padFillColor);
        }

        /// <summary>
        /// A box is "left top right bottom", the order CreateXMLConfigFile writes it in.
        /// </summary>
        private static void LoadBox(TreeNode node, string tagname, ref DataStructures.cvfpBoundaryDimensions box)
        {
            string delimiter = " ";
            // An absent box leaves all four bounds untouched.
            string bounds = ReadValue(node, tagname);
            if (bounds.Length > 0)
            {
                // For "10 20 30 40" the bounds become left 10, top 20, right 30 and bottom 40.
                // Missing trailing numbers become 0 through Val("").
                box.leftBound = (float)Conversion.Val(PopStringParameter(ref bounds, ref delimiter));
                box.topBound = (float)Conversion.Val(PopStringParameter(ref bounds, ref delimiter));
                box.rightBound = (float)Conversion.Val(PopStringParameter(ref bounds, ref delimiter));
                box.bottomBound = (float)Conversion.Val(PopStringParameter(ref bounds, ref delimiter));
            }
        }

        /// <summary>
        /// Reads the recognition, language, dictionary, export, zone and confidence-report options
        /// of OCROptions.
        /// </summary>
        private static void LoadOcrOptions(TreeNode node)
        {
            MainModule.OCROptions.includeRecognition = ReadValue(node, "includeRecognition", MainModule.OCROptions.includeRecognition);
            MainModule.OCROptions.includeOCR = ReadValue(node, "includeOCR", MainModule.OCROptions.includeOCR);
            MainModule.OCROptions.includeICR = ReadValue(node, "includeICR", MainModule.OCROptions.includeICR);
            MainModule.OCROptions.includeBarcoding = ReadValue(node, "includeBarcoding", MainModule.OCROptions.includeBarcoding);
            MainModule.OCROptions.OCRType = ReadValue(node, "OCRType", MainModule.OCROptions.OCRType);
            MainModule.OCROptions.numVotingEngines = ReadValue(node, "numVotingEngines", MainModule.OCROptions.numVotingEngines);
            MainModule.OCROptions.rasterize = ReadValue(node, "rasterize", MainModule.OCROptions.rasterize);
            MainModule.OCROptions.confidence = ReadValue(node, "confidence", MainModule.OCROptions.confidence);
            MainModule.OCROptions.fastOCR = ReadValue(node, "fastOCR", MainModule.OCROptions.fastOCR);
            MainModule.OCROptions.selectivity = ReadValue(node, "selectivity", MainModule.OCROptions.selectivity);
            MainModule.OCROptions.checkSkew = ReadValue(node, "checkSkew", MainModule.OCROptions.checkSkew);
            MainModule.OCROptions.check2D = ReadValue(node, "check2D", MainModule.OCROptions.check2D);
            // Languages and professional dictionaries are lists of codes separated by spaces; a
            // list given in the file replaces the default selection.
            string delimiter = " ";
            string codes = ReadValue(node, "languages");
            if (codes.Length > 0)
            {
                // The default selection is cleared only when a list is present, so an absent or
                // empty tag keeps it.
                MainModule.OCROptions.languages.DeselectAll();
                while (codes.Length > 0)
                {
                    // For "A B" this selects "A" and then "B". The loop ends because each pop
                    // shortens codes and the final pop leaves it "".
                    MainModule.OCROptions.languages.SelectLanguage(PopStringParameter(ref codes, ref delimiter));
                }
            }
            codes = ReadValue(node, "professionaldicts");
            if (codes.Length > 0)
            {
                MainModule.OCROptions.professionaldicts.DeselectAll();
                while (codes.Length > 0)
                {
                    // Dictionaries are selected by code and consumed the same way as the language
                    // list.
                    MainModule.OCROptions.professionaldicts.SelectProfDictByCode(PopStringParameter(ref codes, ref delimiter));
                }
            }
            MainModule.OCROptions.userDictionaryEnabled = ReadValue(node, "userDictionaryEnabled", MainModule.OCROptions.userDictionaryEnabled);
            MainModule.OCROptions.userDictionaryPath = ReadValue(node, "userDictionaryPath", MainModule.OCROptions.userDictionaryPath);
            MainModule.OCROptions.textGrouping = ReadValue(node, "textGrouping", MainModule.OCROptions.textGrouping);
            MainModule.OCROptions.wordsPerLine = ReadValue(node, "wordsPerLine", MainModule.OCROptions.wordsPerLine);
            MainModule.OCROptions.timeoutSec = ReadValue(node, "timeoutSec", MainModule.OCROptions.timeoutSec);
            MainModule.OCROptions.exportTextFile = ReadValue(node, "exportTextFile", MainModule.OCROptions.exportTextFile);
            MainModule.OCROptions.exportFormat = ReadValue(node, "exportFormat", MainModule.OCROptions.exportFormat);
            MainModule.OCROptions.unicodeOutput = ReadValue(node, "unicodeOutput", MainModule.OCROptions.unicodeOutput);
            MainModule.OCROptions.auxMergeMode = ReadValue(node, "auxMergeMode", MainModule.OCROptions.auxMergeMode);
            MainModule.OCROptions.exportVerificationFile = ReadValue(node, "exportVerificationFile", MainModule.OCROptions.exportVerificationFile);
            TreeNode zones = ReadSection(node, "zones");
            // zones is a nested section that holds the zone switch and the zone file.
            MainModule.OCROptions.zones.useZones = ReadValue(zones, "useZones", MainModule.OCROptions.zones.useZones);
            MainModule.OCROptions.zones.filename = ReadValue(zones, "filename", MainModule.OCROptions.zones.filename);
            MainModule.OCROptions.alternation = ReadValue(node, "alternation", MainModule.OCROptions.alternation);
            MainModule.OCROptions.firstPage = ReadValue(node, "firstPage", MainModule.OCROptions.firstPage);
            MainModule.OCROptions.lastPage = ReadValue(node, "lastPage", MainModule.OCROptions.lastPage);
            MainModule.OCROptions.bTagOCRedPDFs = ReadValue(node, "bTagOCRedPDFs", MainModule.OCROptions.bTagOCRedPDFs);
            MainModule.OCROptions.bUseThreshold = ReadValue(node, "bUseThreshold", MainModule.OCROptions.bUseThreshold);
            // The confidence report keeps its choices as names, the ones its set methods take.
            TreeNode report = ReadSection(node, "OCRConfidenceReport");
            MainModule.OCROptions.OCRConfidenceReport.active = ReadValue(report, "active", MainModule.OCROptions.OCRConfidenceReport.active);
            // Unlike the other fields, these four setters are called even when their tag is
            // absent, and they then receive "".
            MainModule.OCROptions.OCRConfidenceReport.setFormat(ReadValue(report, "format"));
            MainModule.OCROptions.OCRConfidenceReport.setLevel(ReadValue(report, "level"));
            MainModule.OCROptions.OCRConfidenceReport.setMeasure(ReadValue(report, "measure"));
            MainModule.OCROptions.OCRConfidenceReport.setUnit(ReadValue(report, "unit"));
            MainModule.OCROptions.bUseExistingOCRLayer = ReadValue(node, "bUseExistingOCRLayer", MainModule.OCROptions.bUseExistingOCRLayer);
        }

        /// <summary>
        /// Reads document properties, viewer preferences and free metadata pairs.
        /// </summary>
        private static void LoadDocumentFeatures(TreeNode node)
        {
            MainModule.DocumentFeatures.linearize = ReadValue(node, "linearize", MainModule.DocumentFeatures.linearize);
            MainModule.DocumentFeatures.thumbnailMode = ReadValue(node, "thumbnailMode", MainModule.DocumentFeatures.thumbnailMode);
            TreeNode docInfo = ReadSection(node, "DocInfo");
            MainModule.DocumentFeatures.DocInfo.UseCustom = ReadValue(docInfo, "UseCustom", MainModule.DocumentFeatures.DocInfo.UseCustom);
            MainModule.DocumentFeatures.DocInfo.Author = ReadValue(docInfo, "Author", MainModule.DocumentFeatures.DocInfo.Author);
            MainModule.DocumentFeatures.DocInfo.Title = ReadValue(docInfo, "Title", MainModule.DocumentFeatures.DocInfo.Title);
            MainModule.DocumentFeatures.DocInfo.Subject = ReadValue(docInfo, "Subject", MainModule.DocumentFeatures.DocInfo.Subject);
            MainModule.DocumentFeatures.DocInfo.Keywords = ReadValue(docInfo, "Keywords", MainModule.DocumentFeatures.DocInfo.Keywords);
            MainModule.DocumentFeatures.DocInfo.trapped = ReadValue(docInfo, "trapped", MainModule.DocumentFeatures.DocInfo.trapped);
            TreeNode prefs = ReadSection(node, "ViewerPrefs");
            MainModule.DocumentFeatures.ViewerPrefs.UseCustom = ReadValue(prefs, "UseCustom", MainModule.DocumentFeatures.ViewerPrefs.UseCustom);
            MainModule.DocumentFeatures.ViewerPrefs.FullScreenMode = ReadValue(prefs, "FullScreenMode", MainModule.DocumentFeatures.ViewerPrefs.FullScreenMode);
            MainModule.DocumentFeatures.ViewerPrefs.FitToWindow = ReadValue(prefs, "FitToWindow", MainModule.DocumentFeatures.ViewerPrefs.FitToWindow);
            MainModule.DocumentFeatures.ViewerPrefs.CenterImage = ReadValue(prefs, "CenterImage", MainModule.DocumentFeatures.ViewerPrefs.CenterImage);
            MainModule.DocumentFeatures.ViewerPrefs.DisplayDocTitle = ReadValue(prefs, "DisplayDocTitle", MainModule.DocumentFeatures.ViewerPrefs.DisplayDocTitle);
            MainModule.DocumentFeatures.ViewerPrefs.ShowToolbar = ReadValue(prefs, "ShowToolbar", MainModule.DocumentFeatures.ViewerPrefs.ShowToolbar);
            MainModule.DocumentFeatures.ViewerPrefs.ShowMenubar = ReadValue(prefs, "ShowMenubar", MainModule.DocumentFeatures.ViewerPrefs.ShowMenubar);
            MainModule.DocumentFeatures.ViewerPrefs.PageLayout = ReadValue(prefs, "PageLayout", MainModule.DocumentFeatures.ViewerPrefs.PageLayout);
            MainModule.DocumentFeatures.ViewerPrefs.PageMode = ReadValue(prefs, "PageMode", MainModule.DocumentFeatures.ViewerPrefs.PageMode);
            MainModule.DocumentFeatures.ViewerPrefs.ShowWindowUI = ReadValue(prefs, "ShowWindowUI", MainModule.DocumentFeatures.ViewerPrefs.ShowWindowUI);
            MainModule.DocumentFeatures.ViewerPrefs.UseRTLOrder = ReadValue(prefs, "UseRTLOrder", MainModule.DocumentFeatures.ViewerPrefs.UseRTLOrder);
            // Each metadata entry is a <field> with a <key> and a <value>, as in the DocAttrib file.
            TreeNode metadata = ReadSection(node, "Metadata");
            // Metadata needs this explicit null check because it iterates the section's children
            // instead of reading through ReadValue.
            if (metadata != null)
            {
                // Every child counts as an entry whatever its own name; only its key and value
                // tags are read.
                foreach (TreeNode field in metadata.Nodes)
                {
                    // A missing key or value tag gives "", which is used as is.
                    MainModule.DocumentFeatures.Metadata[ReadValue(field, "key")] = ReadValue(field, "value");
                }
            }
        }

        private static void LoadSecurityOptions(TreeNode node)
        {
            // inputFiles and outputFiles are sections, and an absent one keeps all of its fields.
            TreeNode input = ReadSection(node, "inputFiles");
            MainModule.SecurityOptions.inputFiles.decrypt = ReadValue(input, "decrypt", MainModule.SecurityOptions.inputFiles.decrypt);
            MainModule.SecurityOptions.inputFiles.passwordType = ReadValue(input, "passwordType", MainModule.SecurityOptions.inputFiles.passwordType);
            MainModule.SecurityOptions.inputFiles.password = ReadValue(input, "password", MainModule.SecurityOptions.inputFiles.password);
            TreeNode output = ReadSection(node, "outputFiles");
            MainModule.SecurityOptions.outputFiles.encrypt = ReadValue(output, "encrypt", MainModule.SecurityOptions.outputFiles.encrypt);
            MainModule.SecurityOptions.outputFiles.revision = ReadValue(output, "revision", MainModule.SecurityOptions.outputFiles.revision);
            MainModule.SecurityOptions.outputFiles.numPasswords = ReadValue(output, "numPasswords", MainModule.SecurityOptions.outputFiles.numPasswords);
            MainModule.SecurityOptions.outputFiles.useInputPasswords = ReadValue(output, "useInputPasswords", MainModule.SecurityOptions.outputFiles.useInputPasswords);
            MainModule.SecurityOptions.outputFiles.ownerPassword = ReadValue(output, "ownerPassword", MainModule.SecurityOptions.outputFiles.ownerPassword);
            MainModule.SecurityOptions.outputFiles.userPassword = ReadValue(output, "userPassword", MainModule.SecurityOptions.outputFiles.userPassword);
            MainModule.SecurityOptions.outputFiles.flags = ReadValue(output, "flags", MainModule.SecurityOptions.outputFiles.flags);
        }

        /// <summary>
        /// GlobalSettings.initialize ran just before the file was parsed, so its results are the
        /// fallbacks here.
        /// </summary>
        private static void LoadGlobalSettings(TreeNode node)
        {
            MainModule.GlobalSettings.bMultithreaded = ReadValue(node, "bMultithreaded", MainModule.GlobalSettings.bMultithreaded);
            MainModule.GlobalSettings.bForkEachFile = ReadValue(node, "bForkEachFile", MainModule.GlobalSettings.bForkEachFile);
            MainModule.GlobalSettings.numThreads = ReadValue(node, "numThreads", MainModule.GlobalSettings.numThreads);
            MainModule.GlobalSettings.bClobber = ReadValue(node, "bClobber", MainModule.GlobalSettings.bClobber);
            MainModule.GlobalSettings.bSkipCompressed = ReadValue(node, "bSkipCompressed", MainModule.GlobalSettings.bSkipCompressed);
            // customFlags is a nested section that holds the compression and decompression flags.
            TreeNode flags = ReadSection(node, "customFlags");
            MainModule.GlobalSettings.customFlags.compression = ReadValue(flags, "compression", MainModule.GlobalSettings.customFlags.compression);
            MainModule.GlobalSettings.customFlags.decompression = ReadValue(flags, "decompression", MainModule.GlobalSettings.customFlags.decompression);
        }

        /// <summary>
        /// Called only when LoadUserXMLSettings is asked to load UI options.
        /// </summary>
        private static void LoadUISettings(TreeNode node)
        {
            MainModule.UISettings.warnOnStreamMerge = ReadValue(node, "warnOnStreamMerge", MainModule.UISettings.warnOnStreamMerge);
            MainModule.UISettings.warnOnMRCAutoThreshold = ReadValue(node, "warnOnMRCAutoThreshold", MainModule.UISettings.warnOnMRCAutoThreshold);
            MainModule.UISettings.warnOnLosslessJPX = ReadValue(node, "warnOnLosslessJPX", MainModule.UISettings.warnOnLosslessJPX);
            MainModule.UISettings.warnOnSplit = ReadValue(node, "warnOnSplit", MainModule.UISettings.warnOnSplit);
            MainModule.UISettings.warnOnMergeWithSubfolders = ReadValue(node, "warnOnMergeWithSubfolders", MainModule.UISettings.warnOnMergeWithSubfolders);
            MainModule.UISettings.startupGUIMode = ReadValue(node, "startupGUIMode", MainModule.UISettings.startupGUIMode);
            MainModule.UISettings.useQuickRun = ReadValue(node, "useQuickRun", MainModule.UISettings.useQuickRun);
            MainModule.UISettings.jobType = ReadValue(node, "jobType", MainModule.UISettings.jobType);
            MainModule.UISettings.operationType = ReadValue(node, "operationType", MainModule.UISettings.operationType);
            MainModule.UISettings.showExistingWatchedFolders = ReadValue(node, "showExistingWatchedFolders", MainModule.UISettings.showExistingWatchedFolders);
            MainModule.UISettings.showToolTips = ReadValue(node, "showToolTips", MainModule.UISettings.showToolTips);
        }

        /// <summary>
        /// Serves both header and footer. The group is passed by ref so that its margins, page
        /// range and items land in MainModule.
        /// </summary>
        private static void LoadAnnotationGroup(TreeNode node, ref DataStructures.cvTextAnnotationGroup group)
        {
            group.lMargin = ReadValue(node, "lMargin", group.lMargin);
            group.rMargin = ReadValue(node, "rMargin", group.rMargin);
            group.tMargin = ReadValue(node, "tMargin", group.tMargin);
            group.bMargin = ReadValue(node, "bMargin", group.bMargin);
            group.alternation = ReadValue(node, "alternation", group.alternation);
            group.firstPage = ReadValue(node, "firstPage", group.firstPage);
            group.lastPage = ReadValue(node, "lastPage", group.lastPage);
            group.batesStartNumber = ReadValue(node, "batesStartNumber", group.batesStartNumber);
            // Each alignment list is a section of items, and an absent list adds nothing.
            LoadTextItems(ReadSection(node, "LeftItems"), group.LeftItems);
            LoadTextItems(ReadSection(node, "CenterItems"), group.CenterItems);
            LoadTextItems(ReadSection(node, "RightItems"), group.RightItems);
        }

        /// <summary>
        /// Every child of the list node is one text item.
        /// </summary>
        private static void LoadTextItems(TreeNode node, Collection items)
        {
            // An absent list section leaves the collection as it is.
            if (node == null)
            {
                return;
            }

            // Child names are not checked: each child of the list section becomes one item, in
            // file order.
            foreach (TreeNode itemNode in node.Nodes)
            {
                // Fallbacks for absent tags come from the fresh item's initial values, not from
                // any existing item.
                clsCVTextAnnotation item = new clsCVTextAnnotation();
                item.fontName = ReadValue(itemNode, "fontName", item.fontName);
                item.fontSize = ReadValue(itemNode, "fontSize", item.fontSize);
                item.color = ReadValue(itemNode, "color", item.color);
                item.annotType = ReadValue(itemNode, "annotType", item.annotType);
                item.annotFormat = ReadValue(itemNode, "annotFormat", item.annotFormat);
                item.alignment = ReadValue(itemNode, "alignment", item.alignment);
                item.numDigits = ReadValue(itemNode, "numDigits", item.numDigits);
                item.startNumber = ReadValue(itemNode, "startNumber", item.startNumber);
                // Added to the collection passed in, which is the group's own list.
                items.Add(item);
            }
        }

        /// <summary>
        /// Each child of the StampItems section becomes one stamp, built the same way as text
        /// items.
        /// </summary>
        private static void LoadStampItems(TreeNode node)
        {
            if (node == null)
            {
                return;
            }

            foreach (TreeNode itemNode in node.Nodes)
            {
                // Absent tags keep the new stamp's initial values.
                clsCVStampItem stamp = new clsCVStampItem();
                stamp.scaleX = ReadValue(itemNode, "scaleX", stamp.scaleX);
                stamp.scaleY = ReadValue(itemNode, "scaleY", stamp.scaleY);
                stamp.offsetX = ReadValue(itemNode, "offsetX", stamp.offsetX);
                stamp.offsetY = ReadValue(itemNode, "offsetY", stamp.offsetY);
                stamp.filename = ReadValue(itemNode, "filename", stamp.filename);
                stamp.colorLevel = ReadValue(itemNode, "colorLevel", stamp.colorLevel);
                stamp.widthUnits = ReadValue(itemNode, "widthUnits", stamp.widthUnits);
                stamp.heightUnits = ReadValue(itemNode, "heightUnits", stamp.heightUnits);
                stamp.XUnits = ReadValue(itemNode, "XUnits", stamp.XUnits);
                stamp.YUnits = ReadValue(itemNode, "YUnits", stamp.YUnits);
                stamp.useMask = ReadValue(itemNode, "useMask", stamp.useMask);
                stamp.alternation = ReadValue(itemNode, "alternation", stamp.alternation);
                stamp.firstPage = ReadValue(itemNode, "firstPage", stamp.firstPage);
                stamp.lastPage = ReadValue(itemNode, "lastPage", stamp.lastPage);
                // The range returned by ReadMaskRange is stored back, so this assignment works
                // whether the range type is a class or a struct.
                stamp.redRange = ReadMaskRange(itemNode, "redRange", stamp.redRange);
                stamp.greenRange = ReadMaskRange(itemNode, "greenRange", stamp.greenRange);
                stamp.blueRange = ReadMaskRange(itemNode, "blueRange", stamp.blueRange);
                stamp.grayRange = ReadMaskRange(itemNode, "grayRange", stamp.grayRange);
                MainModule.StampItems.Add(stamp);
            }
        }

        /// <summary>
        /// Reads the watermark switch, opacity, file and page range.
        /// </summary>
        private static void LoadWatermark(TreeNode node)
        {
            MainModule.Watermark.watermarked = ReadValue(node, "watermarked", MainModule.Watermark.watermarked);
            MainModule.Watermark.opacity = ReadValue(node, "opacity", MainModule.Watermark.opacity);
            MainModule.Watermark.filename = ReadValue(node, "filename", MainModule.Watermark.filename);
            MainModule.Watermark.alternation = ReadValue(node, "alternation", MainModule.Watermark.alternation);
            MainModule.Watermark.firstPage = ReadValue(node, "firstPage", MainModule.Watermark.firstPage);
            MainModule.Watermark.lastPage = ReadValue(node, "lastPage", MainModule.Watermark.lastPage);
        }

        /// <summary>
        /// A mask range is "min max".
        /// </summary>
        private static DataStructures.clsCVColorMaskRange ReadMaskRange(TreeNode node, string tagname, DataStructures.clsCVColorMaskRange range)
        {
            // For "0 255", min becomes 0 and max 255. ToByte throws for a number outside 0 to 255
            // or for a missing second number, and that exception makes the whole load return
            // false.
            string delimiter = " ";
            string bounds = ReadValue(node, tagname);
            if (bounds.Length > 0)
            {
                range.min = Conversions.ToByte(PopStringParameter(ref bounds, ref delimiter));
                range.max = Conversions.ToByte(PopStringParameter(ref bounds, ref delimiter));
            }

            return range;
        }

        private static TreeNode ReadSection(TreeNode parnt, string label)
        {
            // A null parent gives a null collection, and ChooseTreeChild then returns null, so
            // lookups through absent sections yield null instead of throwing.
            TreeNodeCollection tree = (parnt == null) ? null : parnt.Nodes;
            return ChooseTreeChild(ref label, ref tree, ref parnt);
        }

        private static string ReadValue(TreeNode curnod, string tagname)
        {
            // Values get the same null handling: a null node makes GetTreeValue return "".
            TreeNodeCollection tree = (curnod == null) ? null : curnod.Nodes;
            return GetTreeValue(ref tagname, ref tree, ref curnod);
        }

        // Each overload returns the value of the tag converted to the field's type, or the current
        // value when the tag is absent or empty. Numbers use the point decimal and enumerations
        // their numeric value.
        private static T ReadValue<T>(TreeNode node, string tagname, T current, Func<string, T> convert)
        {
            // convert is called only on non-empty text, so "" never reaches a converter. Text that
            // a converter rejects throws, and LoadUserXMLSettings turns that into false.
            string s = ReadValue(node, tagname);
            return (s.Length > 0) ? convert(s) : current;
        }

        private static string ReadValue(TreeNode node, string tagname, string current)
        {
            // Because an empty value keeps the current string, the file cannot set a string field
            // to "".
            return ReadValue(node, tagname, current, s => s);
        }

        private static bool ReadValue(TreeNode node, string tagname, bool current)
        {
            return ReadValue(node, tagname, current, MainModule.CBoolEnglish);
        }

        private static byte ReadValue(TreeNode node, string tagname, byte current)
        {
            // Conversions.ToByte throws for text outside 0 to 255, such as "300".
            return ReadValue(node, tagname, current, Conversions.ToByte);
        }

        private static short ReadValue(TreeNode node, string tagname, short current)
        {
            return ReadValue(node, tagname, current, Conversions.ToShort);
        }

        private static int ReadValue(TreeNode node, string tagname, int current)
        {
            return ReadValue(node, tagname, current, Conversions.ToInteger);
        }

        private static float ReadValue(TreeNode node, string tagname, float current)
        {
            // Val reads the leading number and stops at the first character it cannot use, so
            // "1.5mm" gives 1.5 and "abc" gives 0. This overload never throws on bad text.
            return ReadValue(node, tagname, current, s => (float)Conversion.Val(s));
        }

        private static decimal ReadValue(TreeNode node, string tagname, decimal current)
        {
            // The value passes through the double that Val returns, so it has a double's precision
            // before it becomes a decimal.
            return ReadValue(node, tagname, current, s => Convert.ToDecimal(Conversion.Val(s)));
        }

        private static T ReadValue<T>(TreeNode node, string tagname, T current) where T : struct, Enum
        {
            // Enum.ToObject accepts numbers that name no member, so "99" yields an undefined value
            // instead of an error. A member name given as letters throws from ToInteger.
            return ReadValue(node, tagname, current, s => (T)Enum.ToObject(typeof(T), Conversions.ToInteger(s)));
        }

        /// <summary>
        /// Interpolation modes are stored by name, as GetInterpolationMode reads them.
        /// </summary>
        private static PdfGUIConstants.InterpolationParamSpecifier ReadInterpolation(TreeNode node, string tagname, PdfGUIConstants.InterpolationParamSpecifier current)
        {
            // An absent tag passes "" to GetInterpolationMode. Any MIN_INVALID result keeps the
            // current mode, so only a name that maps to a valid mode changes the field.
            PdfGUIConstants.InterpolationParamSpecifier mode = MainModule.GetInterpolationMode(ReadValue(node, tagname));
            return (mode == PdfGUIConstants.InterpolationParamSpecifier.MIN_INVALID) ? current : mode;
        }
    }
}
