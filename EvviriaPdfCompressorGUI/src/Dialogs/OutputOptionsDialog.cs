/*
 * Edits a job's PDF output settings in a tabbed modal dialog: security, initial view, metadata,
 * tagging, thumbnails, page scaling and padding, and advanced flags. ShowOutputOptionsDialog
 * creates the dialog, passes the JobProperties and engine to Initialize, can preselect a tab by
 * caption, and on OK passes the same object to ApplyChanges. UpdateDialogFromJobData turns stored
 * codes, bit masks and hundredths of an inch into control states. UpdateJobDataFromDialog turns
 * them back, and buttonOK_Click repeats that encoding only to set ValuesModified, so the three
 * must change together. EnableDisableControls derives the dependent control states, and
 * CheckDataConsistency can block a tab change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Controls;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Services;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Class for creating an instance of the output options dialog and providing interactions for managing the values
    /// </summary>
    public partial class OutputOptionsDialog : AdvancedOptionsDialogBase
    {
        #region Internal and Private Types

        //Enumeration representing the permissions a user can grant to another user when allowing them to open a PDF (can be combined)
        [Flags]
        private enum AccessPermission
        {
            /// <summary>
            /// Each member is a single bit, so members combine with | into JobProps.access. The two
            /// print members are separate bits, and full-resolution printing is saved as Print |
            /// PrintHighQuality (0x0804).
            /// </summary>
            Print = 0x0004,
            Modify = 0x0008,
            Copy = 0x0010,
            Annotations = 0x0020,
            FillForms = 0x0100,
            ExtractContent = 0x0200,
            AssembleDocument = 0x0400,
            PrintHighQuality = 0x0800
        }

        //Enumeration representing the flags that the can be "ORed" together and stored in a the job properties
        //to track PDF layout flags.
        [Flags]
        private enum ViewerLayout
        {
            /// <summary>
            /// Single bits OR-ed into JobProps.viewerLayout. FitWindow through HideWindowControls
            /// each map to one checkbox, and DisplayDocTitle is set when comboBoxShow is on index
            /// 1.
            /// </summary>
            FullScreen = 0x0001,
            FitWindow = 0x0002,
            CenterWindow = 0x0004,
            HideMenubar = 0x0008,
            HideToolbar = 0x0010,
            HideWindowControls = 0x0020,
            DisplayDocTitle = 0x0040
        }

        #endregion
        #region Constants

        //Array used for mapping pull down indicies to their integer values
        private static readonly int[] _mapPageLayoutPulldown = { 0, 1, 2, 4, 6, 3, 5 };

        //Mapping of azoom integer values to their mapped pull down index #

        //         Zoom               Pull Down Indicies                                                 
        //     -------------------    -------------------------------------------------------------------
        //     || '-1' = FitPage ||   || "Default", "Actual Size", "FitPage", "FitWidth", "FitHeight", ||
        //     || '-2' = FitWidth||   || "FitVisible", "25%", "50%", "75%", "100%", "125%", "150%", 
        //     || '-3' = FitHeight ||   || "200%", "400%", "800%", "1600%", "2400%", "3200%", "6400%"   ||
        //     || '-4' = FitVisible||    ------------------------------------------------------------
        //     -------------------    
        //
        private static readonly int[] _mapInitialZoom = { 25, 50, 75, 100, 125, 150, 200, 400, 800, 1600, 2400, 3200, 6400 };

        #endregion
        #region Private Fields

        /// <summary>
        /// Index of the first percentage entry in comboBoxMagnification. Entries 0 to 5 are
        /// Default, Actual Size and the four fit modes, so _mapInitialZoom[i] appears at index i +
        /// 6. For example, 100 (i = 3) sits at index 9 and 400 (i = 7) at index 13.
        /// </summary>
        private const int ZOOM_STEP_OFFSET = 6;
        /// <summary>
        /// Created and initialized in the constructor, refreshed by UpdateDialogFromJobData and
        /// read through IsDemo.
        /// </summary>
        private Evviria.PdfcUtils.LocalProxy _licproxy;

        /// <summary>
        /// Read only by CheckDataConsistency for the segmentation-mask warning. It goes through
        /// _licproxy, so it works only once the constructor has finished.
        /// </summary>
        private bool IsDemo
        {
            get { return _licproxy.IsDemo(0u); }
        }

        #endregion
        #region Internal and Private Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public OutputOptionsDialog()
        {
            // Builds every control and wires the designer's handlers, including
            // tabControlOutputOptions_Selecting_1 and buttonOK_Click. All later steps need the
            // controls to exist.
            InitializeComponent();

            // Takes the layer-switch, text-layer-only and MRC-compression controls out of the
            // advanced flow panel, so the remaining items close up. The control objects stay
            // fields of the form, so loading and saving still read and write their values, and
            // those job settings pass through unchanged.
            RemoveRedundandControls();

            // These caption calls run before anything compares captions. ShowOutputOptionsDialog
            // matches tabs by Text, and EnableCustomScaling compares comboBoxScaleFormat.Text,
            // both against the texts in place after these calls.
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
            // Adds a second Selecting handler beside the designer's
            // tabControlOutputOptions_Selecting_1. Both run on every tab change, in subscription
            // order with the designer's first, and either one can cancel the change.
            tabControlOutputOptions.Selecting += tabControlOutputOptions_Selecting;
            tabControlOutputOptions.ResetTabPage(0);

            // The license proxy is created after the controls. IsDemo and the license refresh in
            // UpdateDialogFromJobData depend on it, so neither may be used before this point.
            _licproxy = new Evviria.PdfcUtils.LocalProxy();
            _licproxy.Initialize();
        }

        /// <summary>
        /// Returns true only when the user confirms with OK, and only then is jobProps passed to
        /// ApplyChanges. A cancelled dialog returns false without this method writing to jobProps.
        /// </summary>
        internal static bool ShowOutputOptionsDialog(JobProperties jobProps, IPdfCeJobEngine engine, string tabPageCaption)
        {
            // The using block disposes the dialog and its controls however it was closed.
            using (OutputOptionsDialog dlg = new OutputOptionsDialog())
            {
                dlg.Initialize(jobProps, engine);

                // A null or empty caption keeps the initial tab, and a caption that matches no tab
                // text is ignored.
                if (!string.IsNullOrEmpty(tabPageCaption))
                {
                    foreach (TabPage page in dlg.tabControlOutputOptions.TabPages)
                    {
                        // An exact, case-sensitive comparison with each tab's current Text. Only
                        // the first matching tab is selected.
                        if (page.Text == tabPageCaption)
                        {
                            dlg.tabControlOutputOptions.SelectedTab = page;
                            break;
                        }
                    }
                }

                // buttonOK carries the OK DialogResult set in the designer, and its Click handler,
                // buttonOK_Click, runs before ShowDialog returns.
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    // Runs after the window has closed but before the using block disposes it,
                    // while the controls still hold the user's values.
                    dlg.ApplyChanges(jobProps);
                    return true;
                }
            }

            // Reached on Cancel, on closing the window, or on any other result.
            return false;
        }

        /// <summary>
        /// Shared handler that the designer attaches to the security radio buttons, the password
        /// and content-copying checkboxes, the compatibility combo and the layer-switch checkbox.
        /// Any of those changes recomputes every dependent state.
        /// </summary>
        private void UpdateEnabledStatesEvent(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// Ensures that the tab contents are only being being for supported file formats
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Parameter control the event behavior</param>
        private void tabControlOutputOptions_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Passes the candidate page and the dialog's own Visible flag to the tab control. A
            // false result cancels the change, and the previous tab stays selected.
            if(!tabControlOutputOptions.IsTabSelected(e.TabPage, Visible))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens the same shared template help as buttonThumbnailFileTemplateHelp_Click.
        /// </summary>
        private void buttonPdfMetadataHelp_Click(object sender, EventArgs e)
        {
            RtfHelpDialog.ShowTemplateHelp(this);
        }

        /// <summary>
        /// Recomputes enabled and visible states from the current selections and can be called any
        /// number of times. It changes no user value except forcing text access on while content
        /// copying is checked. For PDF/A output, UpdateDialogFromJobData disables
        /// radioButtonSecuritySettings, and every security rule here keys off that Enabled flag, so
        /// the PDF/A lock survives this call.
        /// </summary>
        private void EnableDisableControls()
        {
            // security tab
            bool enableSecurityControls =
                       radioButtonNoSecurity.Checked == false
                    && radioButtonSecuritySettings.Enabled;
            // enableSecurityControls is true when either the copy radio or the custom-settings
            // radio is selected and the radios are not locked. The compatibility combo and the
            // level labels need the custom-settings radio itself to be both enabled and checked.
            labelCompatibility.Enabled = comboBoxCompatibility.Enabled =
                (labelLevelR9.Enabled = labelLevelR7.Enabled = labelLevelR5.Enabled = labelLevelR3.Enabled =
                    radioButtonSecuritySettings.Enabled && radioButtonSecuritySettings.Checked);
            // visiblity so as text control size can expand ...
            labelLevelR9.Visible = (comboBoxCompatibility.SelectedIndex == 3);
            // The four level labels share one location, so for indices 0 to 3 exactly one is
            // visible, and at -1 none is.
            labelLevelR7.Visible = (comboBoxCompatibility.SelectedIndex == 2);
            labelLevelR5.Visible = (comboBoxCompatibility.SelectedIndex == 1);
            // Index 0 shows the impaired-copy checkbox, which the designer places where the
            // text-access checkbox sits, instead of the content-copying and text-access pair.
            // Indices 1 to 3 show the pair instead.
            checkBoxEnableContentCopyingImpaired.Visible = labelLevelR3.Visible = (comboBoxCompatibility.SelectedIndex == 0);
            checkBoxEnableContentCopying.Visible = checkBoxEnableTextAccess.Visible =
                (comboBoxCompatibility.SelectedIndex == 1 || comboBoxCompatibility.SelectedIndex == 2 || comboBoxCompatibility.SelectedIndex == 3);
            // enable/disable
            textBoxOpenPassword.Enabled = checkBoxOpenPassword.Checked && enableSecurityControls;
            // Every permission control needs both the permissions-password checkbox and
            // enableSecurityControls. The open-password box, by contrast, depends only on its own
            // checkbox.
            textBoxPermissionsPassword.Enabled =
                labelAllowPrinting.Enabled = comboBoxAllowPrinting.Enabled =
                    labelAllowChanges.Enabled = comboBoxAllowChanges.Enabled =
                        checkBoxEnableContentCopying.Enabled =
                            checkBoxEnableTextAccess.Enabled =
                                checkBoxEnableContentCopyingImpaired.Enabled = checkBoxPermissionsPassword.Checked && enableSecurityControls;

            // The two password checkboxes are usable whenever security is neither off nor locked
            // by PDF/A.
            checkBoxOpenPassword.Enabled = enableSecurityControls;
            checkBoxPermissionsPassword.Enabled = enableSecurityControls;

            // Content copying implies text access, so the text-access box is forced on and greyed
            // out. Once copying is cleared it becomes editable again but keeps its checked state.
            if (checkBoxEnableContentCopying.Checked == true)
            {
                checkBoxEnableTextAccess.Checked = true;
                checkBoxEnableTextAccess.Enabled = false;
            }
            else
            {
                checkBoxEnableTextAccess.Enabled = checkBoxPermissionsPassword.Checked && enableSecurityControls;
            }

            // Struct tags
            radioButtonSimpleTagging.Enabled =
            radioButtonAdvancedReplaceExisting.Enabled =
            radioButtonKeepExistingTags.Enabled =
            radioButtonImproveTagging.Enabled = checkBoxAddStructTags.Checked;
            // Removing tags is also barred for PDF/A conformance level A, and the add-tags
            // checkbox itself is greyed out there. This runs after
            // checkBoxAddStructTags_CheckedChanged fires during loading, so it overrides that
            // handler's unconditional enabling of the Remove radio.
            radioButtonRemoveTagging.Enabled = !JobProps.HasPdfaConfLevelAOutput && checkBoxAddStructTags.Checked;
            checkBoxAddStructTags.Enabled = !JobProps.HasPdfaConfLevelAOutput;

            // custom page scale
            EnableCustomScaling();

            // The text-layer-only checkbox follows the layer-switch checkbox. Both are off the
            // panel, but their states are still kept here.
            checkBoxDisplayTextLayerOnly.Enabled = checkBoxEnableLayerSwitches.Checked;
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Returns to the first tab and passes JobProps and Engine on to the tab control.
        /// </summary>
        protected override void AfterInitialize()
        {
            tabControlOutputOptions.ResetTabPage(0);
            tabControlOutputOptions.Initialize(JobProps, Engine);
        }

        /// <summary>
        /// Copies every job value into the controls, turning stored codes into dropdown indices and
        /// scaled units into display values. It calls EnableDisableControls last, so dependent
        /// states reflect what was loaded.
        /// </summary>
        protected override void UpdateDialogFromJobData()
        {
            checkBoxCreateThumbnailFiles.Checked = JobProps.thumbOut;
            textBoxThumbnailWidth.Value = JobProps.thumbX;            // record in pixels
            textBoxThumbnailHeight.Value = JobProps.thumbY;           // record in pixels
            textBoxThumbnailQuality.Value = JobProps.thumbQ;
            textBoxThumbnailNameTemplate.Text = JobProps.thumbTpl;
            checkBoxFirstPageOnly.Checked = JobProps.thumbFirst;

            // Code 1 selects Off and 2 selects On. Any other value, including 0, selects Auto and
            // is saved back as 0.
            switch (JobProps.pageThumbMode)
            {
                case 1: // off
                    radioButtonThumbOff.Checked = true;
                    break;
                case 2: // on
                    radioButtonThumbOn.Checked = true;
                    break;
                default:
                    radioButtonThumbAuto.Checked = true;
                    break;
            }

            // The designer wires this handler to Click, which a programmatic Checked change does
            // not raise. It is therefore called directly here so the thumbnail fields match the
            // loaded checkbox.
            checkBoxCreateThumbnailFiles_CheckedChanged(null, null);

            try
            {
                // Refreshes the license data before anything reads IsDemo. Any exception is
                // swallowed, so the dialog still opens.
                _licproxy.UpdateLicenseData();
            }
            catch
            {
                //plugin should not generate exceptions, code is fail-safe operable
            }

            // Cleared first so a non-PDF/A job never shows the notice. The PDF/A branch below
            // shows it again.
            labelPdfaMessage.Visible = false;

            // The three radios are re-enabled before one is chosen. Only the PDF/A branch disables
            // them again, and EnableDisableControls derives the rest of the security section from
            // radioButtonSecuritySettings.Enabled.
            radioButtonNoSecurity.Enabled
                = radioButtonSecuritySettings.Enabled = radioButtonCopySecuritySettings.Enabled = true;

            // Values outside 0 to 2 leave the designer default, No security, selected, and saving
            // then writes 0.
            switch (JobProps.secMode)
            {
                case 0: // no security
                    radioButtonNoSecurity.Checked = true;
                    break;
                case 1: // copy security
                    radioButtonCopySecuritySettings.Checked = true;
                    break;
                case 2: // security settings
                    radioButtonSecuritySettings.Checked = true;
                    break;
            }

            // compatibility is stored as the dropdown index itself, 0 to 3. It also decides which
            // of the two decodings of access follows.
            comboBoxCompatibility.SelectedIndex = JobProps.compatibility;
            checkBoxOpenPassword.Checked = JobProps.needOpenPass;
            textBoxOpenPassword.Text = JobProps.GetUncryptedPassword(2); // open password
            checkBoxPermissionsPassword.Checked = JobProps.needPermPass;
            textBoxPermissionsPassword.Text = JobProps.GetUncryptedPassword(3); // permissions password

            // Index 0 uses a smaller model: printing is only on (1) or off (0). The changes index
            // is built from two bits, Annotations adding 1 and Modify adding 2. For example,
            // access 0x28 has both bits and selects index 3.
            if (JobProps.compatibility == 0)
            {
                comboBoxAllowPrinting.SelectedIndex = (((JobProps.access & (int)AccessPermission.Print) == 0) ? 0 : 1);

                int selectIndex = ((((JobProps.access & (int)AccessPermission.Annotations) == 0) ? 0 : 1) |
                                   (((JobProps.access & (int)AccessPermission.Modify) == 0) ? 0 : 2));

                comboBoxAllowChanges.SelectedIndex = selectIndex;
            }
            else
            {

                // For the other levels, Print alone selects low resolution (1), and Print together
                // with PrintHighQuality selects full resolution (2). PrintHighQuality without
                // Print still selects 0.
                if ((JobProps.access & (int)AccessPermission.Print) == 0)
                {
                    comboBoxAllowPrinting.SelectedIndex = 0;
                }
                else
                {
                    comboBoxAllowPrinting.SelectedIndex =
                        ((JobProps.access & (int)AccessPermission.PrintHighQuality) != 0) ? 2 : 1;
                }

                // Decoded by precedence because saving stores several bits per entry. Entry 4
                // saves Modify|Annotations|FillForms (0x128) and entry 3 saves
                // Annotations|FillForms (0x120). Modify must therefore be tested before
                // Annotations, and Annotations before FillForms, for each entry to load back into
                // itself.
                if ((JobProps.access & (int)AccessPermission.AssembleDocument) != 0)
                {
                    comboBoxAllowChanges.SelectedIndex = 1; // Inserting, deleting, rotating pages.
                }
                else if ((JobProps.access & (int)AccessPermission.Modify) != 0)
                {
                    comboBoxAllowChanges.SelectedIndex = 4; // All except extracting pages.
                }
                else if ((JobProps.access & (int)AccessPermission.Annotations) != 0)
                {
                    comboBoxAllowChanges.SelectedIndex = 3; // Commenting, filling in form fields, and signing.
                }
                else if ((JobProps.access & (int)AccessPermission.FillForms) != 0)
                {
                    comboBoxAllowChanges.SelectedIndex = 2; // Filling in form fields and signing.
                }
                else
                {
                    comboBoxAllowChanges.SelectedIndex = 0; // none
                }
            }

            // Both copy checkboxes take the same Copy bit. Only one of them is visible for any
            // compatibility index, and saving reads the visible one.
            checkBoxEnableContentCopyingImpaired.Checked =
                checkBoxEnableContentCopying.Checked = ((JobProps.access & (int)AccessPermission.Copy) != 0);

            checkBoxEnableTextAccess.Checked = ((JobProps.access & (int)AccessPermission.ExtractContent) != 0);

            // PDF/A output locks the whole security section and shows the notice. The
            // output-intent combo is usable only in this case.
            if (JobProps.HasPdfaOutput)
            {
                radioButtonNoSecurity.Enabled =
                    radioButtonCopySecuritySettings.Enabled =
                        radioButtonSecuritySettings.Enabled =
                            comboBoxCompatibility.Enabled =
                                checkBoxOpenPassword.Enabled =
                                    textBoxOpenPassword.Enabled =
                                        checkBoxPermissionsPassword.Enabled =
                                            textBoxPermissionsPassword.Enabled =
                                                comboBoxAllowPrinting.Enabled =
                                                    comboBoxAllowChanges.Enabled =
                                                        checkBoxEnableContentCopying.Enabled =
                                                            checkBoxEnableTextAccess.Enabled =
                                                                checkBoxEnableContentCopyingImpaired.Enabled = false;
                labelPdfaMessage.Visible = true;
                labelOutputIntent.Enabled = comboBoxOutputIntent.Enabled = true;
            }
            else
            {
                labelOutputIntent.Enabled = comboBoxOutputIntent.Enabled = false;
            }

            // docLayout is 1-based. The clamp keeps any stored value within the four entries, so 0
            // loads as index 0 and 9 as index 3.
            comboBoxNavigationTab.SelectedIndex =
                Math.Max(0, Math.Min(comboBoxNavigationTab.Items.Count - 1, JobProps.docLayout - 1));

            // _mapPageLayoutPulldown is indexed by the stored code and holds the dropdown index.
            // For example, stored 3 shows entry 4, stored 4 shows entry 6 and stored 5 shows entry
            // 3. Codes outside 0 to 6 show Default.
            comboBoxPageLayout.SelectedIndex =
                JobProps.pageLayout >= 0 && JobProps.pageLayout < _mapPageLayoutPulldown.Length
                    ? _mapPageLayoutPulldown[JobProps.pageLayout]
                    : 0;

            // 0 is Default, and -1 to -3 are the three fit modes. -4, -5 and -6 all share the
            // fit-visible entry, and any other negative value falls back to Default.
            switch (JobProps.initialZoom)
            {
                case 0:
                    comboBoxMagnification.SelectedIndex = 0; // Default
                    break;
                case -1: // FitPage
                    comboBoxMagnification.SelectedIndex = 2; // FitPage
                    break;
                case -2: // FitWidth
                    comboBoxMagnification.SelectedIndex = 3; // FitWidth
                    break;
                case -3: // FitHeight
                    comboBoxMagnification.SelectedIndex = 4; // FitHeight
                    break;
                case -4: // FitVisible
                case -5:
                case -6:
                    comboBoxMagnification.SelectedIndex = 5;
                    break;
                default:
                    if (JobProps.initialZoom < 0)
                    {
                        comboBoxMagnification.SelectedIndex = 0; // Default
                    }
                    else
                    {
                        // A positive zoom selects the largest listed factor not above it, because
                        // the ascending loop keeps overwriting. So 110 shows 100% (index 9), 10
                        // stays Default, and a stored 100 shows the 100% entry rather than Actual
                        // Size.
                        comboBoxMagnification.SelectedIndex = 0; // Default
                        for (int i = 0; i < _mapInitialZoom.Length; ++i)
                        {
                            // match closest zoom factor
                            if (JobProps.initialZoom >= _mapInitialZoom[i])
                            {
                                comboBoxMagnification.SelectedIndex = i + ZOOM_STEP_OFFSET; // zoom factors in dropdown start at 6
                            }
                        }
                    }
                    break;
            }

            // initialPage is zero-based, while the box shows it one-based, so a stored 0 displays
            // as page 1.
            textBoxOpenToPage.Value = JobProps.initialPage + 1;

            checkBoxResizeWindowInitialPage.Checked = (JobProps.viewerLayout & (int) ViewerLayout.FitWindow) != 0;
            checkBoxCenterWindow.Checked = (JobProps.viewerLayout & (int) ViewerLayout.CenterWindow) != 0;
            checkBoxFullScreenMode.Checked = (JobProps.viewerLayout & (int) ViewerLayout.FullScreen) != 0;
            comboBoxShow.SelectedIndex = ((JobProps.viewerLayout & (int) ViewerLayout.DisplayDocTitle) == 0 ? 0 : 1);
            checkBoxHideMenuBar.Checked = (JobProps.viewerLayout & (int) ViewerLayout.HideMenubar) != 0;
            checkBoxHideToolBars.Checked = (JobProps.viewerLayout & (int) ViewerLayout.HideToolbar) != 0;
            checkBoxHideWindowControls.Checked = (JobProps.viewerLayout & (int) ViewerLayout.HideWindowControls) != 0;

            textBoxMetadataTitle.Text = JobProps.title;
            textBoxMetadataAuthor.Text = JobProps.author;
            textBoxMetadataSubject.Text = JobProps.subject;
            textBoxMetadataKeywords.Text = JobProps.keywords;

            // pageScaleFormat is the dropdown index itself. Index 6 is the custom entry:
            // CheckDataConsistency validates it by index, while EnableCustomScaling recognises it
            // by its text.
            comboBoxScaleFormat.SelectedIndex = JobProps.pageScaleFormat;

            // For example, a stored width of 850 shows as 8.5 with unit 1 and as 850 with unit 0.
            if (JobProps.pageScaleUnit == 0) // mm
            {
                comboBoxScaleUnit.SelectedIndex = 0;
                numericScaleWidth.Value = JobProps.pageScaleWidth;
                numericScaleHeight.Value = JobProps.pageScaleHeight;
            }
            else // inch x 100
            {
                comboBoxScaleUnit.SelectedIndex = 1;
                numericScaleWidth.Value = JobProps.pageScaleWidth / 100.0;
                numericScaleHeight.Value = JobProps.pageScaleHeight / 100.0;
            }

            // Setting Checked raises the designer-wired CheckedChanged handlers, which enable the
            // padding group and the stroke controls. If a value stays false, no event fires and
            // the designer's disabled state remains.
            checkBoxPaddingEnabled.Checked = JobProps.pagePaddingEnabled;
            checkBoxPaddingStroke.Checked = JobProps.pagePaddingStroke;
            // The stroke color is stored as a Win32 color integer. In the dialog it lives only in
            // the swatch label's BackColor.
            labelPaddingStrokeColor.BackColor = System.Drawing.ColorTranslator.FromWin32(JobProps.pagePaddingStrokeColor);

            // Padding uses the same unit scheme as scaling, so a stored 25 with unit 1 shows as
            // 0.25.
            if (JobProps.pagePaddingUnit == 0) // mm
            {
                comboBoxPaddingUnit.SelectedIndex = 0;
                numericPaddingValue.Value = JobProps.pagePadding;
            }
            else // inch x 100
            {
                comboBoxPaddingUnit.SelectedIndex = 1;
                numericPaddingValue.Value = JobProps.pagePadding / 100.0;
            }

            checkBoxFastWebView.Checked = JobProps.linearized;
            checkBoxEnableLayerSwitches.Checked = JobProps.layer;
            checkBoxDisplayTextLayerOnly.Checked = JobProps.layerOff;
            checkBoxWriteLocallyAndMove.Checked = JobProps.copyOut;
            checkBoxUseObjectStreams.Checked = JobProps.useObjectStreams;
            checkBoxCopyBookmarksAndMetadata.Checked = JobProps.copyBookmarks;
            checkBoxIgnoreMetadataErr.Checked = JobProps.ignoreCorruptXMP;
            checkBoxExportSegmentationMask.Checked = JobProps.exportMask;

            // When the checkbox is disabled here, the export warning in CheckDataConsistency
            // ignores it, but its checked value is still saved.
            checkBoxExportSegmentationMask.Enabled = (JobProps.profile != 3); // automatic MRC profile

            // outputIntentIcc is 1-based. A stored value of 0 or less shows the first entry, and
            // saving then writes 1.
            comboBoxOutputIntent.SelectedIndex = JobProps.outputIntentIcc > 0 ? JobProps.outputIntentIcc - 1 : 0;

            // For PDF/A level A the checkbox is forced on, and EnableDisableControls disables it.
            // Tag records the job's own addStructTags value: "Checked" for true, null for false.
            // Saving reads Tag in this mode, so the forced check never changes the stored flag.
            if (JobProps.HasPdfaConfLevelAOutput)
            {
                checkBoxAddStructTags.Checked = true;
                checkBoxAddStructTags.Tag = JobProps.addStructTags ? "Checked" : null;
            }
            else
            {
                checkBoxAddStructTags.Checked = JobProps.addStructTags;
                checkBoxAddStructTags.Tag = null;
            }

            // The four stored flags select exactly one radio, in the precedence Simple, Improve,
            // Keep, Remove, then Replace when no flag is set. Each condition excludes the higher
            // ones. For example, saving Improve also stores keepExistingTags as true, and the
            // !improveExistingTagging term stops Keep from claiming it.
            radioButtonAdvancedReplaceExisting.Checked = !JobProps.disableAdvancedStructTagsEngine &&
                                                         !JobProps.keepExistingTags &&
                                                         !JobProps.improveExistingTagging &&
                                                         !JobProps.removeTagging;

            radioButtonKeepExistingTags.Checked = JobProps.keepExistingTags &&
                                                  !JobProps.disableAdvancedStructTagsEngine &&
                                                  !JobProps.improveExistingTagging;

            radioButtonImproveTagging.Checked = JobProps.improveExistingTagging &&
                                                 !JobProps.disableAdvancedStructTagsEngine;

            radioButtonSimpleTagging.Checked = JobProps.disableAdvancedStructTagsEngine;

            radioButtonRemoveTagging.Checked = JobProps.removeTagging &&
                                                 !JobProps.disableAdvancedStructTagsEngine &&
                                                 !JobProps.keepExistingTags &&
                                                 !JobProps.improveExistingTagging;

            // Runs last, so enabled states match the loaded values and override whatever the
            // handlers fired during loading set.
            EnableDisableControls();

        }

        /// <summary>
        /// Writes every control value back into JobProps using the inverse mappings of
        /// UpdateDialogFromJobData. buttonOK_Click repeats this encoding, so any change here needs
        /// the same change there.
        /// </summary>
        protected override void UpdateJobDataFromDialog()
        {
            JobProps.thumbOut = checkBoxCreateThumbnailFiles.Checked;
            JobProps.thumbX = textBoxThumbnailWidth.Value;
            JobProps.thumbY = textBoxThumbnailHeight.Value;
            JobProps.thumbQ = textBoxThumbnailQuality.Value;
            JobProps.thumbTpl = textBoxThumbnailNameTemplate.Text;
            JobProps.thumbFirst = checkBoxFirstPageOnly.Checked;
            // thumbnail is always cleared, which is why buttonOK_Click counts a stored true as a
            // modification.
            JobProps.thumbnail = false;

            if (radioButtonThumbOff.Checked)
            {
                JobProps.pageThumbMode = 1; // off
            }
            else if (radioButtonThumbOn.Checked)
            {
                JobProps.pageThumbMode = 2; // on
            }
            else
            {
                JobProps.pageThumbMode = 0; // auto
            }

            // One of the three radios is always checked, so secMode is always written.
            if (radioButtonNoSecurity.Checked)
            {
                JobProps.secMode = 0; // no security
            }
            else if (radioButtonCopySecuritySettings.Checked)
            {
                JobProps.secMode = 1; // copy security
            }
            else if (radioButtonSecuritySettings.Checked)
            {
                JobProps.secMode = 2; // security settings
            }

            JobProps.compatibility = comboBoxCompatibility.SelectedIndex;
            JobProps.needOpenPass = checkBoxOpenPassword.Checked;
            JobProps.SetEncryptedPassword(2, textBoxOpenPassword.Text); // open password
            JobProps.needPermPass = checkBoxPermissionsPassword.Checked;
            JobProps.SetEncryptedPassword(3, textBoxPermissionsPassword.Text); // permissions password

            // The mask is built from zero, so stored bits that no current control represents are
            // dropped. It is assigned to JobProps.access further down, after the metadata fields.
            int nAccessMask = 0;

            // Reads the compatibility value just written, so it matches the dropdown. At index 0,
            // printing entry 1 adds Print, and changes entries 1 to 3 reverse the load encoding (1
            // Annotations, 2 Modify, 3 both). Entries without a case, such as printing 2 or
            // changes 4, add nothing.
            if (JobProps.compatibility == 0)
            {
                switch (comboBoxAllowPrinting.SelectedIndex)
                {
                    case 0: // None
                        break;
                    case 1: // Low Resolution
                        nAccessMask |= (int)AccessPermission.Print;
                        break;
                }

                switch (comboBoxAllowChanges.SelectedIndex)
                {
                    case 1:
                        nAccessMask |= (int)AccessPermission.Annotations;
                        break;
                    case 2:
                        nAccessMask |= (int)AccessPermission.Modify;
                        break;
                    case 3:
                        nAccessMask |= (int)(AccessPermission.Modify | AccessPermission.Annotations);
                        break;
                    case 0: // None
                        break;
                }

                // At index 0 only the impaired-copy checkbox counts, since it is the one visible
                // for that index.
                if (checkBoxEnableContentCopyingImpaired.Checked)
                {
                    nAccessMask |= (int)AccessPermission.Copy;
                }
            }
            else
            {
                // At the other levels, full-resolution printing sets PrintHighQuality together
                // with Print (0x0804), which loads back as entry 2.
                switch (comboBoxAllowPrinting.SelectedIndex)
                {
                    case 0: // None
                        break;
                    case 1: // low-resolution
                        nAccessMask |= (int)AccessPermission.Print;
                        break;
                    case 2: // high-resolution
                        nAccessMask |= (int)AccessPermission.PrintHighQuality;
                        nAccessMask |= (int)AccessPermission.Print;
                        break;
                }

                // Each entry stores the bits its loader tests first. For example, entry 4 gives
                // 0x128 and loads back through the Modify test.
                switch (comboBoxAllowChanges.SelectedIndex)
                {
                    case 1: //Inserting, deleting, and rotating pages
                        nAccessMask |= (int)AccessPermission.AssembleDocument;
                        break;
                    case 2: //filling in form fields and signing
                        nAccessMask |= (int)AccessPermission.FillForms;
                        break;
                    case 3: // Commenting, filling in form fields, and signing:
                        nAccessMask |= ((int)AccessPermission.Annotations | (int)AccessPermission.FillForms);
                        break;
                    case 4: // All except extracting pages
                        nAccessMask |= ((int)AccessPermission.Modify | (int)AccessPermission.Annotations | (int)AccessPermission.FillForms);
                        break;
                    case 0: // None
                        break;
                }

                if (checkBoxEnableContentCopying.Checked)
                {
                    nAccessMask |= (int)AccessPermission.Copy;
                }

                // While content copying is checked, EnableDisableControls forces text access on,
                // so copying then also brings ExtractContent into the mask.
                if (checkBoxEnableTextAccess.Checked)
                {
                    nAccessMask |= (int)AccessPermission.ExtractContent;
                }
            }

            // Stored 1-based, the inverse of the clamped load.
            JobProps.docLayout = comboBoxNavigationTab.SelectedIndex + 1;

            // A reverse lookup in _mapPageLayoutPulldown: dropdown entry 6 is found at position 4,
            // so pageLayout becomes 4. If nothing matches, the value stays 0.
            JobProps.pageLayout = 0;
            for (int i = 0; i < _mapPageLayoutPulldown.Length; ++i)
            {
                if (comboBoxPageLayout.SelectedIndex == _mapPageLayoutPulldown[i])
                {
                    JobProps.pageLayout = i;
                    break;
                }
            }

            switch (comboBoxMagnification.SelectedIndex)
            {
                case 0: // Default
                    JobProps.initialZoom = 0;
                    break;
                case 1: // Actual Size
                    JobProps.initialZoom = 100;
                    break;
                case 2:
                    JobProps.initialZoom = -1; // FitPage
                    break;
                case 3:
                    JobProps.initialZoom = -2; // FitWidth
                    break;
                case 4:
                    JobProps.initialZoom = -3; // FitHeight
                    break;
                case 5:
                    // Dropdown index 5 is saved as -5, unless the job already holds one of the
                    // fit-visible values -4 to -6 that load into it.
                    if (JobProps.initialZoom > -4 || JobProps.initialZoom < -6)
                        JobProps.initialZoom = -5;
                    break;
                default: // In-between zoom factors are listed after index value 5
                    // Dropdown indices 6 to 18 map to positions 0 to 12, so index 13 saves 400 and
                    // index 9 saves 100.
                    JobProps.initialZoom = _mapInitialZoom[comboBoxMagnification.SelectedIndex - ZOOM_STEP_OFFSET];
                    break;
            }

            // Converted back to zero-based, so page 1 is stored as 0.
            JobProps.initialPage = textBoxOpenToPage.Value - 1;

            // Cleared first, so only the seven flags the controls represent can be set, and any
            // other stored bits are discarded.
            JobProps.viewerLayout = 0;
            JobProps.viewerLayout |= (checkBoxResizeWindowInitialPage.Checked ? (int) ViewerLayout.FitWindow : 0);
            JobProps.viewerLayout |= (checkBoxCenterWindow.Checked ? (int) ViewerLayout.CenterWindow : 0);
            JobProps.viewerLayout |= (checkBoxFullScreenMode.Checked ? (int) ViewerLayout.FullScreen : 0);
            JobProps.viewerLayout |= (comboBoxShow.SelectedIndex == 1 ? (int) ViewerLayout.DisplayDocTitle : 0);
            JobProps.viewerLayout |= (checkBoxHideMenuBar.Checked ? (int) ViewerLayout.HideMenubar : 0);
            JobProps.viewerLayout |= (checkBoxHideToolBars.Checked ? (int) ViewerLayout.HideToolbar : 0);
            JobProps.viewerLayout |= (checkBoxHideWindowControls.Checked ? (int) ViewerLayout.HideWindowControls : 0);

            JobProps.title = textBoxMetadataTitle.Text;
            JobProps.author = textBoxMetadataAuthor.Text;
            JobProps.subject = textBoxMetadataSubject.Text;
            JobProps.keywords = textBoxMetadataKeywords.Text;

            // Uses the mask built from the visible permission controls. The mask is computed and
            // stored whichever security mode is chosen.
            JobProps.access = nAccessMask;

            JobProps.copyBookmarks = checkBoxCopyBookmarksAndMetadata.Checked;
            JobProps.ignoreCorruptXMP = checkBoxIgnoreMetadataErr.Checked;

            JobProps.pageScaleFormat = comboBoxScaleFormat.SelectedIndex;

            // Casting truncates: 210.9 mm saves as 210, and 8.267 in saves as 826.
            if (comboBoxScaleUnit.SelectedIndex == 0) // mm?
            {
                JobProps.pageScaleUnit = 0;
                JobProps.pageScaleWidth = (int)numericScaleWidth.Value;
                JobProps.pageScaleHeight = (int)numericScaleHeight.Value;
            }
            else // inch
            {
                JobProps.pageScaleUnit = 1;
                JobProps.pageScaleWidth = (int)(numericScaleWidth.Value * 100.0);
                JobProps.pageScaleHeight = (int)(numericScaleHeight.Value * 100.0);
            }

            JobProps.pagePaddingEnabled = checkBoxPaddingEnabled.Checked;
            JobProps.pagePaddingStroke = checkBoxPaddingStroke.Checked;
            // The swatch color goes back in the same Win32 integer form it was loaded from.
            JobProps.pagePaddingStrokeColor = System.Drawing.ColorTranslator.ToWin32(labelPaddingStrokeColor.BackColor);

            if (comboBoxPaddingUnit.SelectedIndex == 0) // mm
            {
                JobProps.pagePaddingUnit = 0;
                // Truncates the same way as scaling, so 0.255 in saves as 25.
                JobProps.pagePadding = (int)numericPaddingValue.Value;
            }
            else // inch
            {
                JobProps.pagePaddingUnit = 1;
                JobProps.pagePadding = (int)(numericPaddingValue.Value * 100.0);
            }

            JobProps.linearized = checkBoxFastWebView.Checked;
            JobProps.layer = checkBoxEnableLayerSwitches.Checked;
            JobProps.layerOff = checkBoxDisplayTextLayerOnly.Checked;
            JobProps.copyOut = checkBoxWriteLocallyAndMove.Checked;
            JobProps.useObjectStreams = checkBoxUseObjectStreams.Checked;


            JobProps.exportMask = checkBoxExportSegmentationMask.Checked;

            // Always at least 1, so a stored 0 becomes 1 after saving.
            JobProps.outputIntentIcc = 1 + comboBoxOutputIntent.SelectedIndex;

            // For PDF/A level A the forced checkbox is ignored, and the Tag set during loading
            // carries the job's original flag back unchanged.
            if (JobProps.HasPdfaConfLevelAOutput)
            {
                JobProps.addStructTags = (checkBoxAddStructTags.Tag != null);
            }
            else
            {
                JobProps.addStructTags = checkBoxAddStructTags.Checked;
            }

            // Exactly one radio in the group is checked after loading, so exactly one of these
            // flags is true, plus keepExistingTags when Improve is chosen.
            JobProps.disableAdvancedStructTagsEngine = radioButtonSimpleTagging.Checked;
            JobProps.keepExistingTags = radioButtonKeepExistingTags.Checked;
            JobProps.improveExistingTagging = radioButtonImproveTagging.Checked;
            // Improve implies keep, so the stored pair is then both true, which the load
            // precedence still reads as Improve.
            if (JobProps.improveExistingTagging)
            {
                JobProps.keepExistingTags = JobProps.improveExistingTagging;
            }
            JobProps.removeTagging = radioButtonRemoveTagging.Checked;
        }

        /// <summary>
        /// Character filter applied to the passwords. Anything above 255 fails, such as '€'
        /// (U+20AC). Below 0x18 only tab, line feed and carriage return pass, and 0x7F, 0x9F and
        /// 0xAC to 0xAE fail. Everything else up to 255 passes, such as 'é' (0xE9) and 0x18 to
        /// 0x1F.
        /// </summary>
        private bool isPdfDocEncodingChar(char c)
        {
            if (c > 255)
            {
                return false;
            }

            if (c < 0x18)
            {
                if (c != '\u0009' && c != '\n' && c != '\r')
                {
                    return false;
                }
            }
            else if(c == 0x7f || c == 0x9f || (c > 0xab && c < 0xaf))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs before every tab change through tabControlOutputOptions_Selecting_1 and returns
        /// false at the first failure, showing a message where one is given. The checks run in this
        /// order: required passwords, password characters, thumbnail ranges, mask warning,
        /// open-to-page, then the custom scale.
        /// </summary>
        protected override bool CheckDataConsistency()
        {
            // With custom security settings, at least one password must be required, and each
            // required password must be non-empty. For example, a ticked but blank open password
            // fails even when a permissions password is set.
            if (radioButtonSecuritySettings.Checked &&
                ((!checkBoxOpenPassword.Checked && !checkBoxPermissionsPassword.Checked) ||
                 (checkBoxOpenPassword.Checked && string.IsNullOrEmpty(textBoxOpenPassword.Text)) ||
                 (checkBoxPermissionsPassword.Checked && string.IsNullOrEmpty(textBoxPermissionsPassword.Text))))
            {
                MessageBox.Show(this, Strings.MSG_WARN_PDF_SECURITY_NO_PASSWORD,
                                Res.PRODUCTNAME, MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return false;
            }

            
            // Called on every validation pass, so this warning can appear on each tab change, and
            // validation continues after it.
            Warnings.WarnPdfaVsTagging(JobProps.outputFormat, radioButtonRemoveTagging.Checked);

            // Password characters are checked only for compatibility entries 0 to 2, so entry 3
            // accepts any character. Only passwords whose checkbox is ticked are checked.
            if (comboBoxCompatibility.SelectedIndex != 3)
            {
                if (checkBoxOpenPassword.Checked)
                {
                    string password = textBoxOpenPassword.Text;
                    for (int i = 0; i < password.Length; i++)
                    {
                        var c = password[i];
                        if (!isPdfDocEncodingChar(c))
                        {
                            MessageBox.Show(this, Strings.MSG_WARN_PDF_SECURITY_UNICODE_PASSWORD,
                                Res.PRODUCTNAME, MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                }

                if (checkBoxPermissionsPassword.Checked)
                {
                    string password = textBoxPermissionsPassword.Text;
                    for (int i = 0; i < password.Length; i++)
                    {
                        var c = password[i];
                        if (!isPdfDocEncodingChar(c))
                        {
                            MessageBox.Show(this, Strings.MSG_WARN_PDF_SECURITY_UNICODE_PASSWORD,
                                Res.PRODUCTNAME, MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                }
            }

            // Scans only the direct children of the thumbnail group, which are the width, height
            // and quality boxes. The first box that fails ValidatingRange fails the whole check.
            foreach (Control ctrl in groupBoxMrcModeOnly.Controls)
            {
                if (ctrl is NumericTextBoxInt32)
                {
                    NumericTextBoxInt32 tbx = (NumericTextBoxInt32)ctrl;
                    if (!tbx.ValidatingRange())
                    {
                        return false;
                    }
                }
            }

            // A true result from the warning aborts. The mask flag counts only while its checkbox
            // is enabled, and the demo state comes from _licproxy.
            if (Warnings.WarningForExportBitonalMask(checkBoxExportSegmentationMask.Enabled && checkBoxExportSegmentationMask.Checked, IsDemo))
            {
                return false;
            }

            // The open-to-page box is always range-checked, whatever tab is active.
            if (!textBoxOpenToPage.ValidatingRange())
            {
                return false;
            }

            // Width and height are checked only for index 6, the custom format. Other formats skip
            // this check, although their values are still saved.
            if (comboBoxScaleFormat.SelectedIndex == 6)
            {
                if (!numericScaleHeight.ValidatingRange() ||
                !numericScaleWidth.ValidatingRange())
                {
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Called explicitly by the constructor. It only detaches the three controls from the flow
        /// panel, and the fields keep referring to them.
        /// </summary>
        protected override void RemoveRedundandControls()
        {
            flowLayoutPanelAdvanced.Controls.Remove(checkBoxEnableLayerSwitches);
            flowLayoutPanelAdvanced.Controls.Remove(checkBoxDisplayTextLayerOnly);
            flowLayoutPanelAdvanced.Controls.Remove(groupBoxMrcCompressionOnly);
        }
        #endregion
        #region Event Handlers

        /// <summary>
        /// Keeps the scale inputs in step with the format dropdown as the user changes it.
        /// </summary>
        private void ComboBoxScaleDimensions_SelectedIndexChanged(object sender,EventArgs e)
        {
            EnableCustomScaling();
        }

        /// <summary>
        /// Enables width, height and unit only when the selected text equals
        /// Strings.CAP_ITEM_CUSTOM. CheckDataConsistency tests index 6 instead, so the caption and
        /// the entry order must agree.
        /// </summary>
        private void EnableCustomScaling()
        {
            bool val = (comboBoxScaleFormat.Text == Strings.CAP_ITEM_CUSTOM);

            numericScaleWidth.Enabled = val;
            numericScaleHeight.Enabled = val;
            comboBoxScaleUnit.Enabled = val;
        }

        /// <summary>
        /// Ensures that the tab contents are only being being for supported file formats
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Parameter control the event behavior</param>
        private void tabControlOutputOptions_Selecting_1(object sender, TabControlCancelEventArgs e)
        {
            //If the tab page is selected, ensure the data is valid ... rollback to the previous tab selection if invalid
            if (!CheckDataConsistency())
            {
                e.Cancel = true;
            }
            
        }

        /// <summary>
        /// Enables all five tagging radios, including Remove, whenever the checkbox is checked. The
        /// PDF/A restriction on Remove is applied only by EnableDisableControls.
        /// </summary>
        private void checkBoxAddStructTags_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonSimpleTagging.Enabled =
            radioButtonAdvancedReplaceExisting.Enabled =
            radioButtonRemoveTagging.Enabled =
            radioButtonKeepExistingTags.Enabled =
            radioButtonImproveTagging.Enabled = checkBoxAddStructTags.Checked;
        }
        #endregion

        /// <summary>
        /// The whole options group, stroke controls included, follows this checkbox. The group
        /// starts disabled in the designer.
        /// </summary>
        private void checkBoxPaddingEnabled_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxPaddingOptions.Enabled = checkBoxPaddingEnabled.Checked;
        }

        /// <summary>
        /// Within the enabled padding group, the color button and the swatch follow this checkbox,
        /// and both start disabled.
        /// </summary>
        private void checkBoxPaddingStroke_CheckedChanged(object sender, EventArgs e)
        {
            buttonPaddingStrokeColor.Enabled = checkBoxPaddingStroke.Checked;
            labelPaddingStrokeColor.Enabled = checkBoxPaddingStroke.Checked;
        }

        /// <summary>
        /// Opens a color picker seeded with the swatch color. Only OK updates the swatch, and the
        /// swatch is where saving reads the color from.
        /// </summary>
        private void buttonPaddingStrokeColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = labelPaddingStrokeColor.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    labelPaddingStrokeColor.BackColor = dlg.Color;
                }
            }
        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, and also called directly by
        /// UpdateDialogFromJobData with null arguments, which it does not use.
        /// </summary>
        private void checkBoxCreateThumbnailFiles_CheckedChanged(object sender, EventArgs e)
        {
            textBoxThumbnailWidth.Enabled =
            textBoxThumbnailHeight.Enabled =
            textBoxThumbnailQuality.Enabled =
            textBoxThumbnailNameTemplate.Enabled =
            checkBoxFirstPageOnly.Enabled = checkBoxCreateThumbnailFiles.Checked;
        }

        /// <summary>
        /// Same shared template help as the metadata help button.
        /// </summary>
        private void buttonThumbnailFileTemplateHelp_Click(object sender, EventArgs e)
        {
            RtfHelpDialog.ShowTemplateHelp(this);
        }

        private void checkBoxRemoveTagging_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonAdvancedReplaceExisting.Enabled =
            radioButtonSimpleTagging.Enabled = !radioButtonRemoveTagging.Checked;

            radioButtonKeepExistingTags.Enabled = 
            radioButtonImproveTagging.Enabled = !radioButtonRemoveTagging.Checked;

            radioButtonRemoveTagging.Enabled = radioButtonRemoveTagging.Checked; 
        }

        /// <summary>
        /// Sets ValuesModified by comparing each control with JobProps through the same encoding as
        /// UpdateJobDataFromDialog, without writing anything back. It only ORs true in, so a flag
        /// that is already true stays true. It runs before ShowDialog returns OK.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            bool valueChanged = true;

            ValuesModified |= (JobProps.thumbOut != checkBoxCreateThumbnailFiles.Checked);
            ValuesModified |= (JobProps.thumbX != textBoxThumbnailWidth.Value);
            ValuesModified |= (JobProps.thumbY != textBoxThumbnailHeight.Value);
            ValuesModified |= (JobProps.thumbQ != textBoxThumbnailQuality.Value);
            ValuesModified |= (JobProps.thumbTpl != textBoxThumbnailNameTemplate.Text);
            ValuesModified |= (JobProps.thumbFirst != checkBoxFirstPageOnly.Checked);
            // UpdateJobDataFromDialog always clears thumbnail, so a stored true already counts as
            // a change.
            ValuesModified |= (JobProps.thumbnail);

            // A stored thumbnail mode that differs from the selected radio counts as a change.
            if (JobProps.pageThumbMode == 1 && !radioButtonThumbOff.Checked)
            {
                ValuesModified |= valueChanged;
            }
            else if (JobProps.pageThumbMode == 2 && !radioButtonThumbOn.Checked)
            {
                ValuesModified |= valueChanged;
            }
            else if (JobProps.pageThumbMode == 0 && !radioButtonThumbAuto.Checked)
            {
                ValuesModified |= true;
            }

            // The same radio comparison applied to secMode 0 to 2.
            if (JobProps.secMode == 0 && !radioButtonNoSecurity.Checked)
            {
                ValuesModified |= true;
            }
            else if (JobProps.secMode == 1 && !radioButtonCopySecuritySettings.Checked)
            {
                ValuesModified |= true;
            }
            else if (JobProps.secMode == 2 && !radioButtonSecuritySettings.Checked)
            {
                ValuesModified |= true;
            }

            ValuesModified |= (JobProps.compatibility != comboBoxCompatibility.SelectedIndex);
            ValuesModified |= (JobProps.needOpenPass != checkBoxOpenPassword.Checked);
            ValuesModified |= (JobProps.GetUncryptedPassword(2) != textBoxOpenPassword.Text);
            ValuesModified |= (JobProps.needPermPass != checkBoxPermissionsPassword.Checked);
            ValuesModified |= (JobProps.GetUncryptedPassword(3) != textBoxPermissionsPassword.Text);

            // Rebuilt exactly as in UpdateJobDataFromDialog, but keyed on the dropdown, because
            // JobProps.compatibility has not been written at this point.
            int nAccessMask = 0;

            if (comboBoxCompatibility.SelectedIndex == 0) //R3.0
            {
                switch (comboBoxAllowPrinting.SelectedIndex)
                {
                    case 0: //none
                        break;
                    case 1: // Low Resolution
                        nAccessMask |= (int)AccessPermission.Print;
                        break;
                }

                switch (comboBoxAllowChanges.SelectedIndex)
                {
                    case 1:
                        nAccessMask |= (int)AccessPermission.Annotations;
                        break;
                    case 2:
                        nAccessMask |= (int)AccessPermission.Modify;
                        break;
                    case 3:
                        nAccessMask |= (int)(AccessPermission.Modify | AccessPermission.Annotations);
                        break;
                    case 0: // none
                        break;
                }

                if (checkBoxEnableContentCopyingImpaired.Checked)
                {
                    nAccessMask |= (int)AccessPermission.Copy;
                }
            }
            else
            {
                switch (comboBoxAllowPrinting.SelectedIndex)
                {
                    case 0:
                        break;
                    case 1: //low-resolution
                        nAccessMask |= (int)AccessPermission.Print;
                        break;
                    case 2: //high-resolution
                        nAccessMask |= (int)AccessPermission.PrintHighQuality;
                        nAccessMask |= (int)AccessPermission.Print;
                        break;
                }

                switch (comboBoxAllowChanges.SelectedIndex)
                {
                    case 1: //Inserting, deleting, and rotating pages
                        nAccessMask |= (int)AccessPermission.AssembleDocument;
                        break;
                    case 2: //filling in form fields and signing
                        nAccessMask |= (int)AccessPermission.FillForms;
                        break;
                    case 3: // Commenting, filling in form fields, and signing:
                        nAccessMask |= ((int)AccessPermission.Annotations | (int)AccessPermission.FillForms);
                        break;
                    case 4: // All except extracting pages
                        nAccessMask |= ((int)AccessPermission.Modify | (int)AccessPermission.Annotations | (int)AccessPermission.FillForms);
                        break;
                    case 0: // none
                        break;
                }

                if (checkBoxEnableContentCopying.Checked)
                {
                    nAccessMask |= (int)AccessPermission.Copy;
                }

                if (checkBoxEnableTextAccess.Checked)
                {
                    nAccessMask |= (int)AccessPermission.ExtractContent;
                }
            }

            ValuesModified |= (JobProps.docLayout != comboBoxNavigationTab.SelectedIndex + 1);

            // The same reverse lookup in _mapPageLayoutPulldown that saving uses.
            int nPageLayout = 0;
            for (int i = 0; i < _mapPageLayoutPulldown.Length; ++i)
            {
                if (comboBoxPageLayout.SelectedIndex == _mapPageLayoutPulldown[i])
                {
                    nPageLayout = i;
                    break;
                }
            }

            ValuesModified |= (JobProps.pageLayout != nPageLayout);

            switch (comboBoxMagnification.SelectedIndex)
            {
                case 0: // Default
                    ValuesModified |= (JobProps.initialZoom != 0);
                    break;
                case 1: // Actual Size
                    ValuesModified |= (JobProps.initialZoom != 100);
                    break;
                case 2: // FitPage
                    ValuesModified |= (JobProps.initialZoom != -1);
                    break;
                case 3: // FitWidth
                    ValuesModified |= (JobProps.initialZoom != -2);
                    break;
                case 4: // FitHeight
                    ValuesModified |= (JobProps.initialZoom != -3);
                    break;
                case 5:
                    // The fit-visible entry counts as a change only when the stored zoom lies
                    // outside -4 to -6, matching the save, which keeps such values.
                    ValuesModified |= (JobProps.initialZoom > -4 || JobProps.initialZoom < -6);
                    break;
                default: // In-between zoom factors are listed after index value 5
                    ValuesModified |= (JobProps.initialZoom != _mapInitialZoom[comboBoxMagnification.SelectedIndex - ZOOM_STEP_OFFSET]);
                    break;
            }

            ValuesModified |= (JobProps.initialPage != textBoxOpenToPage.Value - 1);

            // Built from zero like the save, so stored bits that no control represents also
            // register as a change.
            int nViewerLayout = 0;
            nViewerLayout |= (checkBoxResizeWindowInitialPage.Checked ? (int) ViewerLayout.FitWindow : 0);
            nViewerLayout |= (checkBoxCenterWindow.Checked ? (int) ViewerLayout.CenterWindow : 0);
            nViewerLayout |= (checkBoxFullScreenMode.Checked ? (int) ViewerLayout.FullScreen : 0);
            nViewerLayout |= (comboBoxShow.SelectedIndex == 1 ? (int) ViewerLayout.DisplayDocTitle : 0);
            nViewerLayout |= (checkBoxHideMenuBar.Checked ? (int) ViewerLayout.HideMenubar : 0);
            nViewerLayout |= (checkBoxHideToolBars.Checked ? (int) ViewerLayout.HideToolbar : 0);
            nViewerLayout |= (checkBoxHideWindowControls.Checked ? (int) ViewerLayout.HideWindowControls : 0);
            ValuesModified |= (JobProps.viewerLayout != nViewerLayout);

            ValuesModified |= (JobProps.title != textBoxMetadataTitle.Text);
            ValuesModified |= (JobProps.author != textBoxMetadataAuthor.Text);
            ValuesModified |= (JobProps.subject != textBoxMetadataSubject.Text);
            ValuesModified |= (JobProps.keywords != textBoxMetadataKeywords.Text);

            ValuesModified |= (JobProps.access != nAccessMask);
            ValuesModified |= (JobProps.copyBookmarks != checkBoxCopyBookmarksAndMetadata.Checked);
            ValuesModified |= (JobProps.ignoreCorruptXMP != checkBoxIgnoreMetadataErr.Checked);

            ValuesModified |= (JobProps.pageScaleFormat != comboBoxScaleFormat.SelectedIndex);
            // Compares truncated integers, as they are stored, so 210.4 mm against a stored 210 is
            // not a change.
            if (comboBoxScaleUnit.SelectedIndex == 0) // mm?
            {
                ValuesModified |= (JobProps.pageScaleUnit != 0);
                ValuesModified |= (JobProps.pageScaleWidth != (int)numericScaleWidth.Value);
                ValuesModified |= (JobProps.pageScaleHeight != (int)numericScaleHeight.Value);
            }
            else // inch
            {
                ValuesModified |= (JobProps.pageScaleUnit != 1);
                ValuesModified |= (JobProps.pageScaleWidth != (int)(numericScaleWidth.Value * 100.0));
                ValuesModified |= (JobProps.pageScaleHeight != (int)(numericScaleHeight.Value * 100.0));
            }

            ValuesModified |= (JobProps.pagePaddingEnabled != checkBoxPaddingEnabled.Checked);
            ValuesModified |= (JobProps.pagePaddingStroke != checkBoxPaddingStroke.Checked);
            ValuesModified |= (JobProps.pagePaddingStrokeColor !=
                               System.Drawing.ColorTranslator.ToWin32(labelPaddingStrokeColor.BackColor));

            if (comboBoxPaddingUnit.SelectedIndex == 0) // mm
            {
                ValuesModified |= (JobProps.pagePaddingUnit != 0);
                ValuesModified |= (JobProps.pagePadding != (int)numericPaddingValue.Value);
            }
            else // inch
            {
                ValuesModified |= (JobProps.pagePaddingUnit != 1);
                ValuesModified |= (JobProps.pagePadding != (int)(numericPaddingValue.Value * 100.0));
            }

            ValuesModified |= (JobProps.linearized != checkBoxFastWebView.Checked);
            ValuesModified |= (JobProps.layer != checkBoxEnableLayerSwitches.Checked);
            ValuesModified |= (JobProps.layerOff != checkBoxDisplayTextLayerOnly.Checked);
            ValuesModified |= (JobProps.copyOut != checkBoxWriteLocallyAndMove.Checked);
            ValuesModified |= (JobProps.useObjectStreams != checkBoxUseObjectStreams.Checked);


            ValuesModified |= (JobProps.exportMask != checkBoxExportSegmentationMask.Checked);

            ValuesModified |= (JobProps.outputIntentIcc != (1 + comboBoxOutputIntent.SelectedIndex));

            // For PDF/A level A the comparison uses Tag, just as the save does.
            if (JobProps.HasPdfaConfLevelAOutput)
            {
                ValuesModified |= (JobProps.addStructTags != (checkBoxAddStructTags.Tag != null));
            }
            else
            {
                ValuesModified |= (JobProps.addStructTags != checkBoxAddStructTags.Checked);
            }

            ValuesModified |= (JobProps.disableAdvancedStructTagsEngine != radioButtonSimpleTagging.Checked);
            ValuesModified |= (JobProps.keepExistingTags != radioButtonKeepExistingTags.Checked);
            ValuesModified |= (JobProps.improveExistingTagging != radioButtonImproveTagging.Checked);
            if (radioButtonImproveTagging.Checked)
            {
                ValuesModified |= (JobProps.keepExistingTags != JobProps.improveExistingTagging);
            }
            ValuesModified |= (JobProps.removeTagging != radioButtonRemoveTagging.Checked);
        }
    }
}
