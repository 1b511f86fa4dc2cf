/*
 * Binds one section of the job's text-stamping settings, chosen by CurrentSection, to the controls
 * built in the designer. The fields ending in 0 serve Header and those ending in 1 serve Footer.
 * UpdateDialogFromJobData fills the controls from JobProps, UpdateJobDataFromDialog writes the
 * same fields back, and IsModified compares the two sides without writing anything. CurrentSection
 * must be set before data is loaded, because each of these three methods checks it to pick its
 * fields. Two handlers keep the even-page controls and the colour controls enabled or disabled to
 * match the checkbox and the font mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    public partial class EmbedHeaderFooterTabPage : PropertyTabPageBase
    {
        /// <summary>
        /// Left unset, this is Header, the enum's first member and default value.
        /// </summary>
        [Browsable(true), Description("Choose the section this control should be used for.")]
        public Section CurrentSection { get; set; }

        public enum Section
        {
            Header,
            Footer
        }

        public EmbedHeaderFooterTabPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that it sees the controls already built and added.
            Common.Utilities.UI.CaptionManager.UpdateCaptions(this);
        }

        protected override void UpdateDialogFromJobData()
        {
            // Every control assignment below runs while this flag is true, and it is cleared only
            // after the two handler calls.
            SuspendModificationEvents = true;

            textBoxOddPages.Text = 
                CurrentSection == Section.Header ? JobProps.textOdd0 : JobProps.textOdd1;
            textBoxEvenPages.Text = 
                CurrentSection == Section.Header ? JobProps.textEven0 : JobProps.textEven1;
            checkBoxEvenSameAsOdd.Checked = 
                CurrentSection == Section.Header ? JobProps.textEqual0 : JobProps.textEqual1;
            // The stored integers go straight into SelectedIndex, where -1 clears the selection
            // and any value from 3 up throws, since each list holds three entries.
            comboBoxHorizPositionOdd.SelectedIndex = 
                CurrentSection == Section.Header ? JobProps.textPosHorOdd0 : JobProps.textPosHorOdd1;
            comboBoxHorizPositionEven.SelectedIndex = 
                CurrentSection == Section.Header ? JobProps.textPosHorEven0 : JobProps.textPosHorEven1;
            comboBoxVertPosition.SelectedIndex = 
                CurrentSection == Section.Header ? JobProps.textPosVert0 : JobProps.textPosVert1;
            // The size combo is editable rather than a drop-down list, so it takes text; a stored
            // size of 11 shows as "11" even though it is not in the list.
            comboBoxFontSize.Text =
                CurrentSection == Section.Header ? JobProps.textFontSize0.ToString() : JobProps.textFontSize1.ToString();
            comboBoxFont.SelectedIndex =
                CurrentSection == Section.Header ? JobProps.textFont0 : JobProps.textFont1;
            comboBoxFontMode.SelectedIndex =
                CurrentSection == Section.Header ? JobProps.textMode0 : JobProps.textMode1;
            // Colours are kept as Win32 COLORREF integers laid out as 0x00BBGGRR, so a stored
            // 0x0000FF shows as red.
            labelBoxFontColor.BackColor =
                ColorTranslator.FromWin32(CurrentSection == Section.Header ? JobProps.textFontColor0 : JobProps.textFontColor1);

            // CheckedChanged and SelectedIndexChanged fire only when the value actually changes,
            // so the handlers are called directly to set the enabled states even when the loaded
            // values match the old ones.
            checkBoxEvenSameAsOdd_CheckedChanged(null, null);
            comboBoxFontMode_SelectedIndexChanged(null, null);

            SuspendModificationEvents = false;
        }

        protected override void UpdateJobDataFromDialog()
        {
            if (CurrentSection == Section.Header)
            {
                JobProps.textOdd0 = textBoxOddPages.Text;
                JobProps.textEven0 = textBoxEvenPages.Text;
                JobProps.textEqual0 = checkBoxEvenSameAsOdd.Checked;
                JobProps.textPosHorOdd0 = comboBoxHorizPositionOdd.SelectedIndex;
                JobProps.textPosHorEven0 = comboBoxHorizPositionEven.SelectedIndex;
                JobProps.textPosVert0 = comboBoxVertPosition.SelectedIndex;
                int _;
                // Text that is not a whole number, such as "abc" or "12.5", leaves the stored size
                // as it was. There is no range check, so "0" or "-4" is stored as given.
                if (int.TryParse(comboBoxFontSize.Text, out _))
                {
                    JobProps.textFontSize0 = _;
                }
                JobProps.textFont0 = comboBoxFont.SelectedIndex;
                JobProps.textMode0 = comboBoxFontMode.SelectedIndex;
                // The chosen colour lives only in the swatch label's BackColor until this line
                // copies it into the job.
                JobProps.textFontColor0 = unchecked((int)ColorTranslator.ToWin32(labelBoxFontColor.BackColor));
            }
            else
            {
                // Mirrors the Header branch field for field but writes the fields ending in 1.
                JobProps.textOdd1 = textBoxOddPages.Text;
                JobProps.textEven1 = textBoxEvenPages.Text;
                JobProps.textEqual1 = checkBoxEvenSameAsOdd.Checked;
                JobProps.textPosHorOdd1 = comboBoxHorizPositionOdd.SelectedIndex;
                JobProps.textPosHorEven1 = comboBoxHorizPositionEven.SelectedIndex;
                JobProps.textPosVert1 = comboBoxVertPosition.SelectedIndex;
                int _;
                if (int.TryParse(comboBoxFontSize.Text, out _))
                {
                    JobProps.textFontSize1 = _;
                }
                JobProps.textFont1 = comboBoxFont.SelectedIndex;
                JobProps.textMode1 = comboBoxFontMode.SelectedIndex;
                JobProps.textFontColor1 = unchecked((int)ColorTranslator.ToWin32(labelBoxFontColor.BackColor));
            }
        }

        private void buttonModeHelp_Click(object sender, EventArgs e)
        {
            RtfHelpDialog.ShowTemplateHelp(this);
        }

        protected void checkBoxEvenSameAsOdd_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling keeps the even-page text and alignment, so they are still saved and
            // compared even while the checkbox is ticked.
            textBoxEvenPages.Enabled = comboBoxHorizPositionEven.Enabled = !checkBoxEvenSameAsOdd.Checked;
        }

        private void comboBoxFontMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is the third mode in the designer list, and selecting it disables both the
            // colour picker and its swatch.
            buttonColorPicker.Enabled = labelBoxFontColor.Enabled = comboBoxFontMode.SelectedIndex != 2;
        }

        private void buttonColorPicker_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                // The dialog opens on the current swatch colour, and Cancel leaves the swatch
                // unchanged.
                dlg.Color = labelBoxFontColor.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    labelBoxFontColor.BackColor = dlg.Color;
                }
            }
        }

        /// <summary>
        /// Uses the same field mapping and conversions as UpdateJobDataFromDialog, so it is true
        /// exactly when saving would change the section's data.
        /// </summary>
        internal bool IsModified()
        {
            bool changed = false;
            if (CurrentSection == Section.Header)
            {
                changed |= JobProps.textOdd0 != textBoxOddPages.Text;
                changed |= JobProps.textEven0 != textBoxEvenPages.Text;
                changed |= JobProps.textEqual0 != checkBoxEvenSameAsOdd.Checked;
                changed |= JobProps.textPosHorOdd0 != comboBoxHorizPositionOdd.SelectedIndex;
                changed |= JobProps.textPosHorEven0 != comboBoxHorizPositionEven.SelectedIndex;
                changed |= JobProps.textPosVert0 != comboBoxVertPosition.SelectedIndex;
                int _;
                // An unparsable size is not counted as a change, because saving would skip it. For
                // example, "abc" against a stored 12 adds nothing here.
                if (int.TryParse(comboBoxFontSize.Text, out _) && JobProps.textFontSize0 != _)
                {
                    changed = true;
                }
                changed |= JobProps.textFont0 != comboBoxFont.SelectedIndex;
                changed |= JobProps.textMode0 != comboBoxFontMode.SelectedIndex;
                changed |= JobProps.textFontColor0 != unchecked((int)ColorTranslator.ToWin32(labelBoxFontColor.BackColor));
            }
            else
            {
                changed |= JobProps.textOdd1 != textBoxOddPages.Text;
                changed |= JobProps.textEven1 != textBoxEvenPages.Text;
                changed |= JobProps.textEqual1 != checkBoxEvenSameAsOdd.Checked;
                changed |= JobProps.textPosHorOdd1 != comboBoxHorizPositionOdd.SelectedIndex;
                changed |= JobProps.textPosHorEven1 != comboBoxHorizPositionEven.SelectedIndex;
                changed |= JobProps.textPosVert1 != comboBoxVertPosition.SelectedIndex;
                int _;
                if (int.TryParse(comboBoxFontSize.Text, out _) && JobProps.textFontSize1 != _)
                {
                    changed = true;
                }
                changed |= JobProps.textFont1 != comboBoxFont.SelectedIndex;
                changed |= JobProps.textMode1 != comboBoxFontMode.SelectedIndex;
                changed |= JobProps.textFontColor1 != unchecked((int)ColorTranslator.ToWin32(labelBoxFontColor.BackColor));
            }
            return changed;
        }
    }
}
