/*
 * Provides a Windows Forms dialog for editing a job's email attachment settings, held in JobProps.
 * UpdateDialogFromJobData turns the stored numeric codes, bit flags and filter strings into radio
 * buttons, check boxes and text boxes, and UpdateJobDataFromDialog writes them back the same way.
 * A chain of CheckedChanged handlers keeps the Enabled states consistent: the specific-attachment
 * radio gates the embed check boxes and both filter groups, and each filter group's radios gate
 * its text box. The OK handler compares each control with the stored value and sets ValuesModified
 * if any differ.
 */
namespace Evviria.PdfCompressor.GUI.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Evviria.Common.Utilities.UI;

    public class EmailOptionsDialog : AdvancedOptionsDialogBase
    {
        /// <summary>
        /// Designer container disposed in Dispose; InitializeComponent never assigns it, so it
        /// stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBoxEmailAttachmentOptions;
        private Button buttonCancel;
        private Button buttonOK;
        private RadioButton radioButtonAtachmentSpecific;
        private RadioButton radioButtonAtachmentIgnore;
        private RadioButton radioButtonAtachmentDefault;
        private CheckBox checkBoxEmbedOriginal;
        private CheckBox checkBoxEmbedAsPages;
        private CheckBox checkBoxEmbedAsPdf;
        private Label labelInfoAttachmentDefault;
        private GroupBox groupBoxFilterAttachmentsToConvert;
        private RadioButton radioButtonEmbedNonMatching;
        private RadioButton radioButtonEmbedMatching;
        private RadioButton radioButtonEmbedFilterOff;
        private TextBox textBoxEmbedAttachmentTypes;
        private GroupBox groupBoxConvertAttachments;
        private RadioButton radioButtonConvertNonMatching;
        private RadioButton radioButtonConvertMatching;
        private RadioButton radioButtonConvertFilterOff;
        private TextBox textBoxConvertAttachmentTypes;
        private CheckBox checkBoxIgnoreEmailPartsError;

        public EmailOptionsDialog()
        {
            // Controls must exist before captions are applied; the designer sets caption keys such
            // as CAP_BTN_OK as the control texts.
            this.InitializeComponent();

            this.InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
        }

        protected override void UpdateDialogFromJobData()
        {
            // Conversion codes: 0 selects ignore and 2 selects specific; 1, or any other value,
            // falls back to the default radio.
            switch (JobProps.emailAttConversion)
            {
                case 0:
                    this.radioButtonAtachmentIgnore.Checked = true;
                    break;

                case 2:
                    this.radioButtonAtachmentSpecific.Checked = true;
                    break;

                default:
                    this.radioButtonAtachmentDefault.Checked = true;
                    break;
            }

            // emailAttSpecific is a bit set: 1 embed original, 2 embed as PDF, 4 embed as pages;
            // for example, 5 checks original and pages and leaves PDF unchecked.
            this.checkBoxEmbedOriginal.Checked = (JobProps.emailAttSpecific & 1) != 0;
            this.checkBoxEmbedAsPdf.Checked = (JobProps.emailAttSpecific & 2) != 0;
            this.checkBoxEmbedAsPages.Checked = (JobProps.emailAttSpecific & 4) != 0;

            this.checkBoxIgnoreEmailPartsError.Checked = JobProps.borndigIgnoreMailPartsMissingError;

            // Filter codes: 1 matching, 2 non-matching, and any other value turns the filter off;
            // the convert filter below uses the same scheme.
            switch (JobProps.emailAttFilterMatch)
            {
                case 1:
                    this.radioButtonEmbedMatching.Checked = true;
                    break;

                case 2:
                    this.radioButtonEmbedNonMatching.Checked = true;
                    break;

                default:
                    this.radioButtonEmbedFilterOff.Checked = true;
                    break;
            }
            this.textBoxEmbedAttachmentTypes.Text = JobProps.emailAttFilterTypes;

            switch (JobProps.emailAttPdfFilterMatch)
            {
                case 1:
                    this.radioButtonConvertMatching.Checked = true;
                    break;

                case 2:
                    this.radioButtonConvertNonMatching.Checked = true;
                    break;

                default:
                    this.radioButtonConvertFilterOff.Checked = true;
                    break;
            }
            this.textBoxConvertAttachmentTypes.Text = JobProps.emailAttPdfFilterTypes;

            // Setting Checked raises CheckedChanged only when the value actually changes, so if
            // the stored value equals the designer default no handler runs; these direct calls
            // bring every Enabled state into line with the loaded values.
            radioButtonAtachmentIgnore_CheckedChanged(null, null);
            radioButtonAtachmentSpecific_CheckedChanged(null, null);
        }

        protected override void UpdateJobDataFromDialog()
        {
            // Exactly one radio in the group is checked, so one branch always runs; if none were,
            // the stored code would stay unchanged.
            if (this.radioButtonAtachmentDefault.Checked)
                JobProps.emailAttConversion = 1;
            else if (this.radioButtonAtachmentIgnore.Checked)
                JobProps.emailAttConversion = 0;
            else if (this.radioButtonAtachmentSpecific.Checked)
                JobProps.emailAttConversion = 2;

            // Clearing first means unchecked boxes drop their bits; for example, original plus PDF
            // gives 1|2 = 3. Disabled boxes keep their Checked state and are still saved.
            JobProps.emailAttSpecific = 0;

            if (this.checkBoxEmbedOriginal.Checked)
                JobProps.emailAttSpecific |= 1;
            if (this.checkBoxEmbedAsPdf.Checked)
                JobProps.emailAttSpecific |= 2;
            if (this.checkBoxEmbedAsPages.Checked)
                JobProps.emailAttSpecific |= 4;

            JobProps.borndigIgnoreMailPartsMissingError = this.checkBoxIgnoreEmailPartsError.Checked;

            // Unlike the conversion code, anything other than matching or non-matching is stored
            // as 0.
            if (this.radioButtonEmbedMatching.Checked)
                JobProps.emailAttFilterMatch = 1;
            else if (this.radioButtonEmbedNonMatching.Checked)
                JobProps.emailAttFilterMatch = 2;
            else
                JobProps.emailAttFilterMatch = 0;

            // The text is saved even when the filter is off and its box is disabled.
            JobProps.emailAttFilterTypes = this.textBoxEmbedAttachmentTypes.Text;

            if (this.radioButtonConvertMatching.Checked)
                JobProps.emailAttPdfFilterMatch = 1;
            else if (this.radioButtonConvertNonMatching.Checked)
                JobProps.emailAttPdfFilterMatch = 2;
            else
                JobProps.emailAttPdfFilterMatch = 0;

            JobProps.emailAttPdfFilterTypes = this.textBoxConvertAttachmentTypes.Text;
        }

        /// <summary>
        /// Embed-as-PDF is also blocked for PDF/A-1 output, and embed-original for PDF/A-1 or
        /// PDF/A-2 output; every filter radio is usable only in specific mode.
        /// </summary>
        private void radioButtonAtachmentSpecific_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxEmbedAsPages.Enabled = this.radioButtonAtachmentSpecific.Checked;
            this.checkBoxEmbedAsPdf.Enabled = this.radioButtonAtachmentSpecific.Checked ? !this.JobProps.HasPdfa1Output : false;
            this.checkBoxEmbedOriginal.Enabled = this.radioButtonAtachmentSpecific.Checked ? (!this.JobProps.HasPdfa1Output && !this.JobProps.HasPdfa2Output) : false;

            this.radioButtonConvertFilterOff.Enabled = this.radioButtonConvertMatching.Enabled = this.radioButtonConvertNonMatching.Enabled =
                this.radioButtonEmbedFilterOff.Enabled = this.radioButtonEmbedMatching.Enabled = this.radioButtonEmbedNonMatching.Enabled = this.radioButtonAtachmentSpecific.Checked;

            // Changing a radio's Enabled does not raise CheckedChanged, so the text box states are
            // refreshed here explicitly.
            radioButtonEmbedFilter_CheckedChanged(null, null);
            radioButtonConvertFilter_CheckedChanged(null, null);
        }

        private void radioButtonEmbedFilter_CheckedChanged(object sender, EventArgs e)
        {
            // Enabled only when the filter group is active and the filter is not off; for example,
            // specific mode with matching enables it, and default mode disables it whatever radio
            // is checked.
            this.textBoxEmbedAttachmentTypes.Enabled = this.radioButtonEmbedFilterOff.Enabled && !this.radioButtonEmbedFilterOff.Checked;
        }

        private void radioButtonConvertFilter_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxConvertAttachmentTypes.Enabled = this.radioButtonConvertFilterOff.Enabled && !this.radioButtonConvertFilterOff.Checked;
        }

        private void radioButtonAtachmentIgnore_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts this box disabled; the call from UpdateDialogFromJobData enables
            // it unless ignore is chosen.
            this.checkBoxIgnoreEmailPartsError.Enabled = !this.radioButtonAtachmentIgnore.Checked;
        }

        /// <summary>
        /// Each |= keeps ValuesModified true once it has been set; a stored code outside 0 to 2
        /// makes its comparison term false.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.ValuesModified |= 
                ((this.JobProps.emailAttConversion == 1) &&
                    (this.radioButtonAtachmentDefault.Checked == false)) ||
                ((this.JobProps.emailAttConversion == 0) &&
                    (this.radioButtonAtachmentIgnore.Checked == false)) ||
                ((this.JobProps.emailAttConversion == 2) &&
                    (this.radioButtonAtachmentSpecific.Checked == false));

            // Builds the same bitmask that UpdateJobDataFromDialog builds; the two must stay in
            // step, or the modified check and the saved value will disagree.
            int emailAttSpecific = 0;
            if (this.checkBoxEmbedOriginal.Checked)
                emailAttSpecific |= 1;
            if (this.checkBoxEmbedAsPdf.Checked)
                emailAttSpecific |= 2;
            if (this.checkBoxEmbedAsPages.Checked)
                emailAttSpecific |= 4;

            if (this.JobProps.emailAttSpecific != emailAttSpecific)
                this.ValuesModified = true;

            this.ValuesModified |= this.JobProps.borndigIgnoreMailPartsMissingError != this.checkBoxIgnoreEmailPartsError.Checked;

            this.ValuesModified |=
                ((this.JobProps.emailAttFilterMatch == 1) &&
                    (this.radioButtonEmbedMatching.Checked == false)) ||
                ((this.JobProps.emailAttFilterMatch == 2) &&
                    (this.radioButtonEmbedNonMatching.Checked == false)) ||
                ((this.JobProps.emailAttFilterMatch == 0) &&
                    (this.radioButtonEmbedFilterOff.Checked == false));

            // String != is ordinal, so a change in case or whitespace alone counts as a
            // modification.
            this.ValuesModified |= 
                this.JobProps.emailAttFilterTypes != this.textBoxEmbedAttachmentTypes.Text;

            this.ValuesModified |=
                ((this.JobProps.emailAttPdfFilterMatch == 1) &&
                    (this.radioButtonConvertMatching.Checked == false)) ||
                ((this.JobProps.emailAttPdfFilterMatch == 2) &&
                    (this.radioButtonConvertNonMatching.Checked == false)) ||
                ((this.JobProps.emailAttPdfFilterMatch == 0) &&
                    (this.radioButtonConvertFilterOff.Checked == false));
            
            this.ValuesModified |= 
                this.JobProps.emailAttPdfFilterTypes != this.textBoxConvertAttachmentTypes.Text;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; the base class then
            // handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxConvertAttachments = new System.Windows.Forms.GroupBox();
            this.radioButtonConvertNonMatching = new System.Windows.Forms.RadioButton();
            this.radioButtonConvertMatching = new System.Windows.Forms.RadioButton();
            this.radioButtonConvertFilterOff = new System.Windows.Forms.RadioButton();
            this.textBoxConvertAttachmentTypes = new System.Windows.Forms.TextBox();
            this.groupBoxFilterAttachmentsToConvert = new System.Windows.Forms.GroupBox();
            this.radioButtonEmbedNonMatching = new System.Windows.Forms.RadioButton();
            this.radioButtonEmbedMatching = new System.Windows.Forms.RadioButton();
            this.radioButtonEmbedFilterOff = new System.Windows.Forms.RadioButton();
            this.textBoxEmbedAttachmentTypes = new System.Windows.Forms.TextBox();
            this.groupBoxEmailAttachmentOptions = new System.Windows.Forms.GroupBox();
            this.checkBoxIgnoreEmailPartsError = new System.Windows.Forms.CheckBox();
            this.labelInfoAttachmentDefault = new System.Windows.Forms.Label();
            this.checkBoxEmbedAsPages = new System.Windows.Forms.CheckBox();
            this.checkBoxEmbedAsPdf = new System.Windows.Forms.CheckBox();
            this.checkBoxEmbedOriginal = new System.Windows.Forms.CheckBox();
            this.radioButtonAtachmentSpecific = new System.Windows.Forms.RadioButton();
            this.radioButtonAtachmentIgnore = new System.Windows.Forms.RadioButton();
            this.radioButtonAtachmentDefault = new System.Windows.Forms.RadioButton();
            this.groupBoxConvertAttachments.SuspendLayout();
            this.groupBoxFilterAttachmentsToConvert.SuspendLayout();
            this.groupBoxEmailAttachmentOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(212, 539);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(107, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "CAP_BTN_OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(327, 539);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(107, 28);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "CAP_BTN_CANCEL";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // groupBoxConvertAttachments
            // 
            this.groupBoxConvertAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxConvertAttachments.Controls.Add(this.radioButtonConvertNonMatching);
            this.groupBoxConvertAttachments.Controls.Add(this.radioButtonConvertMatching);
            this.groupBoxConvertAttachments.Controls.Add(this.radioButtonConvertFilterOff);
            this.groupBoxConvertAttachments.Controls.Add(this.textBoxConvertAttachmentTypes);
            this.groupBoxConvertAttachments.Location = new System.Drawing.Point(13, 410);
            this.groupBoxConvertAttachments.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxConvertAttachments.Name = "groupBoxConvertAttachments";
            this.groupBoxConvertAttachments.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxConvertAttachments.Size = new System.Drawing.Size(616, 114);
            this.groupBoxConvertAttachments.TabIndex = 4;
            this.groupBoxConvertAttachments.TabStop = false;
            this.groupBoxConvertAttachments.Text = "CAP_GRP_FILTER_ATTACHMENTS_TO_CONVERT";
            // 
            // radioButtonConvertNonMatching
            // 
            this.radioButtonConvertNonMatching.AutoSize = true;
            this.radioButtonConvertNonMatching.Location = new System.Drawing.Point(13, 52);
            this.radioButtonConvertNonMatching.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonConvertNonMatching.Name = "radioButtonConvertNonMatching";
            this.radioButtonConvertNonMatching.Size = new System.Drawing.Size(287, 21);
            this.radioButtonConvertNonMatching.TabIndex = 2;
            this.radioButtonConvertNonMatching.Text = "CAP_RAD_CONVERT_NON_MATCHING";
            this.radioButtonConvertNonMatching.UseVisualStyleBackColor = true;
            this.radioButtonConvertNonMatching.CheckedChanged += new System.EventHandler(this.radioButtonConvertFilter_CheckedChanged);
            // 
            // radioButtonConvertMatching
            // 
            this.radioButtonConvertMatching.AutoSize = true;
            this.radioButtonConvertMatching.Location = new System.Drawing.Point(189, 23);
            this.radioButtonConvertMatching.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonConvertMatching.Name = "radioButtonConvertMatching";
            this.radioButtonConvertMatching.Size = new System.Drawing.Size(248, 21);
            this.radioButtonConvertMatching.TabIndex = 1;
            this.radioButtonConvertMatching.Text = "CAP_RAD_CONVERT_MATCHING";
            this.radioButtonConvertMatching.UseVisualStyleBackColor = true;
            this.radioButtonConvertMatching.CheckedChanged += new System.EventHandler(this.radioButtonConvertFilter_CheckedChanged);
            // 
            // radioButtonConvertFilterOff
            // 
            this.radioButtonConvertFilterOff.AutoSize = true;
            this.radioButtonConvertFilterOff.Checked = true;
            this.radioButtonConvertFilterOff.Location = new System.Drawing.Point(12, 23);
            this.radioButtonConvertFilterOff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonConvertFilterOff.Name = "radioButtonConvertFilterOff";
            this.radioButtonConvertFilterOff.Size = new System.Drawing.Size(128, 21);
            this.radioButtonConvertFilterOff.TabIndex = 0;
            this.radioButtonConvertFilterOff.TabStop = true;
            this.radioButtonConvertFilterOff.Text = "CAP_RAD_OFF";
            this.radioButtonConvertFilterOff.UseVisualStyleBackColor = true;
            this.radioButtonConvertFilterOff.CheckedChanged += new System.EventHandler(this.radioButtonConvertFilter_CheckedChanged);
            // 
            // textBoxConvertAttachmentTypes
            // 
            this.textBoxConvertAttachmentTypes.Location = new System.Drawing.Point(8, 81);
            this.textBoxConvertAttachmentTypes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxConvertAttachmentTypes.Name = "textBoxConvertAttachmentTypes";
            this.textBoxConvertAttachmentTypes.Size = new System.Drawing.Size(599, 22);
            this.textBoxConvertAttachmentTypes.TabIndex = 3;
            // 
            // groupBoxFilterAttachmentsToConvert
            // 
            this.groupBoxFilterAttachmentsToConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFilterAttachmentsToConvert.Controls.Add(this.radioButtonEmbedNonMatching);
            this.groupBoxFilterAttachmentsToConvert.Controls.Add(this.radioButtonEmbedMatching);
            this.groupBoxFilterAttachmentsToConvert.Controls.Add(this.radioButtonEmbedFilterOff);
            this.groupBoxFilterAttachmentsToConvert.Controls.Add(this.textBoxEmbedAttachmentTypes);
            this.groupBoxFilterAttachmentsToConvert.Location = new System.Drawing.Point(13, 288);
            this.groupBoxFilterAttachmentsToConvert.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxFilterAttachmentsToConvert.Name = "groupBoxFilterAttachmentsToConvert";
            this.groupBoxFilterAttachmentsToConvert.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxFilterAttachmentsToConvert.Size = new System.Drawing.Size(616, 114);
            this.groupBoxFilterAttachmentsToConvert.TabIndex = 3;
            this.groupBoxFilterAttachmentsToConvert.TabStop = false;
            this.groupBoxFilterAttachmentsToConvert.Text = "CAP_GRP_FILTER_ATTACHMENTS";
            // 
            // radioButtonEmbedNonMatching
            // 
            this.radioButtonEmbedNonMatching.AutoSize = true;
            this.radioButtonEmbedNonMatching.Location = new System.Drawing.Point(12, 52);
            this.radioButtonEmbedNonMatching.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonEmbedNonMatching.Name = "radioButtonEmbedNonMatching";
            this.radioButtonEmbedNonMatching.Size = new System.Drawing.Size(268, 21);
            this.radioButtonEmbedNonMatching.TabIndex = 2;
            this.radioButtonEmbedNonMatching.Text = "CAP_RAD_EMBED_NON_MATCHING";
            this.radioButtonEmbedNonMatching.UseVisualStyleBackColor = true;
            this.radioButtonEmbedNonMatching.CheckedChanged += new System.EventHandler(this.radioButtonEmbedFilter_CheckedChanged);
            // 
            // radioButtonEmbedMatching
            // 
            this.radioButtonEmbedMatching.AutoSize = true;
            this.radioButtonEmbedMatching.Location = new System.Drawing.Point(189, 23);
            this.radioButtonEmbedMatching.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonEmbedMatching.Name = "radioButtonEmbedMatching";
            this.radioButtonEmbedMatching.Size = new System.Drawing.Size(229, 21);
            this.radioButtonEmbedMatching.TabIndex = 1;
            this.radioButtonEmbedMatching.Text = "CAP_RAD_EMBED_MATCHING";
            this.radioButtonEmbedMatching.UseVisualStyleBackColor = true;
            this.radioButtonEmbedMatching.CheckedChanged += new System.EventHandler(this.radioButtonEmbedFilter_CheckedChanged);
            // 
            // radioButtonEmbedFilterOff
            // 
            this.radioButtonEmbedFilterOff.AutoSize = true;
            this.radioButtonEmbedFilterOff.Checked = true;
            this.radioButtonEmbedFilterOff.Location = new System.Drawing.Point(12, 23);
            this.radioButtonEmbedFilterOff.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonEmbedFilterOff.Name = "radioButtonEmbedFilterOff";
            this.radioButtonEmbedFilterOff.Size = new System.Drawing.Size(128, 21);
            this.radioButtonEmbedFilterOff.TabIndex = 0;
            this.radioButtonEmbedFilterOff.TabStop = true;
            this.radioButtonEmbedFilterOff.Text = "CAP_RAD_OFF";
            this.radioButtonEmbedFilterOff.UseVisualStyleBackColor = true;
            this.radioButtonEmbedFilterOff.CheckedChanged += new System.EventHandler(this.radioButtonEmbedFilter_CheckedChanged);
            // 
            // textBoxEmbedAttachmentTypes
            // 
            this.textBoxEmbedAttachmentTypes.Location = new System.Drawing.Point(11, 79);
            this.textBoxEmbedAttachmentTypes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textBoxEmbedAttachmentTypes.Name = "textBoxEmbedAttachmentTypes";
            this.textBoxEmbedAttachmentTypes.Size = new System.Drawing.Size(596, 22);
            this.textBoxEmbedAttachmentTypes.TabIndex = 3;
            // 
            // groupBoxEmailAttachmentOptions
            // 
            this.groupBoxEmailAttachmentOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxEmailAttachmentOptions.Controls.Add(this.checkBoxIgnoreEmailPartsError);
            this.groupBoxEmailAttachmentOptions.Controls.Add(this.labelInfoAttachmentDefault);
            this.groupBoxEmailAttachmentOptions.Controls.Add(this.checkBoxEmbedAsPages);
            this.groupBoxEmailAttachmentOptions.Controls.Add(this.checkBoxEmbedAsPdf);
            this.groupBoxEmailAttachmentOptions.Controls.Add(this.checkBoxEmbedOriginal);
            this.groupBoxEmailAttachmentOptions.Controls.Add(this.radioButtonAtachmentSpecific);
            this.groupBoxEmailAttachmentOptions.Controls.Add(this.radioButtonAtachmentIgnore);
            this.groupBoxEmailAttachmentOptions.Controls.Add(this.radioButtonAtachmentDefault);
            this.groupBoxEmailAttachmentOptions.Location = new System.Drawing.Point(13, 12);
            this.groupBoxEmailAttachmentOptions.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxEmailAttachmentOptions.Name = "groupBoxEmailAttachmentOptions";
            this.groupBoxEmailAttachmentOptions.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxEmailAttachmentOptions.Size = new System.Drawing.Size(616, 268);
            this.groupBoxEmailAttachmentOptions.TabIndex = 2;
            this.groupBoxEmailAttachmentOptions.TabStop = false;
            this.groupBoxEmailAttachmentOptions.Text = "CAP_GRP_EMAIL_ATTACHMENT_OPTIONS";
            // 
            // checkBoxIgnoreEmailPartsError
            // 
            this.checkBoxIgnoreEmailPartsError.AutoSize = true;
            this.checkBoxIgnoreEmailPartsError.Enabled = false;
            this.checkBoxIgnoreEmailPartsError.Location = new System.Drawing.Point(12, 231);
            this.checkBoxIgnoreEmailPartsError.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxIgnoreEmailPartsError.Name = "checkBoxIgnoreEmailPartsError";
            this.checkBoxIgnoreEmailPartsError.Size = new System.Drawing.Size(356, 21);
            this.checkBoxIgnoreEmailPartsError.TabIndex = 7;
            this.checkBoxIgnoreEmailPartsError.Text = "CAP_CHK_EMAIL_ATTACHMENT_ERR_AS_WARN";
            this.checkBoxIgnoreEmailPartsError.UseVisualStyleBackColor = true;
            // 
            // labelInfoAttachmentDefault
            // 
            this.labelInfoAttachmentDefault.Location = new System.Drawing.Point(195, 21);
            this.labelInfoAttachmentDefault.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInfoAttachmentDefault.Name = "labelInfoAttachmentDefault";
            this.labelInfoAttachmentDefault.Size = new System.Drawing.Size(413, 49);
            this.labelInfoAttachmentDefault.TabIndex = 1;
            this.labelInfoAttachmentDefault.Text = "CAP_INFO_ATTACHMENT_DEFAULT";
            // 
            // checkBoxEmbedAsPages
            // 
            this.checkBoxEmbedAsPages.AutoSize = true;
            this.checkBoxEmbedAsPages.Location = new System.Drawing.Point(36, 201);
            this.checkBoxEmbedAsPages.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxEmbedAsPages.Name = "checkBoxEmbedAsPages";
            this.checkBoxEmbedAsPages.Size = new System.Drawing.Size(194, 21);
            this.checkBoxEmbedAsPages.TabIndex = 6;
            this.checkBoxEmbedAsPages.Text = "CAP_EMBED_AS_PAGES";
            this.checkBoxEmbedAsPages.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmbedAsPdf
            // 
            this.checkBoxEmbedAsPdf.AutoSize = true;
            this.checkBoxEmbedAsPdf.Location = new System.Drawing.Point(36, 171);
            this.checkBoxEmbedAsPdf.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxEmbedAsPdf.Name = "checkBoxEmbedAsPdf";
            this.checkBoxEmbedAsPdf.Size = new System.Drawing.Size(174, 21);
            this.checkBoxEmbedAsPdf.TabIndex = 5;
            this.checkBoxEmbedAsPdf.Text = "CAP_EMBED_AS_PDF";
            this.checkBoxEmbedAsPdf.UseVisualStyleBackColor = true;
            // 
            // checkBoxEmbedOriginal
            // 
            this.checkBoxEmbedOriginal.AutoSize = true;
            this.checkBoxEmbedOriginal.Location = new System.Drawing.Point(36, 130);
            this.checkBoxEmbedOriginal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxEmbedOriginal.Name = "checkBoxEmbedOriginal";
            this.checkBoxEmbedOriginal.Size = new System.Drawing.Size(186, 21);
            this.checkBoxEmbedOriginal.TabIndex = 4;
            this.checkBoxEmbedOriginal.Text = "CAP_EMBED_ORIGINAL";
            this.checkBoxEmbedOriginal.UseVisualStyleBackColor = true;
            // 
            // radioButtonAtachmentSpecific
            // 
            this.radioButtonAtachmentSpecific.AutoSize = true;
            this.radioButtonAtachmentSpecific.Location = new System.Drawing.Point(13, 103);
            this.radioButtonAtachmentSpecific.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonAtachmentSpecific.Name = "radioButtonAtachmentSpecific";
            this.radioButtonAtachmentSpecific.Size = new System.Drawing.Size(273, 21);
            this.radioButtonAtachmentSpecific.TabIndex = 3;
            this.radioButtonAtachmentSpecific.Text = "CAP_EMAIL_ATTACHMENT_SPECIFIC";
            this.radioButtonAtachmentSpecific.UseVisualStyleBackColor = true;
            this.radioButtonAtachmentSpecific.CheckedChanged += new System.EventHandler(this.radioButtonAtachmentSpecific_CheckedChanged);
            // 
            // radioButtonAtachmentIgnore
            // 
            this.radioButtonAtachmentIgnore.AutoSize = true;
            this.radioButtonAtachmentIgnore.Location = new System.Drawing.Point(13, 69);
            this.radioButtonAtachmentIgnore.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonAtachmentIgnore.Name = "radioButtonAtachmentIgnore";
            this.radioButtonAtachmentIgnore.Size = new System.Drawing.Size(268, 21);
            this.radioButtonAtachmentIgnore.TabIndex = 2;
            this.radioButtonAtachmentIgnore.Text = "CAP_EMAIL_ATTACHMENT_IGNORE";
            this.radioButtonAtachmentIgnore.UseVisualStyleBackColor = true;
            this.radioButtonAtachmentIgnore.CheckedChanged += new System.EventHandler(this.radioButtonAtachmentIgnore_CheckedChanged);
            // 
            // radioButtonAtachmentDefault
            // 
            this.radioButtonAtachmentDefault.AutoSize = true;
            this.radioButtonAtachmentDefault.Checked = true;
            this.radioButtonAtachmentDefault.Location = new System.Drawing.Point(13, 34);
            this.radioButtonAtachmentDefault.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonAtachmentDefault.Name = "radioButtonAtachmentDefault";
            this.radioButtonAtachmentDefault.Size = new System.Drawing.Size(277, 21);
            this.radioButtonAtachmentDefault.TabIndex = 0;
            this.radioButtonAtachmentDefault.TabStop = true;
            this.radioButtonAtachmentDefault.Text = "CAP_EMAIL_ATTACHMENT_DEFAULT";
            this.radioButtonAtachmentDefault.UseVisualStyleBackColor = true;
            // 
            // EmailOptionsDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(645, 580);
            this.Controls.Add(this.groupBoxConvertAttachments);
            this.Controls.Add(this.groupBoxFilterAttachmentsToConvert);
            this.Controls.Add(this.groupBoxEmailAttachmentOptions);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailOptionsDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CAP_EMAIL_OPTIONS";
            this.groupBoxConvertAttachments.ResumeLayout(false);
            this.groupBoxConvertAttachments.PerformLayout();
            this.groupBoxFilterAttachmentsToConvert.ResumeLayout(false);
            this.groupBoxFilterAttachmentsToConvert.PerformLayout();
            this.groupBoxEmailAttachmentOptions.ResumeLayout(false);
            this.groupBoxEmailAttachmentOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
