/*
 * Wizard page where the user picks the input path, whether that path is a folder or a single file,
 * page merging, and which input formats to take. UpdateDialogFromJobData fills the controls from
 * jobData.Properties. UpdateJobDataFromDialog writes them back, packing the formats into one bit
 * field by OR-ing the bits of each checked box. Before the wizard moves on, IsNextEnabled and
 * IsFinishEnabled select the radio button that matches what exists on disk. Through the radio
 * handler, that turns the format and merge controls on only for folders.
 */
using System;
using System.Collections.Generic;
using Evviria.PdfCompressor.GUI.Wizards;
using Evviria.Common.Utilities.UI;
using System.Windows.Forms;
using Evviria.Common.Utilities.IO;
using System.IO;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;

namespace Evviria.PdfCompressor.GUI.IntroWizard.Pages
{
    public partial class InputForm : BaseIntroWizardPage
    {
        /// <summary>
        /// Bits tied to the raster-image box. Saving sets all of them, and loading checks the box
        /// if any one of them is set.
        /// </summary>
        private int RASTER_IMAGE_MASK = 1567;

        /// <summary>
        /// Bits tied to the office box, used in both directions the same way as RASTER_IMAGE_MASK.
        /// </summary>
        private int OFFICE_MASK = 7852096;

        public InputForm()
        {
            InitializeComponent();

            Title = Strings.CAP_WIZARD_INPUT;

            richTextBoxInstructions.Rtf = RtfFiles.wizard_input;

            // Hwp only in Korean version
            if( !PdfCompressorParameters.IsKorean() )
            {
                // Shrinking the group by the box height avoids an empty row where the hidden HWP
                // box sat.
                groupBoxInputFormats.Height -= checkBoxHwp.Height;
                checkBoxHwp.Hide();
            }

            // The designer turns on AllowDrop for the path box, and these static MainForm handlers
            // serve drag-and-drop onto it.
            textBoxInputFolder.DragEnter += MainForm.textBoxFileFolder_DragEnter;
            textBoxInputFolder.DragDrop += MainForm.textBoxFileFolder_DragDrop;

            // Office, email and HWP start unchecked and are taken out of the group below, so only
            // raster images and PDF are shown. They remain fields of the form and still feed the
            // bit packing and AllInCheckBoxUnchecked.
            checkBoxOffice.Checked = checkBoxEmails.Checked = false;
            checkBoxHwp.Checked = false;

            // PDF takes the office box's position so no gap is left once office is removed.
            checkBoxPDF.Location = checkBoxOffice.Location;
            groupBoxInputFormats.Controls.Remove( checkBoxEmails );
            groupBoxInputFormats.Controls.Remove( labelInfoEmail );
            groupBoxInputFormats.Controls.Remove( checkBoxOffice );
            groupBoxInputFormats.Controls.Remove( labelInfoOffice );
            groupBoxInputFormats.Controls.Remove( checkBoxHwp );
        }

        public override void UpdateJobDataFromDialog( JobData jobData )
        {
            JobProperties properties = jobData.Properties;

            properties.isDir = radioButtonInputFolder.Checked;

            // The trimmed text is written back so the box shows exactly what is stored in pathIn.
            textBoxInputFolder.Text = textBoxInputFolder.Text.Trim();
            properties.pathIn = textBoxInputFolder.Text;

            // Select(0, 0) drops any selection and puts the caret at the start.
            textBoxInputFolder.Select( 0, 0 );

            properties.merge = checkBoxInputMergePages.Checked;
            // Each checked box ORs in its bits. PDF alone gives 32, and PDF with raster images
            // gives 1567 | 32 = 1599.
            int tempValue = 0;
            if( checkBoxRasterImg.Checked )
                tempValue |= RASTER_IMAGE_MASK;
            if( checkBoxOffice.Checked )
                tempValue |= OFFICE_MASK;
            if( checkBoxEmails.Checked )
                tempValue |= 128;
            if( checkBoxPDF.Checked )
                tempValue |= 32;
            if( checkBoxHwp.Checked )
                tempValue |= 8388608;
            properties.formatsIn = (uint)tempValue;

        }

        public override void UpdateDialogFromJobData( JobData jobData )
        {
            JobProperties properties = jobData.Properties;

            radioButtonInputFolder.Checked = properties.isDir;
            textBoxInputFolder.Text = properties.pathIn;
            checkBoxInputMergePages.Checked = properties.merge;

            // Any overlap with the mask checks the box. So a formatsIn holding only part of
            // RASTER_IMAGE_MASK still checks raster images, and saving again widens it to the full
            // mask.
            if( ( (int)properties.formatsIn & RASTER_IMAGE_MASK ) != 0 )
                checkBoxRasterImg.Checked = true;
            else
                checkBoxRasterImg.Checked = false;

            if( ( (int)properties.formatsIn & OFFICE_MASK ) != 0 )
                checkBoxOffice.Checked = true;
            else
                checkBoxOffice.Checked = false;

            if( ( properties.formatsIn & 128u ) != 0 )
                checkBoxEmails.Checked = true;
            else
                checkBoxEmails.Checked = false;

            if( ( properties.formatsIn & 32u ) != 0 )
                checkBoxPDF.Checked = true;
            else
                checkBoxPDF.Checked = false;

            if( ( properties.formatsIn & 8388608u ) != 0 )
                checkBoxHwp.Checked = true;
            else
                checkBoxHwp.Checked = false;


            // Called directly because assigning Checked raises CheckedChanged only when the value
            // changes, and the enabled state must follow the loaded isDir either way. The handler
            // ignores its arguments, so nulls are fine.
            radioButtonInput_CheckedChanged( null, null );
        }

        public override bool IsFinishEnabled()
        {

            // An existing directory wins over an existing file. If neither exists, the radio
            // buttons stay as the user set them.
            if( Directory.Exists( textBoxInputFolder.Text ) )
                radioButtonInputFolder.Checked = true;
            else if( File.Exists( textBoxInputFolder.Text ) )
                radioButtonInputFile.Checked = true;

            // The result comes from the base IsPathCorrect, given the path text and the
            // invalid-input message.
            return IsPathCorrect( textBoxInputFolder.Text, Strings.MSG_DIR_INVALID_IN );
        }

        public override bool IsNextEnabled()
        {

            // Same sync as IsFinishEnabled, so Next and Finish judge the path alike.
            if( Directory.Exists( textBoxInputFolder.Text ) )
                radioButtonInputFolder.Checked = true;
            else if( File.Exists( textBoxInputFolder.Text ) )
                radioButtonInputFile.Checked = true;

            return IsPathCorrect( textBoxInputFolder.Text, Strings.MSG_DIR_INVALID_IN );

        }

        /// <summary>
        /// Keeps at least one format selected: unchecking the last checked box re-checks it. The
        /// re-check raises this handler again, but Checked is then true, so it stops there.
        /// </summary>
        private void checkBox_CheckedChanged( object sender, EventArgs e )
        {
            CheckBox checkbox = sender as CheckBox;
            if (checkbox != null)
            {
                if (!checkbox.Checked)
                {
                    if (AllInCheckBoxUnchecked())
                    {
                        checkbox.Checked = true;
                    }
                }
            }
        }

        private void radioButtonInput_CheckedChanged( object sender, EventArgs e )
        {
            // Folder mode enables the group, each control still inside it, and the merge option,
            // and file mode disables them. Controls removed in the constructor are no longer in
            // the group, so this loop does not touch them.
            groupBoxInputFormats.Enabled = radioButtonInputFolder.Checked;
            foreach( Control control in groupBoxInputFormats.Controls )
                control.Enabled = radioButtonInputFolder.Checked;
            checkBoxInputMergePages.Enabled = radioButtonInputFolder.Checked;
        }

        private void buttonInputBrowse_Click( object sender, EventArgs e )
        {
            string path = "";

            // The dialog opens at a location that OpenExplorerPath.Get derives from the current
            // text. The file radio picks a file dialog, and otherwise a folder dialog is shown.
            string initial = OpenExplorerPath.Get( textBoxInputFolder.Text );

            if( radioButtonInputFile.Checked )
            {
                path = MainForm.ShowFileBrowserDialog( Strings.CAP_SELECT_INPUT_FILE, initial, null );
            }
            else
            {
                path = MainForm.ShowFolderBrowserDialog( Strings.CAP_SELECT_INPUT_FOLDER, initial );
            }

            // A null or empty result leaves the current path untouched.
            if (!string.IsNullOrEmpty(path))
            {
                textBoxInputFolder.Text = path;
            }

            textBoxInputFolder.Select( 0, 0 );
        }

        private bool AllInCheckBoxUnchecked()
        {
            // Email and office count too. They stay false unless UpdateDialogFromJobData sets them
            // from formatsIn, so normally the rule reduces to PDF and raster images.
            return ( !checkBoxEmails.Checked && 
                !checkBoxOffice.Checked && 
                !checkBoxPDF.Checked && 
                !checkBoxRasterImg.Checked );
        }
    }
}
