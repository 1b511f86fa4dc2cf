/*
 * Connects this compression property page to JobProps. UpdateDialogFromJobData copies quality,
 * document class (profile), the optimization flags and the bilevel codec into the controls, and
 * UpdateJobDataFromDialog writes them back. User edits report through OnValueModified, and
 * SuspendModificationEvents is raised while controls are being loaded. The encoder options button
 * first pushes the current control values into JobProps, lets a separate dialog edit them, then
 * reloads the page. Theme and composition messages re-sync the track bar background with the page.
 */
using System;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public partial class CompressionTabPage : PropertyTabPageBase
    {
        #region Members

        /// <summary>
        /// One options dialog is created with the page and reused for every click; Initialize
        /// refreshes it from JobProps before each ShowDialog.
        /// </summary>
        private CompressionOptionsDialog _encoderOptionsDialog = new CompressionOptionsDialog();
        
        #endregion // Members

        #region Methods
        
        public CompressionTabPage()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // The three-component FromArgb builds a fully opaque copy of the page color, since a
            // TrackBar does not accept a transparent background.
            System.Drawing.Color color = this.BackColor;
            trackBarQuality.BackColor = System.Drawing.Color.FromArgb(color.R, color.G, color.B);
        }

        protected override void WndProc(ref Message m)
        {
            // Both window messages re-run the background sync before default processing, so the
            // track bar follows theme or composition switches.
            const int WM_DWMCOMPOSITIONCHANGED = 0x031A;
            const int WM_THEMECHANGED = 0x031E;

            if (m.Msg == WM_DWMCOMPOSITIONCHANGED ||
                m.Msg == WM_THEMECHANGED)
            {
                OnVisibleChanged(new EventArgs());
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Performs enabling/disabling of controls.
        /// </summary>
        private void EnableDisableControls()
        {
            // Quality controls are disabled when modePdf is 4, when profile is 4, or when modePdf
            // is 1 without optColor. For example, modePdf 1 with optColor false disables them. The
            // encoder options button is disabled when modePdf is 4, or when modePdf is 1 with
            // neither optimization flag set.
            labelQuality.Enabled = trackBarQuality.Enabled = labelQualityValue.Enabled = labelLow.Enabled =
                labelHigh.Enabled = (JobProps.modePdf != 1 || JobProps.optColor) &&
                                    JobProps.modePdf != 4 && JobProps.profile != 4;
            buttonEncoderOptions.Enabled = (JobProps.modePdf != 1 || JobProps.optBitonal || JobProps.optColor) &&
                                           JobProps.modePdf != 4;

            // Mask Codec.
            labelInfoStandard.Enabled = radioButtonJbig2.Enabled = radioButtonFaxG4.Enabled = JobProps.modePdf != 4;
        }

        protected override void UpdateDialogFromJobData()
        {
            try
            {
                // Keeps the programmatic Checked and Value assignments below from counting as user
                // edits. The finally block clears the flag even if a set throws, as TrackBar.Value
                // does for a quality outside 1..11.
                SuspendModificationEvents = true;

                Enabled = JobProps.HasPdfOutput;

                // Quality
                trackBarQuality.Value = JobProps.quality;

                // Document class
                switch (JobProps.profile)
                {
                    // Profiles 0 and 1 both show Standard, and saving writes 0, so a loaded 1
                    // becomes 0 after a round trip. An unlisted profile leaves the previous radio
                    // checked.
                    case 0:
                    case 1:
                        radioButtonMrcStandard.Checked = true;
                        break;
                    case 5:
                        radioButtonMrcMagazine.Checked = true;
                        break;
                    case 2:
                        radioButtonMrcCheck.Checked = true;
                        break;
                    case 3:
                        radioButtonPhoto.Checked = true;
                        break;
                    case 4:
                        radioButtonBW.Checked = true;
                        break;
                }

                // PDF optimization
                checkBoxOptBitonalImages.Checked = JobProps.optBitonal;
                checkBoxOptColorImages.Checked = JobProps.optColor;

                // Bilevel codec
                radioButtonJbig2.Checked = JobProps.bilevel == 0;
                // Any nonzero bilevel selects Fax G4, and saving writes it back as 1.
                radioButtonFaxG4.Checked = JobProps.bilevel != 0;

                UpdateQualityLabel();

                // Enable/disable controls if needed corresponding to document class and/or quality values.
                EnableDisableControls();
            }
            finally
            {
                SuspendModificationEvents = false;
            }
        }

        protected override void UpdateJobDataFromDialog()
        {
            // Quality
            JobProps.quality = trackBarQuality.Value;

            // If no class radio is checked, profile keeps its previous value.
            if (radioButtonMrcStandard.Checked)
            {
                JobProps.profile = 0;
            }
            else if (radioButtonMrcMagazine.Checked)
            {
                JobProps.profile = 5;
            }
            else if (radioButtonMrcCheck.Checked)
            {
                JobProps.profile = 2;
            }
            else if (radioButtonPhoto.Checked)
            {
                JobProps.profile = 3;
            }
            else if (radioButtonBW.Checked)
            {
                JobProps.profile = 4;
            }

            JobProps.optBitonal = checkBoxOptBitonalImages.Checked;
            JobProps.optColor = checkBoxOptColorImages.Checked;

            JobProps.bilevel = radioButtonFaxG4.Checked ? 1 : 0;
        }

        private bool IsQualityLossless()
        {
            // Lossless applies only at the top of the 1..11 range, with the Photo class and
            // Jp2Allowed.
            return trackBarQuality.Value == 11 && radioButtonPhoto.Checked && JobProps.Jp2Allowed;
        }

        private void UpdateQualityLabel()
        {
            if (IsQualityLossless())
            {
                labelQualityValue.Text = Strings.CAP_LOSSLESS;
                return;
            }

            // Value 6 shows "[6]", the same as the designer default.
            labelQualityValue.Text = string.Format("[{0}]", trackBarQuality.Value);
        }

        #endregion // Methods

        #region Event Handling

        private void trackBarQuality_Scroll(object sender, EventArgs e)
        {
            UpdateQualityLabel();
            OnValueModified();
        }

        private void radioButtonDocumentClass_CheckedChanged(object sender, EventArgs e)
        {
            // If this event is fired from code, we should ignore it
            if (!((RadioButton) sender).Focused)
                return;

            // Checked changes made from code leave the button unfocused, so the early return means
            // only a user click resets textSens: 75 for Check, 60 for every other class.
            JobProps.textSens = 60;
            bool qualityEnabled = true;

            if (radioButtonMrcCheck.Checked)
            {
                JobProps.textSens = 75;
            }
            else if (radioButtonBW.Checked)
            {
                qualityEnabled = false;
            }

            UpdateQualityLabel();
            // Unlike EnableDisableControls, this considers only the BW class and ignores modePdf
            // and optColor.
            labelQuality.Enabled = labelQualityValue.Enabled = labelLow.Enabled =
                trackBarQuality.Enabled = labelHigh.Enabled = qualityEnabled;
            OnValueModified();
        }

        private void checkBoxOptBitonalImages_CheckedChanged(object sender, EventArgs e)
        {
            OnValueModified();
        }

        private void checkBoxOptColorImages_CheckedChanged(object sender, EventArgs e)
        {
            OnValueModified();
        }

        private void radioButtonMaskCodec_CheckedChanged(object sender, EventArgs e)
        {
            OnValueModified();
        }

        private void buttonEncoderOptions_Click(object sender, EventArgs e)
        {
            // Saves the visible values first so the options dialog starts from what the user sees.
            UpdateJobDataFromDialog();

            _encoderOptionsDialog.Initialize(JobProps, Engine);
            if (_encoderOptionsDialog.ShowDialog() == DialogResult.OK &&
                _encoderOptionsDialog.ValuesModified)
            {
                _encoderOptionsDialog.ApplyChanges(JobProps);
                // Reloading shows any values the options dialog changed. On cancel, or when
                // nothing was modified, the page is left untouched.
                UpdateDialogFromJobData();
                OnValueModified();
            }
        }

        #endregion // Event Handling
    }
}
