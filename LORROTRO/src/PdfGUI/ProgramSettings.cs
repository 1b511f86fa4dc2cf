/*
 * Keeps the GUI's program defaults and the locations of its settings files as process-wide static
 * state. A set of Reset methods writes fixed default values into the shared option structures on
 * MainModule, and SetProgramDefaults runs every group in one pass. A product identifier, switched
 * once from a product name, changes a few of those defaults and the folder name under which
 * settings are stored. Every folder helper derives its path from GetGlobalSettingsFolder, and the
 * order-number file and the settings.ini reader build on those helpers. SetProductLogic has to run
 * before the resets and the path lookups, because both read the identifier when they run.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;

namespace LORROTRO.PdfGUI
{
    /// <summary>
    /// The StandardModule attribute gives the class Visual Basic module semantics, so VB callers
    /// can reach its members without naming the class, and all of its state is shared by the whole
    /// process.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.StandardModule()]
    public sealed class ProgramSettings
    {
        /// <summary>
        /// Starts at 8 and only SetProductLogic changes it, to 16. ResetMRCCompressionDefaults,
        /// ResetOcrOptions and GetRegistryProductName each compare it with 16, so it must be set
        /// before any of them runs.
        /// </summary>
        internal static ushort GuiProductID = 8;
        /// <summary>
        /// Only SetBrandedProductName assigns it, replacing the value outright; nothing in this
        /// class reads it.
        /// </summary>
        internal static string BrandedProductName = "PdfCompressor";

        /// <summary>
        /// Lower-cases the name and tests for a substring, so the match ignores case. A match sets
        /// the identifier to 16 and no match leaves it as it was, so a later call with another name
        /// never moves it back to 8.
        /// </summary>
        public static void SetProductLogic(string prodName)
        {
            if (prodName.ToLower().Contains("maestro"))
            {
                GuiProductID = 16;
            }
        }

        public static void SetBrandedProductName(string prodName)
        {
            BrandedProductName = prodName;
        }


        /// <summary>
        /// splitInterval stays at 1 and forceRasterizeOnMerge stays true even though splitting and
        /// merging are switched off, so turning either feature on later starts from those values
        /// and not from zero.
        /// </summary>
        public static void ResetOutputSettingDefaults()
        {
            MainModule.OutputSettings.acrobatVersion = 0;
            MainModule.OutputSettings.outputSize = LORROTRO.My.Resources.Resources.S_AUTOMATIC;
            MainModule.OutputSettings.outputDimensions.Width = (float)8.5;
            MainModule.OutputSettings.outputDimensions.Height = 11;
            MainModule.OutputSettings.outputMargin = 0;
            MainModule.OutputSettings.PdfAType = PdfGUIConstants.PdfATypeSpecifier.PDFA_NONE;
            MainModule.OutputSettings.PdfAColorProfiles.RGB = PdfGUIConstants.PdfA_RGBColorProfileSpecifier.PDFA_RGBCOLORPROFILE_SRGB;
            MainModule.OutputSettings.PdfAColorProfiles.CMYK = PdfGUIConstants.PdfA_CMYKColorProfileSpecifier.PDFA_CMYKCOLORPROFILE_UNKNOWN;
            MainModule.OutputSettings.JpegThumbnailSetting = PdfGUIConstants.cvJpegThumbnailSetting.NONE;
            MainModule.OutputSettings.JpegThumbnailSize = 100;
            MainModule.OutputSettings.splitOutput = false;
            MainModule.OutputSettings.splitInterval = 1;
            MainModule.OutputSettings.mergeAllOutput = false;
            MainModule.OutputSettings.mergeFilePath = "";
            MainModule.OutputSettings.forceRasterizeOnMerge = true;

        }


        public static void ResetGeneralCompressionDefaults()
        {
            MainModule.CompressionOptions.CompressAllInline = false;
            MainModule.CompressionOptions.useMinCompRatio = false;
            // Stored as a decimal so the 1.1 threshold is kept exactly; useMinCompRatio is
            // switched off at the same time.
            MainModule.CompressionOptions.minCompressionRatio = (decimal)1.1;
            MainModule.CompressionOptions.useMinRatioForPdfOnly = true;

            MainModule.CompressionOptions.useGlobals = true;
        }

        /// <summary>
        /// ResetGreyCompressionDefaults writes the same values to greyStreams, so a default meant
        /// for both image kinds has to be changed in both methods.
        /// </summary>
        public static void ResetColorCompressionDefaults()
        {
            MainModule.CompressionOptions.colorStreams.CompressionFilter = PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPEG;
            MainModule.CompressionOptions.colorStreams.resampleJPX = true;
            MainModule.CompressionOptions.colorStreams.JPEGQuality = 75;
            MainModule.CompressionOptions.colorStreams.JPEGSmoothingLevel = 0;
            MainModule.CompressionOptions.colorStreams.JPXCompressionRatio = 25;
            MainModule.CompressionOptions.colorStreams.JPXNamedCompressionLevel = PdfGUIConstants.JPXCompressionFactorPreset.JPXFACTOR_LOW;
            MainModule.CompressionOptions.colorStreams.compressIccImages = true;
            MainModule.CompressionOptions.colorStreams.useLossless = false;
        }
        public static void ResetGreyCompressionDefaults()
        {
            MainModule.CompressionOptions.greyStreams.CompressionFilter = PdfGUIConstants.ColorGreyFilterSpecifier.CGFILTER_JPEG;
            MainModule.CompressionOptions.greyStreams.resampleJPX = true;
            MainModule.CompressionOptions.greyStreams.JPEGQuality = 75;
            MainModule.CompressionOptions.greyStreams.JPEGSmoothingLevel = 0;
            MainModule.CompressionOptions.greyStreams.JPXCompressionRatio = 25;
            MainModule.CompressionOptions.greyStreams.JPXNamedCompressionLevel = PdfGUIConstants.JPXCompressionFactorPreset.JPXFACTOR_LOW;
            MainModule.CompressionOptions.greyStreams.compressIccImages = true;
            MainModule.CompressionOptions.greyStreams.useLossless = false;
        }
        public static void ResetMRCCompressionDefaults()
        {
            // MRC is turned on by default for every product identifier except 16.
            if (GuiProductID == 16)
                MainModule.CompressionOptions.useMRC = false;
            else
                MainModule.CompressionOptions.useMRC = true;

            MainModule.CompressionOptions.MRCAutoResample = true;
            MainModule.CompressionOptions.MRCContrast = 5;
            MainModule.CompressionOptions.MRCQuality = 7;
            MainModule.CompressionOptions.MRCUseMasking = false;
            MainModule.CompressionOptions.MRCDocType = PdfGUIConstants.MRCDocTypeSpecifier.MRCDOC_GENERAL;
            MainModule.CompressionOptions.MRCAppType = PdfGUIConstants.MRCAppSpecifier.MRCAPP_GENERAL;
            MainModule.CompressionOptions.MRCUseBackgroundElimination = true;
            MainModule.CompressionOptions.MRCReductionFactor = 2;
            MainModule.CompressionOptions.MRCEliminationQuality = 40;
        }
        /// <summary>
        /// Covers only MRC, colour and grey; the bitonal and general groups are reset separately by
        /// ResetAllCompressionDefaults.
        /// </summary>
        public static void ResetColorAndGreyCompressionDefaults()
        {
            ResetMRCCompressionDefaults();
            ResetColorCompressionDefaults();
            ResetGreyCompressionDefaults();
        }

        public static void ResetBitonalCompressionDefaults()
        {
            // The filter choice reads FeaturePermissions, so permissions have to be loaded before
            // this runs. Without JBIG2 permission the filter falls back to CCITT group 4.
            if (MainModule.FeaturePermissions.JBIG2_Enabled == true)
                MainModule.CompressionOptions.bitonalStreams.CompressionFilter = PdfGUIConstants.BitonalFilterSpecifier.BFILTER_JBIG2;
            else
                MainModule.CompressionOptions.bitonalStreams.CompressionFilter = PdfGUIConstants.BitonalFilterSpecifier.BFILTER_CCITT4;
            MainModule.CompressionOptions.bitonalStreams.algorithm = PdfGUIConstants.BitonalAlgorithmSpecifier.COMPRESSION_ALG_COMPACT;
            MainModule.CompressionOptions.bitonalStreams.useLossless = false;
            MainModule.CompressionOptions.bitonalStreams.losslessType = PdfGUIConstants.LossTypeSpecifier.LOSSLESS_STANDARD;
            MainModule.CompressionOptions.bitonalStreams.UseHalftone = false;
            MainModule.CompressionOptions.bitonalStreams.MMRLevel = PdfGUIConstants.MMRLevelSpecifier.MMR_NONE;
        }

        /// <summary>
        /// The three groups write disjoint fields of CompressionOptions, so the order of these
        /// calls does not change the result.
        /// </summary>
        public static void ResetAllCompressionDefaults()
        {
            ResetColorAndGreyCompressionDefaults();
            ResetBitonalCompressionDefaults();
            ResetGeneralCompressionDefaults();
        }

        public static void ResetOcrOptions(bool bClearAll)
        {
            MainModule.OCROptions.Initialize();
            MainModule.OCROptions.languages.Initialize();
            // The dictionary list is built against the freshly initialized language list, passed
            // by reference. The same call is repeated after the default languages are selected
            // further down.
            MainModule.OCROptions.professionaldicts.Initialize(ref MainModule.OCROptions.languages);

            // Recognition is included by default only for product identifier 16.
            if (GuiProductID == 16)
                MainModule.OCROptions.includeRecognition = true;
            else
                MainModule.OCROptions.includeRecognition = false;

            MainModule.OCROptions.includeOCR = true;
            MainModule.OCROptions.includeICR = false;
            MainModule.OCROptions.includeBarcoding = false;
            MainModule.OCROptions.OCRType = PdfGUIConstants.OcrModeSpecifier.OCRMODE_ACCURATE;
            MainModule.OCROptions.numVotingEngines = 0;
            MainModule.OCROptions.confidence = 0;
            MainModule.OCROptions.rasterize = false;
            MainModule.OCROptions.firstPage = 0;
            MainModule.OCROptions.lastPage = 0;
            MainModule.OCROptions.alternation = PdfGUIConstants.AlternationTypes.ALTERNATE_NONE;
            MainModule.OCROptions.fastOCR = true;
            MainModule.OCROptions.checkSkew = true;
            MainModule.OCROptions.check2D = false;
            MainModule.OCROptions.exportTextFile = false;
            MainModule.OCROptions.exportFormat = PdfGUIConstants.cvAuxOutputType.OUTPUT_PLAIN_TEXT_ASCII;
            MainModule.OCROptions.auxMergeMode = PdfGUIConstants.cvAuxOcrMergeMode.PER_FILE_ONLY;
            MainModule.OCROptions.exportVerificationFile = false;
            MainModule.OCROptions.bTagOCRedPDFs = false;
            // The default language code from resources is selected before
            // SelectAllBasicLanguagesOnly. The dictionaries are then rebuilt against the resulting
            // language selection, and every dictionary is deselected.
            MainModule.OCROptions.languages.SelectLanguage(LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE);
            MainModule.OCROptions.languages.SelectAllBasicLanguagesOnly();
            MainModule.OCROptions.professionaldicts.Initialize(ref MainModule.OCROptions.languages);
            MainModule.OCROptions.professionaldicts.DeselectAll();
            MainModule.OCROptions.userDictionaryEnabled = false;
            MainModule.OCROptions.userDictionaryPath = "";
            MainModule.OCROptions.selectivity = 1;
            MainModule.OCROptions.textGrouping = PdfGUIConstants.OcrFormatSpecifier.OCR_FORMAT_LINES;
            MainModule.OCROptions.timeoutSec = 0;
            MainModule.OCROptions.wordsPerLine = 25;
            // A new Collection replaces the zone list instead of clearing it, so a reference that
            // something else still holds to the old list keeps its items.
            MainModule.OCROptions.zones.zoneList = new Microsoft.VisualBasic.Collection();
            MainModule.OCROptions.zones.useZones = false;
            // The path is computed at reset time from the GUI config folder, so it reflects the
            // product identifier and currver as they are now. A later SetProductLogic call does
            // not update it.
            MainModule.OCROptions.zones.filename = Path.Combine(GetGUIConfigFolder(), "ocrzones.dat");
            MainModule.OCROptions.bUseThreshold = false;
            MainModule.OCROptions.OCRConfidenceReport.active = false;
            MainModule.OCROptions.OCRConfidenceReport.format = 1;
            MainModule.OCROptions.OCRConfidenceReport.level = 2;
            MainModule.OCROptions.OCRConfidenceReport.measure = 0;
            MainModule.OCROptions.OCRConfidenceReport.unit = 0;
            MainModule.OCROptions.unicodeOutput = false;
            MainModule.OCROptions.bUseExistingOCRLayer = false;
        }
        public static void ResetDocumentFeatures()
        {
            MainModule.DocumentFeatures.linearize = true;
            MainModule.DocumentFeatures.thumbnailMode = PdfGUIConstants.ThumbnailSpecifier.THUMB_AUTO;
            MainModule.DocumentFeatures.DocInfo.UseCustom = false;
            MainModule.DocumentFeatures.DocInfo.Author = "";
            MainModule.DocumentFeatures.DocInfo.Title = "";
            MainModule.DocumentFeatures.DocInfo.Subject = "";
            MainModule.DocumentFeatures.DocInfo.Keywords = "";
            MainModule.DocumentFeatures.DocInfo.trapped = PdfGUIConstants.TrappingModeSpecifier.TRAPMODE_UNKNOWN;
            // Creating the table when it is null and then clearing it means that after this method
            // Metadata is always an empty, non-null Hashtable.
            if ((MainModule.DocumentFeatures.Metadata == null))
            {
                MainModule.DocumentFeatures.Metadata = new System.Collections.Hashtable();
            }
            MainModule.DocumentFeatures.Metadata.Clear();
            MainModule.DocumentFeatures.ViewerPrefs.UseCustom = false;
            MainModule.DocumentFeatures.ViewerPrefs.FullScreenMode = false;
            MainModule.DocumentFeatures.ViewerPrefs.FitToWindow = false;
            MainModule.DocumentFeatures.ViewerPrefs.CenterImage = false;
            MainModule.DocumentFeatures.ViewerPrefs.DisplayDocTitle = false;
            MainModule.DocumentFeatures.ViewerPrefs.ShowToolbar = true;
            MainModule.DocumentFeatures.ViewerPrefs.ShowMenubar = true;
            MainModule.DocumentFeatures.ViewerPrefs.PageLayout = PdfGUIConstants.PageLayoutSpecifier.PL_SINGLE_PAGE;
            MainModule.DocumentFeatures.ViewerPrefs.ShowWindowUI = true;
            MainModule.DocumentFeatures.ViewerPrefs.PageMode = PdfGUIConstants.PageModeSpecifier.PM_USE_NONE;
            MainModule.DocumentFeatures.ViewerPrefs.UseRTLOrder = false;
        }
        /// <summary>
        /// The colour and grey image-processing resets set the same values: threshold 175,
        /// CUTOFF_DOWN resampling at a value of 300 measured in DPI, and bicubic interpolation.
        /// </summary>
        public static void ResetColorImageProcOptions()
        {
            MainModule.CImageProcessingOptions.colorSmoothingLevel = PdfGUIConstants.SmoothingType.SMOOTHING_NONE;
            MainModule.CImageProcessingOptions.colorRemapping = PdfGUIConstants.ColorspaceRemappingType.REMAP_NONE;
            MainModule.CImageProcessingOptions.colorThreshold = 175;
            MainModule.CImageProcessingOptions.colorResampling.resample = true;
            MainModule.CImageProcessingOptions.colorResampling.cutoffType = PdfGUIConstants.ResamplingCutoffType.CUTOFF_DOWN;
            MainModule.CImageProcessingOptions.colorResampling.value = 300;
            MainModule.CImageProcessingOptions.colorResampling.valueType = PdfGUIConstants.ResamplingModifier.RESAMP_USE_DPI;
            MainModule.CImageProcessingOptions.colorResampling.interpolation = PdfGUIConstants.InterpolationParamSpecifier.BICUBIC;
        }
        public static void ResetGreyImageProcOptions()
        {
            MainModule.CImageProcessingOptions.greySmoothingLevel = PdfGUIConstants.SmoothingType.SMOOTHING_NONE;
            MainModule.CImageProcessingOptions.greyRemapping = PdfGUIConstants.ColorspaceRemappingType.REMAP_NONE;
            MainModule.CImageProcessingOptions.greyThreshold = 175;
            MainModule.CImageProcessingOptions.greyResampling.resample = true;
            MainModule.CImageProcessingOptions.greyResampling.cutoffType = PdfGUIConstants.ResamplingCutoffType.CUTOFF_DOWN;
            MainModule.CImageProcessingOptions.greyResampling.value = 300;
            MainModule.CImageProcessingOptions.greyResampling.valueType = PdfGUIConstants.ResamplingModifier.RESAMP_USE_DPI;
            MainModule.CImageProcessingOptions.greyResampling.interpolation = PdfGUIConstants.InterpolationParamSpecifier.BICUBIC;
        }

        public static void ResetBitonalImageProcOptions()
        {
            // Bitonal cleaning is on by default and despeckling is off. Bitonal resampling
            // otherwise matches the colour and grey defaults.
            MainModule.CImageProcessingOptions.useBitonalCleaning = true;
            MainModule.CImageProcessingOptions.useBitonalDespeckling = false;
            MainModule.CImageProcessingOptions.bitonalSmoothingLevel = PdfGUIConstants.SmoothingType.SMOOTHING_NONE;
            MainModule.CImageProcessingOptions.bitonalResampling.resample = true;
            MainModule.CImageProcessingOptions.bitonalResampling.cutoffType = PdfGUIConstants.ResamplingCutoffType.CUTOFF_DOWN;
            MainModule.CImageProcessingOptions.bitonalResampling.value = 300;
            MainModule.CImageProcessingOptions.bitonalResampling.valueType = PdfGUIConstants.ResamplingModifier.RESAMP_USE_DPI;
            MainModule.CImageProcessingOptions.bitonalResampling.interpolation = PdfGUIConstants.InterpolationParamSpecifier.BICUBIC;
        }

        public static void ResetPdfInputProcOptions()
        {
            MainModule.CImageProcessingOptions.pdfRasterization.rasterize = false;
            // The same -1 is written to DecompressionOptions.rasterization.dpi in
            // ResetDecompImageProcessingOptions.
            MainModule.CImageProcessingOptions.pdfRasterization.dpi = -1;
            MainModule.CImageProcessingOptions.pdfRasterization.colorTreatment = PdfGUIConstants.PdfInputSpecifier.PDF_COLORSPACE_AUTO;
            MainModule.CImageProcessingOptions.electronicPdfMetadataOptions.removeMetadata = false;
            MainModule.CImageProcessingOptions.electronicPdfMetadataOptions.optimizeContentStreams = false;
        }
        public static void ResetGeneralImageProcOptions()
        {
            MainModule.CImageProcessingOptions.bRemoveBlankPages = false;
            MainModule.CImageProcessingOptions.blankPageTolerance = 3;
            MainModule.CImageProcessingOptions.deskewImages = false;
            MainModule.CImageProcessingOptions.rotationOptions.rotationType = PdfGUIConstants.RotationTypeSpecifier.ROTATE_OPTION_NONE;
            // The angle keeps 90 while rotationType is NONE, so choosing a rotation type later
            // starts at 90 degrees. The rotation and inversion page ranges both reset to 0 through
            // 0 with no alternation.
            MainModule.CImageProcessingOptions.rotationOptions.rotationAngle = PdfGUIConstants.RotationAngleSpecifier.ROTATION_ANGLE_90;
            MainModule.CImageProcessingOptions.rotationOptions.firstPage = 0;
            MainModule.CImageProcessingOptions.rotationOptions.lastPage = 0;
            MainModule.CImageProcessingOptions.rotationOptions.alternation = PdfGUIConstants.AlternationTypes.ALTERNATE_NONE;
            MainModule.CImageProcessingOptions.rotationOptions.interpolation.bitonal = PdfGUIConstants.InterpolationParamSpecifier.NEAREST_NEIGHBOR;
            MainModule.CImageProcessingOptions.rotationOptions.interpolation.greyscale = PdfGUIConstants.InterpolationParamSpecifier.SMART_BICUBIC;
            MainModule.CImageProcessingOptions.rotationOptions.interpolation.color = PdfGUIConstants.InterpolationParamSpecifier.SMART_BICUBIC;
            MainModule.CImageProcessingOptions.inversionOptions.inversionType = PdfGUIConstants.InversionTypeSpecifier.INVERT_OPTION_NONE;
            MainModule.CImageProcessingOptions.inversionOptions.firstPage = 0;
            MainModule.CImageProcessingOptions.inversionOptions.lastPage = 0;
            MainModule.CImageProcessingOptions.inversionOptions.alternation = PdfGUIConstants.AlternationTypes.ALTERNATE_NONE;
            MainModule.CImageProcessingOptions.bitonalCropping.cropmode = PdfGUIConstants.CroppingType.CROPPING_NONE;
            // Only bitonal cropping gets a pad fill colour; grey and colour cropping reset just
            // the mode.
            MainModule.CImageProcessingOptions.bitonalCropping.padFillColor = PdfGUIConstants.CroppingFillColor.CROPCOLOR_WHITE;
            MainModule.CImageProcessingOptions.greyCropping.cropmode = PdfGUIConstants.CroppingType.CROPPING_NONE;
            MainModule.CImageProcessingOptions.colorCropping.cropmode = PdfGUIConstants.CroppingType.CROPPING_NONE;

        }

        /// <summary>
        /// Each call writes a separate part of CImageProcessingOptions, so the order of the calls
        /// does not matter.
        /// </summary>
        public static void ResetAllImageProcOptions()
        {
            ResetColorImageProcOptions();
            ResetGreyImageProcOptions();
            ResetBitonalImageProcOptions();
            ResetPdfInputProcOptions();
            ResetGeneralImageProcOptions();
        }

        /// <summary>
        /// Clears every stored password and turns decryption and encryption off. revision 3 and
        /// zero passwords are the values that a later enable starts from.
        /// </summary>
        public static void ResetSecurityOptions()
        {
            MainModule.SecurityOptions.inputFiles.decrypt = false;
            MainModule.SecurityOptions.inputFiles.passwordType = PdfGUIConstants.cvPasswordType.PWTYPE_OWNER_PASSWORD;
            MainModule.SecurityOptions.inputFiles.password = "";
            MainModule.SecurityOptions.outputFiles.encrypt = false;
            MainModule.SecurityOptions.outputFiles.revision = 3;
            MainModule.SecurityOptions.outputFiles.numPasswords = 0;
            MainModule.SecurityOptions.outputFiles.useInputPasswords = false;
            MainModule.SecurityOptions.outputFiles.ownerPassword = "";
            MainModule.SecurityOptions.outputFiles.userPassword = "";
        }
        public static void ResetDecompImageProcessingOptions()
        {
            MainModule.DecompressionOptions.rasterization.dpi = -1;
            MainModule.DecompressionOptions.rasterization.colorTreatment = PdfGUIConstants.PdfInputSpecifier.PDF_COLORSPACE_AUTO;
            MainModule.DecompressionOptions.rasterization.keepBackground = false;
        }
        /// <summary>
        /// Decompression keeps its own security structure, so ResetSecurityOptions does not touch
        /// it. Here only the encrypt flag is reset on the output side.
        /// </summary>
        public static void ResetDecompSecurityOptions()
        {
            MainModule.DecompSecurityOptions.inputFiles.decrypt = false;
            MainModule.DecompSecurityOptions.inputFiles.passwordType = PdfGUIConstants.cvPasswordType.PWTYPE_OWNER_PASSWORD;
            MainModule.DecompSecurityOptions.inputFiles.password = "";
            MainModule.DecompSecurityOptions.outputFiles.encrypt = false;
        }

        /// <summary>
        /// Bates start numbers go back to 1 on every call. The item lists and the watermark are
        /// emptied only when bClearAll is true and the header's left list is not null.
        /// </summary>
        public static void ResetAnnotationItems(bool bClearAll)
        {
            MainModule.HeaderAnnotations.batesStartNumber = 1;
            MainModule.FooterAnnotations.batesStartNumber = 1;
            if (!(MainModule.HeaderAnnotations.LeftItems == null))
            {
                if (bClearAll)
                {
                    int i;
                    // Each loop reads the count once, then removes the element at index 1 that
                    // many times, so items are taken from the front. For example, a count of 3
                    // gives three removals of index 1.
                    int loopTo = MainModule.HeaderAnnotations.LeftItems.Count;
                    for (i = 1; i <= loopTo; i++)
                        MainModule.HeaderAnnotations.LeftItems.Remove(1);
                    int loopTo1 = MainModule.HeaderAnnotations.CenterItems.Count;
                    for (i = 1; i <= loopTo1; i++)
                        MainModule.HeaderAnnotations.CenterItems.Remove(1);
                    int loopTo2 = MainModule.HeaderAnnotations.RightItems.Count;
                    for (i = 1; i <= loopTo2; i++)
                        MainModule.HeaderAnnotations.RightItems.Remove(1);
                    int loopTo3 = MainModule.FooterAnnotations.LeftItems.Count;
                    for (i = 1; i <= loopTo3; i++)
                        MainModule.FooterAnnotations.LeftItems.Remove(1);
                    int loopTo4 = MainModule.FooterAnnotations.CenterItems.Count;
                    for (i = 1; i <= loopTo4; i++)
                        MainModule.FooterAnnotations.CenterItems.Remove(1);
                    int loopTo5 = MainModule.FooterAnnotations.RightItems.Count;
                    for (i = 1; i <= loopTo5; i++)
                        MainModule.FooterAnnotations.RightItems.Remove(1);
                    int loopTo6 = MainModule.StampItems.Count;
                    for (i = 1; i <= loopTo6; i++)
                        MainModule.StampItems.Remove(1);
                    MainModule.Watermark.watermarked = false;
                    MainModule.Watermark.filename = "";
                    MainModule.Watermark.firstPage = 0;
                    MainModule.Watermark.lastPage = 0;
                    MainModule.Watermark.alternation = PdfGUIConstants.AlternationTypes.ALTERNATE_NONE;
                    // The watermark's opacity resets to 1 together with its file, page range and
                    // alternation.
                    MainModule.Watermark.opacity = 1;
                }
            }
        }
        /// <summary>
        /// The compression and OCR resets read GuiProductID and FeaturePermissions, and the OCR
        /// reset also derives a folder from currver, so all three must be set before this call.
        /// bClearAll is passed by reference but only read and handed on.
        /// </summary>
        public static void SetProgramDefaults(ref bool bClearAll)
        {
            ResetOutputSettingDefaults();
            ResetAllCompressionDefaults();
            ResetOcrOptions(bClearAll);
            ResetDocumentFeatures();
            ResetAllImageProcOptions();
            ResetSecurityOptions();
            ResetDecompImageProcessingOptions();
            ResetDecompSecurityOptions();
            ResetAnnotationItems(bClearAll);
        }

        /// <summary>
        /// Identifier 16 selects one product name and any other value selects the default. The
        /// result becomes the last folder level in GetGlobalSettingsFolder.
        /// </summary>
        public static string GetRegistryProductName()
        {
            string result;
            if (GuiProductID == 16)
                result = "Maestro";
            else
                result = "PdfCompressor";
            return result;
        }
        public static string GetGlobalSettingsFolder()
        {
            string result;
            string sAllUsers;
            // Version 5.0 changed the location of settings files to a more representative location in the file system
            if (!string.IsNullOrEmpty(MainModule.currver) && Conversion.Val(MainModule.currver) < 5.0)
            {
                // Reached only when currver is non-empty and Val of it is below 5.0. Val reads the
                // leading number, so "4.2.1" gives 4.2 and selects ProgramDir; an empty currver
                // goes to the profile-based branch.
                result = MainModule.ProgramDir;
            }
            else
            {
                // Environ returns an empty string when the variable is not set, and the next check
                // substitutes a fixed profile path in that case.
                sAllUsers = Interaction.Environ("ALLUSERSPROFILE");
                if (sAllUsers.Length == 0)
                {
                    sAllUsers = "C:\\Documents and Settings\\All Users";
                }
                // A profile path that contains ProgramData gets the vendor folder and then the
                // GetRegistryProductName result appended directly. For example, C:\ProgramData
                // becomes C:\ProgramData, then the vendor folder, then the product name.
                if (sAllUsers.Contains("ProgramData"))
                {
                    result = Path.Combine(sAllUsers, "SolneLin", GetRegistryProductName());
                }
                else
                {
                    // Any other profile path gets an Application Data level before the vendor and
                    // product folders. The format string holds the backslashes, and Path.Combine
                    // joins that relative path onto the profile path.
                    result = Path.Combine(sAllUsers, string.Format("Application Data\\{0}\\{1}", "SOLNELIN Technologies", GetRegistryProductName()));
                }
            }
            return result;
        }
        public static string GetUserSettingsFolder()
        {
            // User settings share the global folder, so per-user and machine-wide files end up in
            // the same place.
            return GetGlobalSettingsFolder();
        }
        public static string GetLogFileFolder()
        {
            // This getter and the ones after it only combine paths; none of them creates the
            // folder on disk.
            return Path.Combine(GetGlobalSettingsFolder(), "logs");
        }
        public static string GetBatchConfigFolder()
        {
            return Path.Combine(GetGlobalSettingsFolder(), "batch");
        }
        public static string GetWFConfigFolder()
        {
            return Path.Combine(GetGlobalSettingsFolder(), "watchedfolder");
        }
        public static string GetGUIConfigFolder()
        {
            return Path.Combine(GetGlobalSettingsFolder(), "GUI");
        }
        public static string GetFTPConfigFolder()
        {
            return Path.Combine(GetGlobalSettingsFolder(), "ftp");
        }
        public static string GetOrderNumFilePath()
        {
            return Path.Combine(GetGUIConfigFolder(), "ordernum.dat");
        }
        public static void SaveOrderNumber(string orderNum)
        {
            // The writer starts as null so the catch block can tell whether the file was opened
            // before it tries to close it.
            StreamWriter s = null;
            string filePath;

            // An empty order number is never written, so it cannot overwrite a saved one.
            if (orderNum.Length == 0)
                return;

            filePath = GetOrderNumFilePath();
            // The saved value is read first, and the file is written only when that value differs
            // from orderNum under ordinal, case-sensitive comparison, so an identical number
            // leaves the file untouched.
            if (string.CompareOrdinal(GetSavedOrderNumber(), orderNum) != 0)
            {
                try
                {
                    // Constructing a StreamWriter from a path creates or overwrites the file, so
                    // the file holds only the latest number, on its first line.
                    s = new StreamWriter(filePath);
                    s.WriteLine(orderNum);
                    s.Close();
                }
                catch (Exception ex1)
                {
                    // Any failure, such as a missing GUI folder, is recorded through ProjectData
                    // and then cleared. The caller sees no exception and the number is simply not
                    // saved.
                    ProjectData.SetProjectError(ex1);
                    var ex0 = ex1;
                    if (s != null)
                    {
                        s.Close();
                    }
                    ProjectData.ClearProjectError();
                }
            }
        }
        public static string GetSavedOrderNumber()
        {
            string result;
            StreamReader s = null;
            string retVal = "";
            string filePath;

            filePath = GetOrderNumFilePath();
            // A missing file returns an empty string, the same value that SaveOrderNumber compares
            // against.
            if (!File.Exists(filePath))
                return "";

            try
            {
                s = new StreamReader(filePath);
                // Only the first line is read, and it is trimmed. For an empty file ReadLine
                // returns null and the Trim call throws, so the catch leaves retVal as the empty
                // string.
                retVal = s.ReadLine().Trim();
                s.Close();
            }
            catch (Exception ex1)
            {
                ProjectData.SetProjectError(ex1);
                var ex0 = ex1;
                if (s != null)
                {
                    s.Close();
                }
                ProjectData.ClearProjectError();
            }
            result = retVal;
            return result;
        }
        /// <summary>
        /// Looks up searchParam in settings.ini inside the global settings folder and returns its
        /// value with surrounding double quotes removed. A missing file or a missing key returns an
        /// empty string.
        /// </summary>
        public static string ReadProgramSetting(string searchParam)
        {
            string result;
            string retVal = "";
            string line;
            string settingsFilePath;
            StreamReader infile;
            char[] splitter = { '=' };
            string setting, param;

            settingsFilePath = Path.Combine(GetGlobalSettingsFolder(), "settings.ini");
            if (File.Exists(settingsFilePath))
            {
                infile = new StreamReader(settingsFilePath);
                // Reads line by line until a key matches. At end of file the reader is closed and
                // the empty retVal is returned, so a missing key and a missing file give the same
                // result.
                while (true)
                {
                    line = infile.ReadLine();
                    if (line == null)
                    {
                        infile.Close();
                        return retVal;
                    }

                    // skip blank lines
                    if (line.Trim().Length == 0)
                        continue;

                    // skip comments
                    if (line.StartsWith(";"))
                        continue;

                    // skip section headers
                    if (line.StartsWith("["))
                        continue;

                    // grab the setting and the param
                    string[] pair;
                    // Splits on '='; the key is the trimmed text before it and the value is the
                    // trimmed text after it.
                    pair = line.Split(splitter);
                    setting = pair[0].Trim();
                    param = pair[1].Trim();
                    // Keys are compared ordinally, so case must match. Because section headers are
                    // skipped, the first matching key in any section wins.
                    if (string.CompareOrdinal(setting, searchParam) == 0 && param != null)
                        break;
                }

                // remove leading and trailing quote characters
                if (param.StartsWith("\"") & param.EndsWith("\""))
                {
                    // Strips one quote character from each end, so a line such as OutputDir =
                    // "C:\out" returns C:\out.
                    param = param.Substring(1, param.Length - 2);
                }

                // return the parameter value
                retVal = param;
                // The reader is closed here on the match path; the end-of-file path closes it
                // inside the loop.
                infile.Close();
            }
            result = retVal;
            return result;
        }
    }
}
