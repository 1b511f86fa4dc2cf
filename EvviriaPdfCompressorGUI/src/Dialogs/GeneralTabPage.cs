/*
 * Loads one job's general settings into the page and writes them back, covering priority,
 * scheduled start, run duration, repeat interval and processing timeout. UpdateDialogFromJobData
 * fills the controls from JobProps with modification events suspended. The change handlers keep
 * the enable states consistent and report edits through OnValueModified.
 * ConsistencyCheckBeforeSwitch validates the fields before the page is left, and
 * UpdateJobDataFromDialog copies the controls back. For duration and interval the sign carries the
 * on/off state: positive means enabled, and negative keeps a disabled amount.
 */
using System;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Field values live in JobProps and Engine from the base class, so this page holds only the
    /// controls and the advanced dialog.
    /// </summary>
    public class GeneralTabPage : PropertyTabPageBase
    {

        /// <summary>
        /// Created once with the page and reused on every click; Initialize is called before each
        /// ShowDialog so it starts from the current JobProps.
        /// </summary>
        private JobOptionsDialog _advancedOptionsDialog = new JobOptionsDialog();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown numericUpDownScheduledInterval;
        private Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown numericUpDownScheduledDuration;
        private System.Windows.Forms.DateTimePicker dateTimePickerSchedStart;
        private System.Windows.Forms.ComboBox comboBoxDurationUnit;
        private System.Windows.Forms.Button buttonAdvancedJobOptions;
        private System.Windows.Forms.CheckBox checkBoxInterval;
        private System.Windows.Forms.CheckBox checkBoxDuration;
        private System.Windows.Forms.CheckBox checkBoxTimeScheduled;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxJobPriority;
        private System.Windows.Forms.Button buttonJobPriorityHelp;
        private System.Windows.Forms.Button buttonTimeScheduledHelp;
        private Label labelDays;
        private Label labelMaxConversionSeconds;
        /// <summary>
        /// The timeout value is copied to and from JobProps.processingTimeOut unchanged, with no
        /// unit conversion.
        /// </summary>
        private Controls.NumericTextBoxInt32 CAP_PROC_TIMEOUT;
        private CheckBox checkBoxProcTimeout;

        public GeneralTabPage()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this lower bound replaces whatever the designer
            // code assigned.
            CAP_PROC_TIMEOUT.Min = 1;
        }

        #region implementation of the abstract base class 'PropertyTabPageBase'

        /// <summary>
        /// Returns false only when a field is out of its range; the timeout field is checked only
        /// while its checkbox is on.
        /// </summary>
        public override bool ConsistencyCheckBeforeSwitch()
        {
            if (checkBoxProcTimeout.Checked)
            {
                if (!CAP_PROC_TIMEOUT.ValidatingRange())
                    return false;
            }

            // Interval and duration are range-checked whether or not their checkboxes are on, so
            // an out-of-range value in a disabled field still blocks the switch.
            if (!numericUpDownScheduledInterval.ValidatingRange())
                return false;
            if (!numericUpDownScheduledDuration.ValidatingRange())
                return false;
            // Duration against interval is compared only when start time, interval and duration
            // are all enabled.
            if (checkBoxTimeScheduled.Checked && checkBoxInterval.Checked && checkBoxDuration.Checked)
                TimeScheduledSettingsConsistencyCheck();

            return true;
        }

        protected override void UpdateDialogFromJobData()
        {

            // Unsubscribing first keeps the handler registered once, even though this method runs
            // again after the advanced options dialog closes.
            Engine.PriorityOrderChanged -= new PriorityOrderChangedHandler(Engine_PriorityOrderChanged);
            Engine.PriorityOrderChanged += new PriorityOrderChangedHandler(Engine_PriorityOrderChanged);

            // Setting the controls below raises their change events; suspending keeps loading from
            // counting as a user edit.
            SuspendModificationEvents = true;

            //job priority
            comboBoxJobPriority.SelectedIndex = JobProps.Priority - 1;
            // Only the engine-wide setting decides this; Engine_PriorityOrderChanged keeps it in
            // step after loading.
            comboBoxJobPriority.Enabled = Engine.Settings.IsPriorityOrder;


            //time scheduled
            checkBoxTimeScheduled.Checked = JobProps.scheduled;
            // The designer leaves the picker unchecked, so its check state is forced on here on
            // every load.
            dateTimePickerSchedStart.Checked = true;
            // A start of zero or less means none is stored, and the picker falls back to the
            // current time.
            if (JobProps.schedStart > 0)
                dateTimePickerSchedStart.Value = JobProperties.EpochSecondsToLocalDateTime(JobProps.schedStart);
            else
            {
                DateTime t = DateTime.Now;
                // Seconds and milliseconds are cut off so the default start lines up with the
                // picker's minute-level format.
                dateTimePickerSchedStart.Value = t.Subtract(new TimeSpan(0, 0, 0, t.Second, t.Millisecond));
            }

            // Zero and negative values both leave the checkbox off. A negative value still
            // restores its amount into the field below.
            checkBoxInterval.Checked = JobProps.schedInterval > 0;
            checkBoxDuration.Checked = JobProps.schedDuration > 0;

            //job duration
            if (JobProps.schedDuration < 0)
            {
                // A negated value was stored without a unit, so it is shown as minutes: -90 loads
                // as 90 minutes.
                numericUpDownScheduledDuration.Value = JobProps.schedDuration * (-1);
                comboBoxDurationUnit.SelectedIndex = 0;
            }

            else //duration = days or hours or minutes
            {
                // Stored durations are minutes and shown in the largest whole unit: 1440 shows as
                // 1 day, 120 as 2 hours, 90 as 90 minutes. A duration of zero also lands here and
                // shows as 0 days.
                if (JobProps.schedDuration % (60 /* minutes*/) == 0)
                {
                    // 2880 passes both tests and shows 2 days. 180 passes only the hour test and
                    // shows 3 hours.
                    if (JobProps.schedDuration % (60 * 24 /* minutes/day*/) == 0)
                    {
                        //days
                        numericUpDownScheduledDuration.Value = (decimal)(JobProps.schedDuration / (60 * 24));
                        comboBoxDurationUnit.SelectedIndex = 2;
                    }
                    else
                    {
                        //hours
                        numericUpDownScheduledDuration.Value = (decimal)(JobProps.schedDuration / 60);
                        comboBoxDurationUnit.SelectedIndex = 1;
                    }
                }
                else
                {
                    //minutes
                    numericUpDownScheduledDuration.Value = JobProps.schedDuration;
                    // 45 fails the hour test and is shown unchanged as 45 minutes.
                    comboBoxDurationUnit.SelectedIndex = 0;
                }
            }

            //interval
            if (JobProps.schedInterval < 0)
                numericUpDownScheduledInterval.Value = JobProps.schedInterval * (-1);
            else
                numericUpDownScheduledInterval.Value = JobProps.schedInterval;

            // The checkbox assignments above may not raise CheckedChanged when the state is
            // unchanged, so the enable states are refreshed explicitly.
            checkBoxTimeScheduled_CheckedChanged(null, null);
            // Sets the checkbox and the field's enabled state together, because the assignment
            // alone may not raise CheckedChanged.
            checkBoxProcTimeout.Checked = CAP_PROC_TIMEOUT.Enabled = JobProps.timeOutEnabled;
            CAP_PROC_TIMEOUT.Value = JobProps.processingTimeOut;
            // Must stay last. Clearing it earlier would let the loads above register as user
            // edits.
            SuspendModificationEvents = false;

        }

        /// <summary>
        /// Also called from advancedJobOptions_Click before the advanced dialog opens, not only
        /// through the base class.
        /// </summary>
        protected override void UpdateJobDataFromDialog()
        {
            // The combo index is zero-based while priority runs from 1 (highest) to 10 (lowest).
            JobProps.Priority = comboBoxJobPriority.SelectedIndex + 1;

            JobProps.scheduled = checkBoxTimeScheduled.Checked;

            // When scheduling is off, schedStart is left untouched, so the earlier start survives
            // in JobProps.
            if (checkBoxTimeScheduled.Checked)
            {
                DateTime t = dateTimePickerSchedStart.Value;
                // Only whole minutes are stored, matching what the picker displays.
                t = t.Subtract(new TimeSpan(0, 0, 0, t.Second, t.Millisecond));
                JobProps.schedStart = JobProperties.LocalDateTimeToEpochSeconds(t);
            }

            //job duration
            int iNumDuration = (int)numericUpDownScheduledDuration.Value;

            if (checkBoxDuration.Checked)
            {
                // Converts to minutes, the unit UpdateDialogFromJobData expects. The (int) cast
                // above drops any fraction.
                switch (comboBoxDurationUnit.SelectedIndex)
                {
                    case 0 /*minutes*/:
                        JobProps.schedDuration = iNumDuration;
                        break;
                    case 1 /*hours*/:
                        // 3 hours is stored as 180.
                        JobProps.schedDuration = iNumDuration * 60;
                        break;
                    // Any index other than 0 or 1 is treated as days, including -1 when nothing is
                    // selected.
                    default /*days*/:
                        // 2 days is stored as 2880.
                        JobProps.schedDuration = iNumDuration * 60 * 24;
                        break;
                }
            }
            else
            {
                // A disabled duration is kept negated, so the typed amount survives while the sign
                // marks it as off. The unit is dropped here, so the value reloads as minutes: 2
                // hours unchecked is stored as -2 and shows as 2 minutes.
                JobProps.schedDuration = iNumDuration * (-1);
            }

            //job interval
            int iNumInterval = Convert.ToInt32(numericUpDownScheduledInterval.Value);
            // The interval is stored in the field's own unit, days, with no conversion, and uses
            // the same negation rule as the duration.
            if (checkBoxInterval.Checked)
                JobProps.schedInterval = iNumInterval;
            else
                JobProps.schedInterval = iNumInterval * (-1);

            JobProps.timeOutEnabled = checkBoxProcTimeout.Checked;
            // Saved even when the checkbox is off, so the typed timeout reappears on the next
            // load.
            JobProps.processingTimeOut = CAP_PROC_TIMEOUT.Value;

        }
        #endregion

        /// <summary>
        /// Follows the engine setting at runtime so the priority box is only editable while
        /// priority ordering is on.
        /// </summary>
        public void Engine_PriorityOrderChanged(bool newPriorityOrder)
        {
            comboBoxJobPriority.Enabled = newPriorityOrder;
        }

        #region private functions


        /// <summary>
        /// Warns when the run duration is not shorter than the repeat interval, both converted to
        /// minutes.
        /// </summary>
        private void TimeScheduledSettingsConsistencyCheck()
        {
            // Convert.ToInt32 rounds to the nearest integer here, whereas UpdateJobDataFromDialog
            // truncates with a cast.
            int iDurationMinutes = Convert.ToInt32(numericUpDownScheduledDuration.Value);
            // The interval field is entered in days, so it is converted to minutes before
            // comparing: 1 day gives 1440.
            int iIntervalMinutes = Convert.ToInt32(numericUpDownScheduledInterval.Value) * 60 * 24;

            // Example: 2 days gives 2880, which is not below an interval of 1 day (1440), so the
            // warning shows. 23 hours gives 1380, so it stays silent.
            switch (comboBoxDurationUnit.SelectedIndex)
            {
                case 1 /*hours*/:
                    iDurationMinutes = iDurationMinutes * 60;
                    break;
                case 2 /*days*/:
                    iDurationMinutes = iDurationMinutes * 60 * 24;
                    break;
                // Minutes and an empty selection both leave the value as entered.
                default:
                    break;
            }

            // The check only warns and never blocks the switch; ConsistencyCheckBeforeSwitch
            // returns true whatever the user answers.
            if (iIntervalMinutes > 0 && iDurationMinutes >= iIntervalMinutes)
                MessageBox.Show(this, Strings.MSG_WARN_DURATION_GREATER_INTERVAL, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion

        #region event handlers

        private void comboBoxJobPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reports the edit through the base class. During loading this runs while
            // SuspendModificationEvents is set.
            OnValueModified();
        }

        private void buttonJobPriorityHelp_Click(object sender, EventArgs e)
        {
            // The using block disposes the help dialog once it closes. The width is set before
            // showing so the text has room.
            using (RtfHelpDialog dialog = new RtfHelpDialog(Strings.CAP_JOBLIST_ORDER, RtfFiles.priority_help))
            {
                dialog.Width = 540;
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Also called directly with null arguments from UpdateDialogFromJobData, so it must not
        /// rely on sender or e.
        /// </summary>
        private void checkBoxTimeScheduled_CheckedChanged(object sender, EventArgs e)
        {
            // The time-scheduled checkbox gates everything else in the group; the duration and
            // interval inputs also depend on their own checkboxes.
            labelDays.Enabled = checkBoxInterval.Enabled = dateTimePickerSchedStart.Enabled = checkBoxDuration.Enabled = checkBoxTimeScheduled.Checked;
            // Both dependent handlers read checkBoxTimeScheduled.Checked, so they run after the
            // group state is set above to pick up the new value.
            checkBoxDuration_CheckedChanged(null, null);             //simulate implicit event
            checkBoxInterval_CheckedChanged(null, null);             //simulate implicit event
            OnValueModified();
        }

        private void checkBoxDuration_CheckedChanged(object sender, EventArgs e)
        {
            // The duration value and unit are editable only when both the schedule and the
            // duration are enabled.
            numericUpDownScheduledDuration.Enabled = comboBoxDurationUnit.Enabled = checkBoxTimeScheduled.Checked && checkBoxDuration.Checked;
            OnValueModified();
        }

        private void checkBoxInterval_CheckedChanged(object sender, EventArgs e)
        {
            // The interval and its day label follow different rules: the label depends only on the
            // schedule checkbox.
            numericUpDownScheduledInterval.Enabled = checkBoxTimeScheduled.Checked && checkBoxInterval.Checked;
            OnValueModified();
        }

        private void dateTimePickerSchedStart_ValueChanged(object sender, EventArgs e)
        {
            OnValueModified();
        }

        /// <summary>
        /// Wired to KeyPress, so only typed digits count as a modification; arrow-button changes do
        /// not reach this handler.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, KeyPressEventArgs e)
        {
            // Only digits count. Backspace, delete or a minus sign changes the value without
            // marking the page modified.
            if (Char.IsNumber(e.KeyChar))
                OnValueModified();
        }

        private void comboBoxDurationUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnValueModified();
        }

        /// <summary>
        /// The order matters: write the page into JobProps, show the dialog, apply its changes,
        /// then reload so the page reflects them.
        /// </summary>
        private void advancedJobOptions_Click(object sender, EventArgs e)
        {

            // The current edits are pushed into JobProps first so the advanced dialog starts from
            // what the page shows.
            UpdateJobDataFromDialog();
            _advancedOptionsDialog.Initialize(JobProps, Engine);
            // On cancel or when nothing changed, JobProps still holds the edits written at the
            // start of this method.
            if (_advancedOptionsDialog.ShowDialog() == DialogResult.OK && _advancedOptionsDialog.ValuesModified)
            {
                // ApplyChanges writes into the same JobProps object, so the page reloads from it
                // in the next step.
                _advancedOptionsDialog.ApplyChanges(JobProps);
                // Reloads the page because the advanced dialog may have changed fields shown here.
                UpdateDialogFromJobData();
                OnValueModified();
            }
        }

        private void buttonTimeScheduledHelp_Click(object sender, EventArgs e)
        {
            using (RtfHelpDialog dialog = new RtfHelpDialog(Strings.CAP_JOBLIST_ORDER, RtfFiles.time_scheduled_help))
            {
                dialog.Width = 540;
                dialog.ShowDialog(this);
            }
        }
        #endregion

        private void checkBoxProcTimeout_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling keeps the typed value, and ConsistencyCheckBeforeSwitch then skips its
            // range check.
            CAP_PROC_TIMEOUT.Enabled = checkBoxProcTimeout.Checked;
            OnValueModified();
        }


        private void textBoxProcTimeout_TextChanged(object sender, EventArgs e)
        {
            // Fires on every text change, including the assignment in UpdateDialogFromJobData,
            // which happens while modification events are suspended.
            OnValueModified();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here, then the base class
            // finishes disposal.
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxJobPriority = new System.Windows.Forms.ComboBox();
            this.buttonJobPriorityHelp = new System.Windows.Forms.Button();
            this.buttonAdvancedJobOptions = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDays = new System.Windows.Forms.Label();
            this.buttonTimeScheduledHelp = new System.Windows.Forms.Button();
            this.numericUpDownScheduledInterval = new Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown();
            this.checkBoxInterval = new System.Windows.Forms.CheckBox();
            this.numericUpDownScheduledDuration = new Evviria.PdfCompressor.GUI.Controls.FxNumericUpDown();
            this.checkBoxDuration = new System.Windows.Forms.CheckBox();
            this.dateTimePickerSchedStart = new System.Windows.Forms.DateTimePicker();
            this.checkBoxTimeScheduled = new System.Windows.Forms.CheckBox();
            this.comboBoxDurationUnit = new System.Windows.Forms.ComboBox();
            this.labelMaxConversionSeconds = new System.Windows.Forms.Label();
            this.CAP_PROC_TIMEOUT = new Evviria.PdfCompressor.GUI.Controls.NumericTextBoxInt32();
            this.checkBoxProcTimeout = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScheduledInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScheduledDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxJobPriority);
            this.groupBox2.Controls.Add(this.buttonJobPriorityHelp);
            this.groupBox2.Location = new System.Drawing.Point(11, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(166, 54);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CAP_JOB_PRIORITY";
            // 
            // comboBoxJobPriority
            // 
            this.comboBoxJobPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxJobPriority.FormattingEnabled = true;
            this.comboBoxJobPriority.Items.AddRange(new object[] {
            "CAP_PRIO_HIGHEST",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "CAP_PRIO_LOWEST"});
            this.comboBoxJobPriority.Location = new System.Drawing.Point(7, 19);
            this.comboBoxJobPriority.Name = "comboBoxJobPriority";
            this.comboBoxJobPriority.Size = new System.Drawing.Size(111, 21);
            this.comboBoxJobPriority.TabIndex = 0;
            this.comboBoxJobPriority.SelectedIndexChanged += new System.EventHandler(this.comboBoxJobPriority_SelectedIndexChanged);
            // 
            // buttonJobPriorityHelp
            // 
            this.buttonJobPriorityHelp.Image = Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonJobPriorityHelp.Location = new System.Drawing.Point(123, 18);
            this.buttonJobPriorityHelp.Name = "buttonJobPriorityHelp";
            this.buttonJobPriorityHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonJobPriorityHelp.TabIndex = 1;
            this.buttonJobPriorityHelp.UseVisualStyleBackColor = true;
            this.buttonJobPriorityHelp.Click += new System.EventHandler(this.buttonJobPriorityHelp_Click);
            // 
            // buttonAdvancedJobOptions
            // 
            this.buttonAdvancedJobOptions.Location = new System.Drawing.Point(249, 344);
            this.buttonAdvancedJobOptions.Name = "buttonAdvancedJobOptions";
            this.buttonAdvancedJobOptions.Size = new System.Drawing.Size(166, 23);
            this.buttonAdvancedJobOptions.TabIndex = 5;
            this.buttonAdvancedJobOptions.Text = "CAP_BTN_ADVANCED_JOB_OPTIONS";
            this.buttonAdvancedJobOptions.UseVisualStyleBackColor = true;
            this.buttonAdvancedJobOptions.Click += new System.EventHandler(this.advancedJobOptions_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDays);
            this.groupBox1.Controls.Add(this.buttonTimeScheduledHelp);
            this.groupBox1.Controls.Add(this.numericUpDownScheduledInterval);
            this.groupBox1.Controls.Add(this.checkBoxInterval);
            this.groupBox1.Controls.Add(this.numericUpDownScheduledDuration);
            this.groupBox1.Controls.Add(this.checkBoxDuration);
            this.groupBox1.Controls.Add(this.dateTimePickerSchedStart);
            this.groupBox1.Controls.Add(this.checkBoxTimeScheduled);
            this.groupBox1.Controls.Add(this.comboBoxDurationUnit);
            this.groupBox1.Location = new System.Drawing.Point(10, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(405, 109);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CAP_GRP_TIME_SCHEDULED";
            // 
            // labelDays
            // 
            this.labelDays.AutoSize = true;
            this.labelDays.Location = new System.Drawing.Point(243, 80);
            this.labelDays.Name = "labelDays";
            this.labelDays.Size = new System.Drawing.Size(63, 13);
            this.labelDays.TabIndex = 7;
            this.labelDays.Text = "CAP_DAYS";
            // 
            // buttonTimeScheduledHelp
            // 
            this.buttonTimeScheduledHelp.Image = Evviria.PdfCompressor.GUI.Properties.Resources.Help_16x16;
            this.buttonTimeScheduledHelp.Location = new System.Drawing.Point(352, 73);
            this.buttonTimeScheduledHelp.Name = "buttonTimeScheduledHelp";
            this.buttonTimeScheduledHelp.Size = new System.Drawing.Size(36, 24);
            this.buttonTimeScheduledHelp.TabIndex = 8;
            this.buttonTimeScheduledHelp.UseVisualStyleBackColor = true;
            this.buttonTimeScheduledHelp.Click += new System.EventHandler(this.buttonTimeScheduledHelp_Click);
            // 
            // numericUpDownScheduledInterval
            // 
            this.numericUpDownScheduledInterval.DataType = System.TypeCode.Int32;
            this.numericUpDownScheduledInterval.Default = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownScheduledInterval.Enabled = false;
            this.numericUpDownScheduledInterval.ForeColor = System.Drawing.Color.Black;
            this.numericUpDownScheduledInterval.ID = "CAP_SCHEDULED_INTERVAL";
            this.numericUpDownScheduledInterval.Location = new System.Drawing.Point(158, 77);
            this.numericUpDownScheduledInterval.Max = new decimal(new int[] {
            1491308,
            0,
            0,
            0});
            this.numericUpDownScheduledInterval.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.numericUpDownScheduledInterval.Min = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownScheduledInterval.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            this.numericUpDownScheduledInterval.Name = "numericUpDownScheduledInterval";
            this.numericUpDownScheduledInterval.Size = new System.Drawing.Size(79, 20);
            this.numericUpDownScheduledInterval.TabIndex = 6;
            this.numericUpDownScheduledInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownScheduledInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_ValueChanged);
            // 
            // checkBoxInterval
            // 
            this.checkBoxInterval.AutoSize = true;
            this.checkBoxInterval.Location = new System.Drawing.Point(9, 78);
            this.checkBoxInterval.Name = "checkBoxInterval";
            this.checkBoxInterval.Size = new System.Drawing.Size(178, 17);
            this.checkBoxInterval.TabIndex = 5;
            this.checkBoxInterval.Text = "CAP_SCHEDULED_INTERVAL";
            this.checkBoxInterval.UseVisualStyleBackColor = true;
            this.checkBoxInterval.CheckedChanged += new System.EventHandler(this.checkBoxInterval_CheckedChanged);
            // 
            // numericUpDownScheduledDuration
            // 
            this.numericUpDownScheduledDuration.DataType = System.TypeCode.Int32;
            this.numericUpDownScheduledDuration.Default = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownScheduledDuration.Enabled = false;
            this.numericUpDownScheduledDuration.ForeColor = System.Drawing.Color.Black;
            this.numericUpDownScheduledDuration.ID = "CAP_SCHEDULED_DURATION";
            this.numericUpDownScheduledDuration.Location = new System.Drawing.Point(158, 50);
            this.numericUpDownScheduledDuration.Max = new decimal(new int[] {
            1491308,
            0,
            0,
            0});
            this.numericUpDownScheduledDuration.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
            this.numericUpDownScheduledDuration.Min = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownScheduledDuration.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
            this.numericUpDownScheduledDuration.Name = "numericUpDownScheduledDuration";
            this.numericUpDownScheduledDuration.Size = new System.Drawing.Size(79, 20);
            this.numericUpDownScheduledDuration.TabIndex = 3;
            this.numericUpDownScheduledDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownScheduledDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_ValueChanged);
            // 
            // checkBoxDuration
            // 
            this.checkBoxDuration.AutoSize = true;
            this.checkBoxDuration.Location = new System.Drawing.Point(9, 51);
            this.checkBoxDuration.Name = "checkBoxDuration";
            this.checkBoxDuration.Size = new System.Drawing.Size(182, 17);
            this.checkBoxDuration.TabIndex = 2;
            this.checkBoxDuration.Text = "CAP_SCHEDULED_DURATION";
            this.checkBoxDuration.UseVisualStyleBackColor = true;
            this.checkBoxDuration.CheckedChanged += new System.EventHandler(this.checkBoxDuration_CheckedChanged);
            // 
            // dateTimePickerSchedStart
            // 
            this.dateTimePickerSchedStart.Checked = false;
            this.dateTimePickerSchedStart.CustomFormat = "ddd, dd. MMM yyyy HH:mm";
            this.dateTimePickerSchedStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerSchedStart.Location = new System.Drawing.Point(158, 22);
            this.dateTimePickerSchedStart.Name = "dateTimePickerSchedStart";
            this.dateTimePickerSchedStart.Size = new System.Drawing.Size(230, 20);
            this.dateTimePickerSchedStart.TabIndex = 1;
            this.dateTimePickerSchedStart.ValueChanged += new System.EventHandler(this.dateTimePickerSchedStart_ValueChanged);
            // 
            // checkBoxTimeScheduled
            // 
            this.checkBoxTimeScheduled.AutoSize = true;
            this.checkBoxTimeScheduled.Location = new System.Drawing.Point(9, 24);
            this.checkBoxTimeScheduled.Name = "checkBoxTimeScheduled";
            this.checkBoxTimeScheduled.Size = new System.Drawing.Size(193, 17);
            this.checkBoxTimeScheduled.TabIndex = 0;
            this.checkBoxTimeScheduled.Text = "CAP_SCHEDULED_START_TIME";
            this.checkBoxTimeScheduled.UseVisualStyleBackColor = true;
            this.checkBoxTimeScheduled.CheckedChanged += new System.EventHandler(this.checkBoxTimeScheduled_CheckedChanged);
            // 
            // comboBoxDurationUnit
            // 
            this.comboBoxDurationUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDurationUnit.Enabled = false;
            this.comboBoxDurationUnit.FormattingEnabled = true;
            this.comboBoxDurationUnit.Items.AddRange(new object[] {
            "CAP_MINUTES",
            "CAP_HOURS",
            "CAP_DAYS"});
            this.comboBoxDurationUnit.Location = new System.Drawing.Point(243, 50);
            this.comboBoxDurationUnit.Name = "comboBoxDurationUnit";
            this.comboBoxDurationUnit.Size = new System.Drawing.Size(79, 21);
            this.comboBoxDurationUnit.TabIndex = 4;
            this.comboBoxDurationUnit.SelectedIndexChanged += new System.EventHandler(this.comboBoxDurationUnit_SelectedIndexChanged);
            // 
            // labelMaxConversionSeconds
            // 
            this.labelMaxConversionSeconds.AutoSize = true;
            this.labelMaxConversionSeconds.Location = new System.Drawing.Point(275, 215);
            this.labelMaxConversionSeconds.Name = "labelMaxConversionSeconds";
            this.labelMaxConversionSeconds.Size = new System.Drawing.Size(86, 13);
            this.labelMaxConversionSeconds.TabIndex = 4;
            this.labelMaxConversionSeconds.Text = "CAP_SECONDS";
            // 
            // CAP_PROC_TIMEOUT
            // 
            this.CAP_PROC_TIMEOUT.ForeColor = System.Drawing.Color.Black;
            this.CAP_PROC_TIMEOUT.ID = "CAP_PROC_TIMEOUT";
            this.CAP_PROC_TIMEOUT.Location = new System.Drawing.Point(192, 212);
            this.CAP_PROC_TIMEOUT.Max = 2147483647;
            this.CAP_PROC_TIMEOUT.Min = 1;
            this.CAP_PROC_TIMEOUT.Name = "CAP_PROC_TIMEOUT";
            this.CAP_PROC_TIMEOUT.nonNegative = true;
            this.CAP_PROC_TIMEOUT.RangeLowerBound = null;
            this.CAP_PROC_TIMEOUT.RangeUpperBound = null;
            this.CAP_PROC_TIMEOUT.Size = new System.Drawing.Size(79, 20);
            this.CAP_PROC_TIMEOUT.TabIndex = 3;
            this.CAP_PROC_TIMEOUT.Text = "1";
            this.CAP_PROC_TIMEOUT.Value = 1;
            this.CAP_PROC_TIMEOUT.TextChanged += new System.EventHandler(this.textBoxProcTimeout_TextChanged);
            // 
            // checkBoxProcTimeout
            // 
            this.checkBoxProcTimeout.AutoSize = true;
            this.checkBoxProcTimeout.Location = new System.Drawing.Point(19, 214);
            this.checkBoxProcTimeout.Name = "checkBoxProcTimeout";
            this.checkBoxProcTimeout.Size = new System.Drawing.Size(138, 17);
            this.checkBoxProcTimeout.TabIndex = 2;
            this.checkBoxProcTimeout.Text = "CAP_PROC_TIMEOUT";
            this.checkBoxProcTimeout.UseVisualStyleBackColor = true;
            this.checkBoxProcTimeout.CheckedChanged += new System.EventHandler(this.checkBoxProcTimeout_CheckedChanged);
            // 
            // GeneralTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelMaxConversionSeconds);
            this.Controls.Add(this.CAP_PROC_TIMEOUT);
            this.Controls.Add(this.checkBoxProcTimeout);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAdvancedJobOptions);
            this.Controls.Add(this.groupBox1);
            this.Name = "GeneralTabPage";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(427, 395);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScheduledInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownScheduledDuration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
