/*
 * Edits the OCR part of a job's settings in a three-tab dialog: common OCR options, zonal OCR with
 * a list of zones, and OCR error handling. UpdateDialogFromJobData copies JobProps into the
 * controls and converts stored units into display units. UpdateJobDataFromDialog writes them back
 * with the reverse conversions, and buttonOK_Click repeats those conversions to set
 * ValuesModified. Zone edits take a different path: each change to a zone control goes through
 * UpdateZoneProperties straight into the selected entry of JobProps.ocrZones, so the zone list has
 * no separate copy to commit or discard. The SuppressAction flag makes the zone handlers skip
 * their work while the code itself is setting zone controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;
using Evviria.Common.Utilities.UI;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
	public partial class OcrOptionsDialog : AdvancedOptionsDialogBase
	{
        public OcrOptionsDialog()
        {
            // This runs first so that every designer control exists before the handlers and items
            // below are attached.
            InitializeComponent();

            // Both folder text boxes reuse the main form's drag handlers, so a folder dropped from
            // the shell fills in the path.
            textBoxOcrOutputFolder.DragEnter += MainForm.textBoxFolder_DragEnter;
            textBoxOcrOutputFolder.DragDrop += MainForm.textBoxFolder_DragDrop;
            textBoxOcrErrorMoveFolder.DragEnter += MainForm.textBoxFolder_DragEnter;
            textBoxOcrErrorMoveFolder.DragDrop += MainForm.textBoxFolder_DragDrop;

            // init item of combo box comboBoxZonalOcrPageSizeUnit
            comboBoxZonalOcrPageSizeUnit.Items.Add(Strings.CAP_CENTIMETER);
            // Index 0 is centimeter and index 1 is inch. UpdateDialogFromJobData and the
            // zonalOcrMode bit 4 depend on this order.
            comboBoxZonalOcrPageSizeUnit.Items.Add(Strings.CAP_INCH_LONG);

            // initialize zone-dependent combo boxes
            // zone point 1, horizontal
            comboBoxZoneP1FromHorizontal.Items.Add(Strings.STR_LEFT);
            // In each of the four position combos, index 1 (Right or Bottom) sets that point's bit
            // in ocrZonePos and index 0 clears it.
            comboBoxZoneP1FromHorizontal.Items.Add(Strings.STR_RIGHT);
            // Each handler passes the eProperty that names its control, so UpdateZoneProperties
            // writes only that field of the selected zone.
            comboBoxZoneP1FromHorizontal.SelectedIndexChanged += (o, e) => { UpdateZoneProperties(eProperty.ZonePoint1Horizontal); };
            // zone point 1, vertical
            comboBoxZoneP1FromVertical.Items.Add(Strings.STR_TOP);
            comboBoxZoneP1FromVertical.Items.Add(Strings.STR_BOTTOM);
            comboBoxZoneP1FromVertical.SelectedIndexChanged += (o, e) => { UpdateZoneProperties(eProperty.ZonePoint1Vertical); };
            // zone point 2, horizontal
            comboBoxZoneP2FromHorizontal.Items.Add(Strings.STR_LEFT);
            comboBoxZoneP2FromHorizontal.Items.Add(Strings.STR_RIGHT);
            comboBoxZoneP2FromHorizontal.SelectedIndexChanged += (o, e) => { UpdateZoneProperties(eProperty.ZonePoint2Horizontal); };
            // zone point 2, vertical
            comboBoxZoneP2FromVertical.Items.Add(Strings.STR_TOP);
            comboBoxZoneP2FromVertical.Items.Add(Strings.STR_BOTTOM);
            comboBoxZoneP2FromVertical.SelectedIndexChanged += (o, e) => { UpdateZoneProperties(eProperty.ZonePoint2Vertical); };

            // add event handlers
            radioButtonZoneUnitInch.CheckedChanged += UnitCheckChanged;
            // Both radio buttons share one handler, which keeps them opposite and stores the unit
            // in bit 1 of the selected zone's ocrZonePos.
            radioButtonZoneUnitCentimeter.CheckedChanged += UnitCheckChanged;
            buttonZoneUp.Click +=
                delegate(object o, EventArgs e)
                {
                    // A direction of -1 moves the selected zone one place toward the top of the
                    // list, and +1 moves it one place down.
                    MoveZoneInList(-1);
                };
            buttonZoneDown.Click +=
                delegate(object o, EventArgs e)
                {
                    MoveZoneInList(1);
                };

            textBoxOcrZoneName.TextChanged +=
                delegate(object o, EventArgs e)
                {
                    UpdateZoneProperties(eProperty.ZoneName);
                };

            // TextChanged fires on each keystroke, so the zone coordinates in JobProps follow the
            // text as it is typed, not only when focus leaves the box.
            numericZoneP1X.TextChanged +=
                delegate(object o, EventArgs e)
                {
                    UpdateZoneProperties(eProperty.ZonePoint1X);
                };
            numericZoneP1Y.TextChanged +=
                delegate(object o, EventArgs e)
                {
                    UpdateZoneProperties(eProperty.ZonePoint1Y);
                };

            numericZoneP2X.TextChanged +=
                delegate(object o, EventArgs e)
                {
                    UpdateZoneProperties(eProperty.ZonePoint2X);
                };
            numericZoneP2Y.TextChanged +=
                delegate(object o, EventArgs e)
                {
                    UpdateZoneProperties(eProperty.ZonePoint2Y);
                };

            // These override the designer's Min of 0, so the range boxes accept page numbers
            // starting at 1. JobProps stores those pages from 0, and the load and save code
            // converts between the two.
            textBoxRangeFrom.Max = int.MaxValue;
            textBoxRangeTo.Max = int.MaxValue;
            textBoxRangeFrom.Min = 1;
            textBoxRangeTo.Min = 1;
            textBoxRangeFrom.RangeUpperBound = null;
            textBoxRangeTo.RangeLowerBound = null;

            // Captions are applied after all items are added, so the placeholder texts set by the
            // designer are replaced once the form is built.
            base.InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
        }

        /// <summary>
        /// Names the zone control that changed so UpdateZoneProperties knows which field of the
        /// selected zone to update.
        /// </summary>
        private enum eProperty
		{
			ZoneName=0, 
			ZonePoint1X,ZonePoint1Y,ZonePoint2X,ZonePoint2Y,
			ZonePoint1Horizontal,ZonePoint1Vertical,
			ZonePoint2Horizontal,ZonePoint2Vertical
		};


        /// <summary>
        /// Returns false and leaves the dialog open on the first invalid value. It is also called
        /// when switching tabs, so a bad entry blocks leaving the tab.
        /// </summary>
        protected override bool CheckDataConsistency()
        {
            if (checkBoxRange.Checked)
            {
                // The page range is checked only while the range check box is on. A range from 5
                // to 3 passes both range checks but then fails the order test below and shows a
                // warning.
                if (!textBoxRangeFrom.ValidatingRange() || !textBoxRangeTo.ValidatingRange())
                    return false;
                if (textBoxRangeFrom.Value > textBoxRangeTo.Value)
                {
                    MessageBox.Show(this, Strings.MSG_WARN_OCR_PAGE_RANGE_CONSISTENCY, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // The suppress sizes are validated even when suppression is off, because those boxes
            // still hold the values that get saved.
            if (!textBoxSuppressPageHeight.ValidatingRange() || !textBoxSuppressPageWidth.ValidatingRange())
                return false;

            // The zone coordinate boxes are validated here only when zonal OCR and the minimum
            // page size option are both on. At other times only their own Validating handler
            // checks them.
            if (checkBoxZonalOcr.Checked && checkBoxZonalOcrRestrictToLargePages.Checked)
            {
                if (!numericZonalOcrMinHeight.ValidatingRange() || !numericZonalOcrMinWidth.ValidatingRange())
                    return false;
                if (!numericZoneP1X.ValidatingRange() || !numericZoneP1Y.ValidatingRange() ||
                    !numericZoneP2X.ValidatingRange() || !numericZoneP2Y.ValidatingRange())
                    return false;
            }

            // CheckOutputFoldersExist returns true when a folder is required but missing, so true
            // here means the check failed.
            if (CheckOutputFoldersExist())
            {
                MessageBox.Show(this, Strings.MSG_OCR_OUTPUT_FOLDER_EMPTY, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        // Validates for actual output folders
        private bool CheckOutputFoldersExist()
        {
            // A folder counts as bad only when its check box is on and the text is empty or not a
            // valid absolute path. With the box off, any text is accepted.
            bool ocrFolder =
                checkBoxOcrOutputFolder.Checked &&
                (textBoxOcrOutputFolder.Text == string.Empty || !PathVerifier.IsValidAbsolutePath(textBoxOcrOutputFolder.Text));
            bool failureFolder =
                checkBoxMoveInputFileOnOCRFailure.Checked &&
                (textBoxOcrErrorMoveFolder.Text == string.Empty || !PathVerifier.IsValidAbsolutePath(textBoxOcrErrorMoveFolder.Text));
            return ocrFolder || failureFolder;
        }

        /// <summary>
        /// Each dependent control follows the check box that controls it. The chained assignments
        /// give every control in a chain the same value.
        /// </summary>
        private void EnableDisableControls()
        {
            checkBoxSplitSep.Enabled = checkBoxDetectTables.Checked;
            textBoxSuppressPageWidth.Enabled = comboBoxSuppressUnit.Enabled = textBoxSuppressPageHeight.Enabled =
                checkBoxSuppressPages.Checked;

            textBoxOcrOutputFolder.Enabled = buttonOcrOutputBrowse.Enabled = checkBoxOcrOutputFolder.Checked;
            textBoxRangeTo.Enabled = comboBoxRangeFilter.Enabled = textBoxRangeFrom.Enabled = checkBoxRange.Checked;
            // The move folder, its browse button and the overwrite and delete-empty options all
            // depend only on the move-on-failure check box.
            textBoxOcrErrorMoveFolder.Enabled = buttonFailureMoveBrowse.Enabled = checkBoxFailureOverwrite.Enabled =
                checkBoxFailureDeleteEmpty.Enabled = checkBoxMoveInputFileOnOCRFailure.Checked;
        }

        protected override void UpdateDialogFromJobData()
        {
            checkBoxDetectPictures.Checked = JobProps.ocrDetectPictures;
            checkBoxDetectTables.Checked = JobProps.ocrDetectTables;
            checkBoxSplitSep.Checked = JobProps.ocrSplitOnlyBySeparators;
            checkBoxAutoColumnMode.Checked = JobProps.ocrAutoColumnMode;
            checkBoxPreBinarize.Checked = JobProps.ocrPreBinarize;
            checkBoxOcrOutputFolder.Checked = JobProps.ocrExtra;
            textBoxOcrOutputFolder.Text = JobProps.ocrExtraDir;
            checkBoxRange.Checked = JobProps.ocrPageRange;
            // JobProps stores pages from 0 and the dialog shows them from 1. For example, a stored
            // start of 0 is shown as page 1.
            textBoxRangeFrom.Value = JobProps.ocrPageRangeStart + 1;
            textBoxRangeTo.Value = JobProps.ocrPageRangeEnd + 1;
            comboBoxRangeFilter.SelectedIndex = JobProps.ocrPageRangeFilter;
            checkBoxSuppressPages.Checked = JobProps.ocrSuppress;
            // Unit 0 (millimeter) and any unit above 1 (pixel) are shown as stored. Unit 1 (inch)
            // is stored in hundredths of an inch.
            if (0 == JobProps.ocrSuppressUnit) // Millimeter
            {
                comboBoxSuppressUnit.SelectedIndex = 0;
                textBoxSuppressPageWidth.Value = JobProps.ocrSuppressWidth;
                textBoxSuppressPageHeight.Value = JobProps.ocrSuppressHeight;
            }
            else if (1 == JobProps.ocrSuppressUnit) // Inch
            {
                comboBoxSuppressUnit.SelectedIndex = 1;
                // For example, a stored width of 850 is shown as 8.5 inches.
                textBoxSuppressPageWidth.Value = JobProps.ocrSuppressWidth / 100.0;
                textBoxSuppressPageHeight.Value = JobProps.ocrSuppressHeight / 100.0;
            }
            else // Pixel
            {
                comboBoxSuppressUnit.SelectedIndex = 2;
                textBoxSuppressPageWidth.Value = JobProps.ocrSuppressWidth;
                textBoxSuppressPageHeight.Value = JobProps.ocrSuppressHeight;
            }
            checkBoxSkipIfTextOnPage.Checked = JobProps.ocrSkipIfTextOnPage;
            // zonalOcrMode is a bit set: 1 turns zonal OCR on, 2 restricts it to large pages, and
            // 4 selects inch for the minimum size. For example, mode 7 checks both boxes and
            // selects inch.
            checkBoxZonalOcr.Checked = (JobProps.zonalOcrMode & 1) == 1;
            checkBoxZonalOcrRestrictToLargePages.Checked = (JobProps.zonalOcrMode & 2) == 2;
            // Minimum sizes are stored in thousandths of the chosen unit. For example, 21000 is
            // shown as 21.
            numericZonalOcrMinWidth.Value = JobProps.zonalOcrMinWidth / 1000.0;
            numericZonalOcrMinHeight.Value = JobProps.zonalOcrMinHeight / 1000.0;
            comboBoxZonalOcrPageSizeUnit.SelectedIndex = (JobProps.zonalOcrMode & 4) == 4 ? 1 : 0;

            // The list box binds to JobProps.ocrZones itself, so zone edits and moves change the
            // job data directly.
            listBoxOcrZones.DataSource = JobProps.ocrZones;
            // Selecting the first zone fills the property controls through
            // listBoxOcrZones_SelectedIndexChanged. With no zones, the property group is disabled
            // and shows default values.
            if (JobProps.ocrZones.Count > 0)
                listBoxOcrZones.SelectedIndex = 0;
            else
            {
                groupBoxZoneProperties.Enabled = false;
                RestoreDefaults();
            }
            EnableDisableControlsZonalOcr();

            checkBoxThrowError.Checked = JobProps.ocrErrNoTextFound;
            checkBoxOcrError.Checked = JobProps.ocrErrsAsWarn;
            checkBoxMoveInputFileOnOCRFailure.Checked = JobProps.moveOnOcrErr;
            // The move-on-failure option can only be changed when OCR is on in the job. This line
            // runs before EnableDisableControls, which enables the move folder controls from this
            // box's checked state.
            checkBoxMoveInputFileOnOCRFailure.Enabled = JobProps.optOcr;
            textBoxOcrErrorMoveFolder.Text = JobProps.pathOcrErr;
            checkBoxFailureOverwrite.Checked = JobProps.ovwrtOcrErr;
            checkBoxFailureDeleteEmpty.Checked = JobProps.cleanOcrErr;

            EnableDisableControls();
            // This snapshot is taken last, after any zone selection above, so it records the zones
            // as they were loaded.
            _zonesAtLoad = string.Join("\n", JobProps.ocrZones);
        }

        // The zones as loaded: zone edits go straight into JobProps.ocrZones, so buttonOK_Click
        // compares the list with this text.
        private string _zonesAtLoad;

        /// <summary>
        /// This applies the same conversions that buttonOK_Click uses for its comparisons. A change
        /// to one must be made in the other as well.
        /// </summary>
        protected override void UpdateJobDataFromDialog()
        {
            JobProps.ocrDetectPictures = checkBoxDetectPictures.Checked;
            JobProps.ocrDetectTables = checkBoxDetectTables.Checked;
            JobProps.ocrSplitOnlyBySeparators = checkBoxSplitSep.Checked;
            JobProps.ocrAutoColumnMode = checkBoxAutoColumnMode.Checked;
            JobProps.ocrPreBinarize = checkBoxPreBinarize.Checked;
            JobProps.ocrExtra = checkBoxOcrOutputFolder.Checked;
            JobProps.ocrExtraDir = textBoxOcrOutputFolder.Text;

            JobProps.ocrPageRange = checkBoxRange.Checked;
            // Shown page 1 is stored as 0.
            JobProps.ocrPageRangeStart = textBoxRangeFrom.Value - 1;
            JobProps.ocrPageRangeEnd = textBoxRangeTo.Value - 1;
            JobProps.ocrPageRangeFilter = comboBoxRangeFilter.SelectedIndex;
            JobProps.ocrSuppress = checkBoxSuppressPages.Checked;
            if (0 == comboBoxSuppressUnit.SelectedIndex) // Millimeter
            {
                JobProps.ocrSuppressUnit = 0;
                JobProps.ocrSuppressWidth = (int)textBoxSuppressPageWidth.Value;
                JobProps.ocrSuppressHeight = (int)textBoxSuppressPageHeight.Value;
            }
            else if (1 == comboBoxSuppressUnit.SelectedIndex) // Inch
            {
                JobProps.ocrSuppressUnit = 1;
                // The value is cast to int, which drops any fraction. For example, 8.567 inches is
                // stored as 856.
                JobProps.ocrSuppressWidth = (int)(textBoxSuppressPageWidth.Value * 100.0); // hundredth inch
                JobProps.ocrSuppressHeight = (int)(textBoxSuppressPageHeight.Value * 100.0);
            }
            else // Pixel
            {
                JobProps.ocrSuppressUnit = 2;
                JobProps.ocrSuppressWidth = (int)textBoxSuppressPageWidth.Value;
                JobProps.ocrSuppressHeight = (int)textBoxSuppressPageHeight.Value;
            }
            JobProps.ocrSkipIfTextOnPage = checkBoxSkipIfTextOnPage.Checked;
            // The mode is rebuilt from zero, so a bit cleared in the dialog is also cleared in the
            // stored value.
            JobProps.zonalOcrMode = 0; // reset
            JobProps.zonalOcrMode |= checkBoxZonalOcr.Checked ? 1 : 0;
            JobProps.zonalOcrMode |= checkBoxZonalOcrRestrictToLargePages.Checked ? 2 : 0;
            JobProps.zonalOcrMode |= comboBoxZonalOcrPageSizeUnit.SelectedIndex == 1 ? 4 : 0;
            // For example, 21.0 is stored as 21000. Any digits past the third decimal are dropped
            // by the cast.
            JobProps.zonalOcrMinWidth = (int)(numericZonalOcrMinWidth.Value * 1000.0);
            JobProps.zonalOcrMinHeight = (int)(numericZonalOcrMinHeight.Value * 1000.0);

            // Only the selected zone is written here, and the other zones already hold their
            // edits. Only bits 256 to 2048 are set or cleared, so the unit bit 1 is left as it is.
            int iSelected = listBoxOcrZones.SelectedIndex;
            if (iSelected >= 0)
            {
                // update ocrZonePos
                if (comboBoxZoneP1FromHorizontal.SelectedIndex == 1)
                    JobProps.ocrZones[iSelected].ocrZonePos |= 256;
                else
                    JobProps.ocrZones[iSelected].ocrZonePos &= ~256;
                if (comboBoxZoneP1FromVertical.SelectedIndex == 1)
                    JobProps.ocrZones[iSelected].ocrZonePos |= 512;
                else
                    JobProps.ocrZones[iSelected].ocrZonePos &= ~512;
                if (comboBoxZoneP2FromHorizontal.SelectedIndex == 1)
                    JobProps.ocrZones[iSelected].ocrZonePos |= 1024;
                else
                    JobProps.ocrZones[iSelected].ocrZonePos &= ~1024;
                if (comboBoxZoneP2FromVertical.SelectedIndex == 1)
                    JobProps.ocrZones[iSelected].ocrZonePos |= 2048;
                else
                    JobProps.ocrZones[iSelected].ocrZonePos &= ~2048;

                JobProps.ocrZones[iSelected].Point1XDist = numericZoneP1X.Value;
                JobProps.ocrZones[iSelected].Point1YDist = numericZoneP1Y.Value;
                JobProps.ocrZones[iSelected].Point2XDist = numericZoneP2X.Value;
                JobProps.ocrZones[iSelected].Point2YDist = numericZoneP2Y.Value;
            }

            JobProps.ocrErrNoTextFound = checkBoxThrowError.Checked;
            JobProps.ocrErrsAsWarn = checkBoxOcrError.Checked;
            JobProps.moveOnOcrErr = checkBoxMoveInputFileOnOCRFailure.Checked;
            JobProps.pathOcrErr = textBoxOcrErrorMoveFolder.Text;
            JobProps.ovwrtOcrErr = checkBoxFailureOverwrite.Checked;
            JobProps.cleanOcrErr = checkBoxFailureDeleteEmpty.Checked;
        }

        /// <summary>
        /// Cancels the focus change while any of the four zone coordinate boxes holds an invalid
        /// value, so the user must fix it before moving on. All four boxes are checked, not only
        /// the one that raised the event.
        /// </summary>
        protected void numericZone_OnLostFocus(object sender, CancelEventArgs e)
        {
            if (!numericZoneP1X.ValidatingRange() || !numericZoneP1Y.ValidatingRange() ||
                !numericZoneP2X.ValidatingRange() || !numericZoneP2Y.ValidatingRange())
            {
                e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        private void UpdateEnabledStatesEvent(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void textBoxOcrOutputFolder_Validating(object sender, CancelEventArgs e)
        {
            // The path is converted by UncPath.ConvertToUnc when the box loses focus, so the
            // converted form is what gets saved and compared.
            textBoxOcrOutputFolder.Text = UncPath.ConvertToUnc(textBoxOcrOutputFolder.Text);
        }

        private void buttonOcrOutputBrowse_Click(object sender, EventArgs e)
        {
            // OpenExplorerPath.Get is given the current text first, then the job's output and
            // input paths, to choose the folder the browser opens at.
            string textBoxText = OpenExplorerPath.Get(new string[] { textBoxOcrOutputFolder.Text, JobProps.pathOut, JobProps.pathIn });
            string folderName = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_OUTPUT_FOLDER, textBoxText);
            // A cancelled browse returns an empty name and leaves the text unchanged.
            if (!string.IsNullOrEmpty(folderName))
                textBoxOcrOutputFolder.Text = folderName;
        }

        private void textBoxOcrErrorMoveFolder_Validating(object sender, CancelEventArgs e)
        {
            textBoxOcrErrorMoveFolder.Text = UncPath.ConvertToUnc(textBoxOcrErrorMoveFolder.Text);
        }

        private void buttonFailureMoveBrowse_Click(object sender, EventArgs e)
        {
            string textBoxText = OpenExplorerPath.Get(new string[] { textBoxOcrErrorMoveFolder.Text, JobProps.pathOut, JobProps.pathIn });
            string folderName = MainForm.ShowFolderBrowserDialog(Strings.CAP_SELECT_FAILURE_FOLDER, textBoxText);
            if (!string.IsNullOrEmpty(folderName))
                textBoxOcrErrorMoveFolder.Text = folderName;
        }

        #region Zonal OCR

        /// <summary>
        /// The new zone's default name uses the count after adding. For example, with two zones the
        /// new one is numbered 3.
        /// </summary>
        private void buttonNewZone_Click(object sender, EventArgs e)
        {
            JobProperties.OcrZoneDef newZone = new JobProperties.OcrZoneDef();
            newZone.ocrZoneName = Strings.NAME_OCR_ZONE + " " + (JobProps.ocrZones.Count + 1).ToString();
            JobProps.ocrZones.Add(newZone);
            // Selecting the last item loads the new zone into the property controls.
            listBoxOcrZones.SelectedIndex = listBoxOcrZones.Items.Count - 1;
            EnableDisableControlsZonalOcr();
        }

        private void buttonDeleteZone_Click(object sender, EventArgs e)
        {
            if (listBoxOcrZones.Items.Count > 0)
            {
                int iSelected = listBoxOcrZones.SelectedIndex;
                if (iSelected < 0)
                    return;

                // The selection moves to the item before the last one before removing the zone.
                // With only one zone, this gives index -1 and clears the selection, which disables
                // the property group.
                listBoxOcrZones.SelectedIndex = listBoxOcrZones.Items.Count - 2;
                JobProps.ocrZones.RemoveAt(iSelected);
            }

            // This runs even when the list is empty, so the tab's enabled states match the new
            // zone count.
            EnableDisableControlsZonalOcr();
        }

        /// <summary>
        /// While this is true, the selection handler, UnitCheckChanged and UpdateZoneProperties
        /// skip their work. This stops the code's own writes to zone controls from being copied
        /// back into a zone.
        /// </summary>
        bool SuppressAction;

        private void listBoxOcrZones_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While UpdateZoneProperties refreshes the list, this guard stops the property
            // controls from being reloaded from the zone that is being written.
            if (SuppressAction)
                return;


            // update dependent controls
            int iSelected = listBoxOcrZones.SelectedIndex;
            if (iSelected >= 0)
            {
                textBoxOcrZoneName.Text = JobProps.ocrZones[iSelected].ocrZoneName;
                // Each combo shows index 1 (Right or Bottom) when its bit is set in ocrZonePos.
                // For example, a value of 3072 shows point 1 from left and top, and point 2 from
                // right and bottom.
                comboBoxZoneP1FromHorizontal.SelectedIndex =
                    ((JobProps.ocrZones[iSelected].ocrZonePos & 256) == 256) ?
                    1 : 0;
                comboBoxZoneP1FromVertical.SelectedIndex =
                    ((JobProps.ocrZones[iSelected].ocrZonePos & 512) == 512) ?
                    1 : 0;
                comboBoxZoneP2FromHorizontal.SelectedIndex =
                    ((JobProps.ocrZones[iSelected].ocrZonePos & 1024) == 1024) ?
                    1 : 0;
                comboBoxZoneP2FromVertical.SelectedIndex =
                    ((JobProps.ocrZones[iSelected].ocrZonePos & 2048) == 2048) ?
                    1 : 0;

                // Setting these values fires TextChanged, which calls UpdateZoneProperties and
                // writes the same values back into the zone.
                numericZoneP1X.Value = JobProps.ocrZones[iSelected].Point1XDist;
                numericZoneP1Y.Value = JobProps.ocrZones[iSelected].Point1YDist;

                numericZoneP2X.Value = JobProps.ocrZones[iSelected].Point2XDist;
                numericZoneP2Y.Value = JobProps.ocrZones[iSelected].Point2YDist;

                groupBoxZoneProperties.Enabled = true;

                // This runs after the controls are filled, so the radio buttons and unit labels
                // follow the zone's unit.
                SetUnitLabels();
            }
            else
                groupBoxZoneProperties.Enabled = false;
        }

        private void UnitCheckChanged(object sender, EventArgs e)
        {
            // The two lines keep the radio buttons opposite. Setting Checked can call this handler
            // again, but the second call finds the buttons already consistent.
            radioButtonZoneUnitCentimeter.Checked = !radioButtonZoneUnitInch.Checked;
            radioButtonZoneUnitInch.Checked = !radioButtonZoneUnitCentimeter.Checked;

            // update ocrZonePos
            if (listBoxOcrZones.SelectedIndex >= 0 && !SuppressAction)
            {
                // Bit 1 of ocrZonePos is the zone's unit: set for inch, cleared for centimeter.
                if (radioButtonZoneUnitInch.Checked)
                    JobProps.ocrZones[listBoxOcrZones.SelectedIndex].ocrZonePos |= 1;
                else
                    JobProps.ocrZones[listBoxOcrZones.SelectedIndex].ocrZonePos &= ~1;
            }
            // The list is refreshed so each entry's displayed text is rebuilt after the unit
            // change.
            listBoxOcrZones.RefreshAllItems();
            SetUnitLabels();
        }

        private void checkBoxRestrictOcrToZones_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControlsZonalOcr();
        }

        private void EnableDisableControlsZonalOcr()
        {
            // With zones in the list, every control on the zonal tab except the main check box
            // follows that check box.
            if (listBoxOcrZones.Items.Count > 0) // zones available
            {
                foreach (Control ctl in tabPageOcrZonal.Controls)
                {
                    ctl.Enabled = ctl == checkBoxZonalOcr ? true : checkBoxZonalOcr.Checked;
                }
            }
            else // no zones
            {
                // With no zones, everything is disabled first, and then the list, the add and move
                // buttons and the size controls are enabled again only if zonal OCR is checked.
                // The property group stays disabled because there is no zone to edit.
                foreach (Control ctl in tabPageOcrZonal.Controls)
                {
                    ctl.Enabled = ctl == checkBoxZonalOcr ? true : false;
                }
                flowLayoutPanel2.Enabled =
                checkBoxZonalOcrRestrictToLargePages.Enabled =
                    numericZonalOcrMinHeight.Enabled =
                    numericZonalOcrMinWidth.Enabled =
                    labelOcrZonesHead.Enabled =
                    comboBoxZonalOcrPageSizeUnit.Enabled =
                    listBoxOcrZones.Enabled =
                    buttonNewZone.Enabled =
                    buttonDeleteZone.Enabled =
                    buttonZoneUp.Enabled =
                    buttonZoneDown.Enabled =
                    checkBoxZonalOcr.Checked ? true : false;
                // With no zone selected, the property controls are reset to their default values.
                RestoreDefaults();
            }

            // special restriction
            numericZonalOcrMinWidth.Enabled =
                numericZonalOcrMinHeight.Enabled =
                comboBoxZonalOcrPageSizeUnit.Enabled =
                checkBoxZonalOcrRestrictToLargePages.Enabled && checkBoxZonalOcrRestrictToLargePages.Checked;
        }

        private void SetUnitLabels()
        {
            int iSelected = listBoxOcrZones.SelectedIndex;
            if (iSelected < 0)
                return;

            // UnitIsInch decides which radio button and unit label are shown. Setting the radio
            // buttons here calls UnitCheckChanged, which writes the same unit back into the zone.
            if (JobProps.ocrZones[iSelected].UnitIsInch())
            {
                radioButtonZoneUnitCentimeter.Checked = false;
                radioButtonZoneUnitInch.Checked = true;
                labelUnit1.Text = labelUnit2.Text = labelUnit3.Text = labelUnit4.Text = Strings.CAP_INCH;
            }
            else
            {
                radioButtonZoneUnitCentimeter.Checked = true;
                radioButtonZoneUnitInch.Checked = false;
                labelUnit1.Text = labelUnit2.Text = labelUnit3.Text = labelUnit4.Text = Strings.CAP_CENTIMETER;
            }
        }

        /// <summary>
        /// direction is -1 or +1. A move past either end does nothing. For example, with three
        /// zones and index 2 selected, moving down gives 3, which is greater than 2, so the method
        /// returns.
        /// </summary>
        private void MoveZoneInList(int direction)
        {
            int iSelected = listBoxOcrZones.SelectedIndex;
            if (listBoxOcrZones.SelectedIndex >= 0)
            {
                int iNewPos = iSelected + direction;
                if (iNewPos < 0 || iNewPos > JobProps.ocrZones.Count - 1)
                    return;
                // The zone is removed and inserted again in the bound list, and then selected at
                // its new place so the property controls follow it.
                JobProperties.OcrZoneDef tmp = JobProps.ocrZones[iSelected];
                JobProps.ocrZones.RemoveAt(iSelected);
                JobProps.ocrZones.Insert(iNewPos, tmp);
                listBoxOcrZones.SelectedIndex = iNewPos;
            }
        }

        /// <summary>
        /// The defaults are point 1 from left and top, point 2 from right and bottom, all distances
        /// 0, in centimeters. Callers that must not write into the selected zone set SuppressAction
        /// around this call.
        /// </summary>
        private void RestoreDefaults()
        {
            comboBoxZoneP1FromHorizontal.SelectedIndex = 0;
            comboBoxZoneP1FromVertical.SelectedIndex = 0;
            comboBoxZoneP2FromHorizontal.SelectedIndex = 1;
            comboBoxZoneP2FromVertical.SelectedIndex = 1;

            numericZoneP1X.Value = 0.0;
            numericZoneP1Y.Value = 0.0;

            numericZoneP2X.Value = 0.0;
            numericZoneP2Y.Value = 0.0;

            radioButtonZoneUnitCentimeter.Checked = true;
            radioButtonZoneUnitInch.Checked = false;
            labelUnit1.Text = labelUnit2.Text = labelUnit3.Text = labelUnit4.Text = Strings.CAP_CENTIMETER;
        }

        /// <summary>
        /// Copies one changed control value into the selected zone. While it runs, it sets
        /// SuppressAction so the refresh and any nested change events do not start it again.
        /// </summary>
        private void UpdateZoneProperties(eProperty changedProperty)
        {
            int iSelected = listBoxOcrZones.SelectedIndex;
            if (iSelected >= 0 && !SuppressAction)
            {
                SuppressAction = true;
                switch (changedProperty)
                {
                    case eProperty.ZoneName:
                        // The zone name is written with each keystroke. The list refresh below
                        // then shows the new name in the list.
                        JobProps.ocrZones[listBoxOcrZones.SelectedIndex].ocrZoneName = textBoxOcrZoneName.Text;
                        break;

                    case eProperty.ZonePoint1X:
                        JobProps.ocrZones[listBoxOcrZones.SelectedIndex].Point1XDist = numericZoneP1X.Value;
                        break;
                    case eProperty.ZonePoint1Y:
                        JobProps.ocrZones[listBoxOcrZones.SelectedIndex].Point1YDist = numericZoneP1Y.Value;
                        break;

                    case eProperty.ZonePoint2X:
                        JobProps.ocrZones[listBoxOcrZones.SelectedIndex].Point2XDist = numericZoneP2X.Value;
                        break;
                    case eProperty.ZonePoint2Y:
                        JobProps.ocrZones[listBoxOcrZones.SelectedIndex].Point2YDist = numericZoneP2Y.Value;
                        break;

                    case eProperty.ZonePoint1Horizontal:
                        if (comboBoxZoneP1FromHorizontal.SelectedIndex == 1)
                            JobProps.ocrZones[iSelected].ocrZonePos |= 256;
                        else
                            JobProps.ocrZones[iSelected].ocrZonePos &= ~256;
                        break;

                    case eProperty.ZonePoint1Vertical:
                        if (comboBoxZoneP1FromVertical.SelectedIndex == 1)
                            JobProps.ocrZones[iSelected].ocrZonePos |= 512;
                        else
                            JobProps.ocrZones[iSelected].ocrZonePos &= ~512;
                        break;

                    case eProperty.ZonePoint2Horizontal:
                        if (comboBoxZoneP2FromHorizontal.SelectedIndex == 1)
                            JobProps.ocrZones[iSelected].ocrZonePos |= 1024;
                        else
                            JobProps.ocrZones[iSelected].ocrZonePos &= ~1024;
                        break;

                    case eProperty.ZonePoint2Vertical:
                        if (comboBoxZoneP2FromVertical.SelectedIndex == 1)
                            JobProps.ocrZones[iSelected].ocrZonePos |= 2048;
                        else
                            JobProps.ocrZones[iSelected].ocrZonePos &= ~2048;
                        break;
                }

                // The list refresh runs while SuppressAction is still true, so the selection
                // handler does not reload the controls from the zone being edited.
                listBoxOcrZones.RefreshAllItems();
                SuppressAction = false;
            }
        }

        #endregion

        private void checkBoxRestrictOcrOnlyOnLargePages_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableControlsZonalOcr();
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // This uses the same checks as closing with OK, so invalid values keep the user on the
            // current tab.
            if (!CheckDataConsistency())
                e.Cancel = true;
        }

        private void OcrOptionsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Cancel or Abort, the zone controls are reset while SuppressAction is set, so the
            // reset values are not written into the selected zone.
            if (this.DialogResult == DialogResult.Cancel || this.DialogResult == DialogResult.Abort)
            {
                SuppressAction = true;
                RestoreDefaults();
                SuppressAction = false;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // ValuesModified is only ever ORed here and never cleared, so any one difference marks
            // the dialog as changed. Each comparison uses the same conversion as
            // UpdateJobDataFromDialog.
            ValuesModified |= (JobProps.ocrDetectPictures != checkBoxDetectPictures.Checked);
            ValuesModified |= (JobProps.ocrDetectTables != checkBoxDetectTables.Checked);
            ValuesModified |= (JobProps.ocrSplitOnlyBySeparators != checkBoxSplitSep.Checked);
            ValuesModified |= (JobProps.ocrAutoColumnMode != checkBoxAutoColumnMode.Checked);
            ValuesModified |= (JobProps.ocrPreBinarize != checkBoxPreBinarize.Checked);
            ValuesModified |= (JobProps.ocrExtra != checkBoxOcrOutputFolder.Checked);
            ValuesModified |= JobProps.ocrExtraDir != textBoxOcrOutputFolder.Text;

            ValuesModified |= (JobProps.ocrPageRange != checkBoxRange.Checked);
            // The shown page numbers are converted back to the stored form before comparing. For
            // example, shown page 1 is compared with a stored 0.
            ValuesModified |= (JobProps.ocrPageRangeStart != (textBoxRangeFrom.Value - 1));
            ValuesModified |= (JobProps.ocrPageRangeEnd != (textBoxRangeTo.Value - 1));
            ValuesModified |= (JobProps.ocrPageRangeFilter != comboBoxRangeFilter.SelectedIndex);
            ValuesModified |= (JobProps.ocrSuppress != checkBoxSuppressPages.Checked);
            if (0 == comboBoxSuppressUnit.SelectedIndex) // Millimeter
            {
                ValuesModified |= (JobProps.ocrSuppressUnit != 0);
                ValuesModified |= (JobProps.ocrSuppressWidth != (int)textBoxSuppressPageWidth.Value);
                ValuesModified |= (JobProps.ocrSuppressHeight != (int)textBoxSuppressPageHeight.Value);
            }
            else if (1 == comboBoxSuppressUnit.SelectedIndex) // Inch
            {
                ValuesModified |= (JobProps.ocrSuppressUnit != 1);
                ValuesModified |= (JobProps.ocrSuppressWidth != (int)(textBoxSuppressPageWidth.Value * 100.0));
                ValuesModified |= (JobProps.ocrSuppressHeight != (int)(textBoxSuppressPageHeight.Value * 100.0));
            }
            else // Pixel
            {
                ValuesModified |= (JobProps.ocrSuppressUnit != 2);
                ValuesModified |= (JobProps.ocrSuppressWidth != (int)textBoxSuppressPageWidth.Value);
                ValuesModified |= (JobProps.ocrSuppressHeight != (int)textBoxSuppressPageHeight.Value);
            }

            ValuesModified |= (JobProps.ocrSkipIfTextOnPage != checkBoxSkipIfTextOnPage.Checked);

            // The mode is built with the same bits as in UpdateJobDataFromDialog: 1 zonal on, 2
            // restrict to large pages, 4 inch.
            int zonalOcrMode = 0; // reset
            zonalOcrMode |= checkBoxZonalOcr.Checked ? 1 : 0;
            zonalOcrMode |= checkBoxZonalOcrRestrictToLargePages.Checked ? 2 : 0;
            zonalOcrMode |= comboBoxZonalOcrPageSizeUnit.SelectedIndex == 1 ? 4 : 0;

            ValuesModified |= (JobProps.zonalOcrMode != zonalOcrMode);
            ValuesModified |= (JobProps.zonalOcrMinWidth != (int)(numericZonalOcrMinWidth.Value * 1000.0));
            ValuesModified |= (JobProps.zonalOcrMinHeight != (int)(numericZonalOcrMinHeight.Value * 1000.0));

            int iSelected = listBoxOcrZones.SelectedIndex;
            if (iSelected >= 0)
            {
                // Only the position bits 256 to 2048 are rebuilt from the combos, starting from
                // zero, and then compared with the selected zone's stored ocrZonePos.
                int ocrZonePos = 0;
                if (comboBoxZoneP1FromHorizontal.SelectedIndex == 1)
                    ocrZonePos |= 256;
                else
                    ocrZonePos &= ~256;
                if (comboBoxZoneP1FromVertical.SelectedIndex == 1)
                    ocrZonePos |= 512;
                else
                    ocrZonePos &= ~512;
                if (comboBoxZoneP2FromHorizontal.SelectedIndex == 1)
                    ocrZonePos |= 1024;
                else
                    ocrZonePos &= ~1024;
                if (comboBoxZoneP2FromVertical.SelectedIndex == 1)
                    ocrZonePos |= 2048;
                else
                    ocrZonePos &= ~2048;

                ValuesModified |= JobProps.ocrZones[iSelected].ocrZonePos != ocrZonePos;
                ValuesModified |= JobProps.ocrZones[iSelected].Point1XDist != numericZoneP1X.Value;
                ValuesModified |= JobProps.ocrZones[iSelected].Point1YDist != numericZoneP1Y.Value;
                ValuesModified |= JobProps.ocrZones[iSelected].Point2XDist != numericZoneP2X.Value;
                ValuesModified |= JobProps.ocrZones[iSelected].Point2YDist != numericZoneP2Y.Value;
            }

            ValuesModified |= (JobProps.ocrErrNoTextFound != checkBoxThrowError.Checked);
            ValuesModified |= (JobProps.ocrErrsAsWarn != checkBoxOcrError.Checked);
            ValuesModified |= (JobProps.moveOnOcrErr != checkBoxMoveInputFileOnOCRFailure.Checked);
            ValuesModified |= JobProps.pathOcrErr != textBoxOcrErrorMoveFolder.Text;
            ValuesModified |= (JobProps.ovwrtOcrErr != checkBoxFailureOverwrite.Checked);
            ValuesModified |= (JobProps.cleanOcrErr != checkBoxFailureDeleteEmpty.Checked);
            // Zone edits go straight into JobProps.ocrZones, so the list's joined text is compared
            // with the snapshot taken at load to detect them.
            ValuesModified |= string.Join("\n", JobProps.ocrZones) != _zonesAtLoad;
        }

        /// <summary>
        /// Gives public access to the list box's item refresh, so the dialog can update displayed
        /// zone names after a zone is edited.
        /// </summary>
        public class ExtListBox : ListBox
        {
            public void RefreshAllItems()
            {
                RefreshItems();
            }

            public void RefreshItemAt(int ItemIndex)
            {
                // An index at or past the end of the item list is ignored.
                if (ItemIndex < Items.Count)
                {
                    this.RefreshItem(ItemIndex);
                }
            }
        }
    }
}
