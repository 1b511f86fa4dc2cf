/*
 * Edits the header, footer and Bates stamping settings of a job in a fixed dialog with three tabs.
 * Job values flow into the controls in UpdateDialogFromJobData and back in
 * UpdateJobDataFromDialog. The header and footer tabs are handled through propertyTab, while the
 * Bates checkbox and start value are copied directly. CheckDataConsistency and the tab Selecting
 * handler share the same two checks: the current tab's state, then the start value's range. The OK
 * click sets ValuesModified by comparing the controls with JobProps.
 */
using System;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Controls;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    //Manages the EmbedHeaderFooterTabPages tab pages
    public class EmbedHeaderFooterOptionsDialog : AdvancedOptionsDialogBase
    {
        /// <summary>
        /// Set to true only while UpdateDialogFromJobData copies job values into the controls, and
        /// back to false before the Bates field's enabled state is refreshed.
        /// </summary>
        protected bool SuspendModificationEvents { get; set; }

        public EmbedHeaderFooterOptionsDialog()
        {
            InitializeComponent();
            InitializeCaptions();

            CaptionManager.UpdateCaptions(this);

            // Replaces the designer's Max with long.MaxValue, which matches the (long) casts used
            // when the value is written back or compared.
            BatesStampStartValue.Max = long.MaxValue;

            //Resetting the tab page to avoid the initial suspension of execution when the tab page gets hidden
            propertyTab.ResetTabPage(0);

            // Every tab switch goes through tabControlInputOptions_Selecting, which can cancel it.
            this.propertyTab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlInputOptions_Selecting);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Resets only when the close goes ahead; a close cancelled by the base class or a
            // handler leaves the current tab in place.
            if (!e.Cancel)
            {
                //Resetting the tab page to avoid the initial suspension of execution when the tab page gets hidden
                propertyTab.ResetTabPage(0);

            }
        }

        protected override void UpdateDialogFromJobData()
        {
            SuspendModificationEvents = true;

            //Update the tab pages from the job data
            propertyTab.UpdateTabPagesFromJobData();

            BatesStampStartValue.Value = JobProps.batesStampingNextValue;
            checkBoxEnableBates.Checked = JobProps.batesStampingEnabled;

            SuspendModificationEvents = false;

            // Set explicitly because CheckedChanged fires only when Checked actually changes. If
            // the job's flag equals the current state, the handler would not run and Enabled would
            // not be refreshed.
            BatesStampStartValue.Enabled = checkBoxEnableBates.Checked;
        }

        /// <summary>
        /// Resets to the first tab before binding the tab pages to this job's properties and
        /// engine.
        /// </summary>
        protected override void AfterInitialize()
        {
            //Resetting the tab page to avoid the initial suspension of execution when the tab page gets hidden
            propertyTab.ResetTabPage(0);

            //Initialize the tab pages
            propertyTab.Initialize(this.JobProps, this.Engine);
        }

        protected override void UpdateJobDataFromDialog()
        {
            //Update the job data from  the tab pages
            propertyTab.UpdateJobDataFromTabPages();
            JobProps.batesStampingEnabled = checkBoxEnableBates.Checked;
            JobProps.batesStampingNextValue = (long)BatesStampStartValue.Value;
        }

        protected override bool CheckDataConsistency()
        {
            // Checks run in order and stop at the first failure, so an inconsistent tab is
            // reported before any range problem in the Bates start value.
            if (!propertyTab.ConsistencyCheckBeforeSwitch())
            {
                return false;
            }

            if (!BatesStampStartValue.ValidatingRange()){
                return false;
            }

            return true;
        }

        private void buttonModeHelp_Click(object sender, EventArgs e)
        {
            RtfHelpDialog.ShowTemplateHelp(this);
        }

        //Switching to another tab gets cancelled when the current tab is not in the right state, or when
        //the dialog result is OK or None and the Bates stamping start value is invalid.
        private void tabControlInputOptions_Selecting(object sender, TabControlCancelEventArgs e)
        {

            if (!propertyTab.IsTabSelected(e.TabPage, this.Visible))
            {
                e.Cancel = true;
                return;
            }

            // Cancel sets DialogResult to Cancel, so the range check is skipped and an invalid
            // start value cannot block leaving the dialog. The tab-state check above still runs.
            if (DialogResult == DialogResult.OK || DialogResult == DialogResult.None)
            {
                //Validate Bates-ID Starting text fields
                if (!BatesStampStartValue.ValidatingRange()){
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void checkBoxEnableBates_CheckedChanged(object sender, EventArgs e)
        {
            BatesStampStartValue.Enabled = checkBoxEnableBates.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Uses |= so a change recorded earlier stays true; any one differing setting among
            // these four checks is enough.
            ValuesModified |= tabPageHeaderControl.IsModified();
            ValuesModified |= tabPageFooterControl.IsModified();

            ValuesModified |= JobProps.batesStampingEnabled != checkBoxEnableBates.Checked;
            // Compares the same long conversion that UpdateJobDataFromDialog stores, so a start
            // value of 1 against a stored 1 counts as unchanged.
            ValuesModified |= JobProps.batesStampingNextValue != (long)BatesStampStartValue.Value;
        }

        #region Designer generated Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        protected System.Windows.Forms.Label labelBateStampingStartValue;
        /// <summary>
        /// Configured in InitializeComponent as an Int64 field with Min 1, Default 1 and Value 1.
        /// </summary>
        private FxNumericUpDown BatesStampStartValue;
        private PropertyTabControl propertyTab;
        private System.Windows.Forms.TabPage tabPageHeader;
        private System.Windows.Forms.TabPage tabPageBatesStamping;
        /// <summary>
        /// Same control type as tabPageFooterControl; the two differ only in CurrentSection, which
        /// is set to Header or Footer.
        /// </summary>
        private EmbedHeaderFooterTabPage tabPageHeaderControl;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container here; the base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.TabPage tabPageFooter;
        private EmbedHeaderFooterTabPage tabPageFooterControl;
        private System.Windows.Forms.CheckBox checkBoxEnableBates;

        // -------------------------------------------------- //
        //                      Private Methods               //
        // -------------------------------------------------- //

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        this.buttonOK = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.propertyTab = new Evviria.PdfCompressor.GUI.Dialogs.PropertyTabControl();
        this.tabPageHeader = new System.Windows.Forms.TabPage();
        this.tabPageHeaderControl = new Evviria.PdfCompressor.GUI.Dialogs.EmbedHeaderFooterTabPage();
        this.tabPageFooter = new System.Windows.Forms.TabPage();
        this.tabPageFooterControl = new Evviria.PdfCompressor.GUI.Dialogs.EmbedHeaderFooterTabPage();
        this.tabPageBatesStamping = new System.Windows.Forms.TabPage();
        this.checkBoxEnableBates = new System.Windows.Forms.CheckBox();
        this.BatesStampStartValue = new Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown();
        this.labelBateStampingStartValue = new System.Windows.Forms.Label();
        this.propertyTab.SuspendLayout();
        this.tabPageHeader.SuspendLayout();
        this.tabPageFooter.SuspendLayout();
        this.tabPageBatesStamping.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.BatesStampStartValue)).BeginInit();
        this.SuspendLayout();
        // 
        // buttonOK
        // 
        this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.buttonOK.Location = new System.Drawing.Point(191, 426);
        this.buttonOK.Margin = new System.Windows.Forms.Padding(4);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(107, 28);
        this.buttonOK.TabIndex = 0;
        this.buttonOK.Text = "CAP_BTN_OK";
        this.buttonOK.UseVisualStyleBackColor = true;
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonCancel.Location = new System.Drawing.Point(305, 426);
        this.buttonCancel.Margin = new System.Windows.Forms.Padding(4);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(107, 28);
        this.buttonCancel.TabIndex = 1;
        this.buttonCancel.Text = "CAP_BTN_CANCEL";
        this.buttonCancel.UseVisualStyleBackColor = true;
        // 
        // propertyTab
        // 
        this.propertyTab.Controls.Add(this.tabPageHeader);
        this.propertyTab.Controls.Add(this.tabPageFooter);
        this.propertyTab.Controls.Add(this.tabPageBatesStamping);
        this.propertyTab.Location = new System.Drawing.Point(16, 15);
        this.propertyTab.Margin = new System.Windows.Forms.Padding(4);
        this.propertyTab.Name = "propertyTab";
        this.propertyTab.SelectedIndex = 0;
        this.propertyTab.Size = new System.Drawing.Size(569, 405);
        this.propertyTab.TabIndex = 2;
        // 
        // tabPageHeader
        // 
        this.tabPageHeader.Controls.Add(this.tabPageHeaderControl);
        this.tabPageHeader.Location = new System.Drawing.Point(4, 25);
        this.tabPageHeader.Margin = new System.Windows.Forms.Padding(4);
        this.tabPageHeader.Name = "tabPageHeader";
        this.tabPageHeader.Padding = new System.Windows.Forms.Padding(4);
        this.tabPageHeader.Size = new System.Drawing.Size(561, 376);
        this.tabPageHeader.TabIndex = 1;
        this.tabPageHeader.Text = "CAP_TAB_HEADER";
        this.tabPageHeader.UseVisualStyleBackColor = true;
        // 
        // tabPageHeaderControl
        // 
        this.tabPageHeaderControl.CurrentSection = Evviria.PdfCompressor.GUI.Dialogs.EmbedHeaderFooterTabPage.Section.Header;
        this.tabPageHeaderControl.Location = new System.Drawing.Point(0, 0);
        this.tabPageHeaderControl.Margin = new System.Windows.Forms.Padding(5);
        this.tabPageHeaderControl.Name = "tabPageHeaderControl";
        this.tabPageHeaderControl.Size = new System.Drawing.Size(560, 380);
        this.tabPageHeaderControl.TabIndex = 0;
        // 
        // tabPageFooter
        // 
        this.tabPageFooter.Controls.Add(this.tabPageFooterControl);
        this.tabPageFooter.Location = new System.Drawing.Point(4, 25);
        this.tabPageFooter.Margin = new System.Windows.Forms.Padding(4);
        this.tabPageFooter.Name = "tabPageFooter";
        this.tabPageFooter.Padding = new System.Windows.Forms.Padding(4);
        this.tabPageFooter.Size = new System.Drawing.Size(561, 376);
        this.tabPageFooter.TabIndex = 3;
        this.tabPageFooter.Text = "CAP_TAB_FOOTER";
        this.tabPageFooter.UseVisualStyleBackColor = true;
        // 
        // tabPageFooterControl
        // 
        this.tabPageFooterControl.CurrentSection = Evviria.PdfCompressor.GUI.Dialogs.EmbedHeaderFooterTabPage.Section.Footer;
        this.tabPageFooterControl.Location = new System.Drawing.Point(0, 0);
        this.tabPageFooterControl.Margin = new System.Windows.Forms.Padding(5);
        this.tabPageFooterControl.Name = "tabPageFooterControl";
        this.tabPageFooterControl.Size = new System.Drawing.Size(547, 373);
        this.tabPageFooterControl.TabIndex = 0;
        // 
        // tabPageBatesStamping
        // 
        this.tabPageBatesStamping.Controls.Add(this.checkBoxEnableBates);
        this.tabPageBatesStamping.Controls.Add(this.BatesStampStartValue);
        this.tabPageBatesStamping.Controls.Add(this.labelBateStampingStartValue);
        this.tabPageBatesStamping.Location = new System.Drawing.Point(4, 25);
        this.tabPageBatesStamping.Margin = new System.Windows.Forms.Padding(4);
        this.tabPageBatesStamping.Name = "tabPageBatesStamping";
        this.tabPageBatesStamping.Padding = new System.Windows.Forms.Padding(4);
        this.tabPageBatesStamping.Size = new System.Drawing.Size(561, 376);
        this.tabPageBatesStamping.TabIndex = 2;
        this.tabPageBatesStamping.Text = "CAP_TAB_BATES_STAMPING";
        this.tabPageBatesStamping.UseVisualStyleBackColor = true;
        // 
        // checkBoxEnableBates
        // 
        this.checkBoxEnableBates.AutoSize = true;
        this.checkBoxEnableBates.Location = new System.Drawing.Point(8, 23);
        this.checkBoxEnableBates.Margin = new System.Windows.Forms.Padding(4);
        this.checkBoxEnableBates.Name = "checkBoxEnableBates";
        this.checkBoxEnableBates.Size = new System.Drawing.Size(155, 21);
        this.checkBoxEnableBates.TabIndex = 44;
        this.checkBoxEnableBates.Text = "CAP_BS_ENABLED";
        this.checkBoxEnableBates.UseVisualStyleBackColor = true;
        this.checkBoxEnableBates.CheckedChanged += new System.EventHandler(this.checkBoxEnableBates_CheckedChanged);
        // 
        // BatesStampStartValue
        // 
        this.BatesStampStartValue.DataType = System.TypeCode.Int64;
        this.BatesStampStartValue.Default = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.BatesStampStartValue.ForeColor = System.Drawing.Color.Black;
        this.BatesStampStartValue.ID = "CAP_BS_NEXT_VALUE";
        this.BatesStampStartValue.Location = new System.Drawing.Point(119, 57);
        this.BatesStampStartValue.Margin = new System.Windows.Forms.Padding(4);
        this.BatesStampStartValue.Max = new decimal(new int[] {
            -1,
            int.MaxValue,
            0,
            0});
        this.BatesStampStartValue.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
        this.BatesStampStartValue.Min = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.BatesStampStartValue.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
        this.BatesStampStartValue.Name = "BatesStampStartValue";
        this.BatesStampStartValue.Size = new System.Drawing.Size(91, 22);
        this.BatesStampStartValue.TabIndex = 0;
        this.BatesStampStartValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // labelBateStampingStartValue
        // 
        this.labelBateStampingStartValue.AutoSize = true;
        this.labelBateStampingStartValue.Location = new System.Drawing.Point(4, 59);
        this.labelBateStampingStartValue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.labelBateStampingStartValue.Name = "labelBateStampingStartValue";
        this.labelBateStampingStartValue.Size = new System.Drawing.Size(159, 17);
        this.labelBateStampingStartValue.TabIndex = 43;
        this.labelBateStampingStartValue.Tag = "";
        this.labelBateStampingStartValue.Text = "CAP_BS_NEXT_VALUE";
        // 
        // EmbedHeaderFooterOptionsDialog
        // 
        this.AcceptButton = this.buttonOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(601, 469);
        this.Controls.Add(this.propertyTab);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Margin = new System.Windows.Forms.Padding(4);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EmbedHeaderFooterOptionsDialog";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "CAP_HEADER_FOOTER_OPTIONS";
        this.propertyTab.ResumeLayout(false);
        this.tabPageHeader.ResumeLayout(false);
        this.tabPageFooter.ResumeLayout(false);
        this.tabPageBatesStamping.ResumeLayout(false);
        this.tabPageBatesStamping.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.BatesStampStartValue)).EndInit();
        this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
