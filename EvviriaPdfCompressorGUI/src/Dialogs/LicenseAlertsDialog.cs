/*
 * Lets the user edit the licence alert settings held in the engine's settings object and browse
 * the alerts raised so far. The constructor builds the controls, loads the stored alert properties
 * into the settings and copies them into the controls. Each criterion or method check box enables
 * or disables the inputs that belong to it. Closing with OK validates the entries, writes them
 * back to the settings and saves them, and a failed check keeps the dialog open. Any other close
 * writes nothing back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Edits when licence alerts are raised (pages or percent remaining, days to expiry, time
    /// since the last activity) and how (on screen, by e-mail through the e-mail alert options,
    /// in the event log), and lists the alerts raised so far.
    /// </summary>
    public class LicenseAlertsDialog : LocalizedDialog
    {
        /// <summary>
        /// Gives access to the shared settings object returned by Parameters, and is passed on to
        /// the e-mail options dialog.
        /// </summary>
        private readonly IPdfCeJobEngine _engine;
        /// <summary>
        /// Supplies the history list and the detail texts, and AlertDetails is read at the same
        /// index as the selected AlertHistory entry.
        /// </summary>
        private readonly LicenseWarningHandler _warningHandler;

        private CheckBox checkBoxPagesBelow;
        private NumericUpDown numericPagesBelow;
        private CheckBox checkBoxPercentBelow;
        private TextBox textBoxPercentList;
        private CheckBox checkBoxDaysRemaining;
        private NumericUpDown numericDaysRemaining;
        private CheckBox checkBoxSinceLast;
        private NumericUpDown numericSinceLast;
        private ComboBox comboBoxSinceLastUnit;
        private CheckBox checkBoxDisplay;
        private NumericUpDown numericDisplaySeconds;
        private CheckBox checkBoxEmail;
        private Button buttonEmailOptions;
        private CheckBox checkBoxEventLog;
        private NumericUpDown numericPolling;
        private ListBox listBoxHistory;
        private TextBox textBoxHistoryDetails;

        /// <summary>
        /// Reads _engine.Settings on every access instead of keeping a reference in the dialog.
        /// </summary>
        private PdfCompressorParameters Parameters
        {
            get { return _engine.Settings; }
        }

        public LicenseAlertsDialog(IPdfCeJobEngine engine, LicenseWarningHandler warningHandler)
        {
            _engine = engine;
            _warningHandler = warningHandler;

            InitializeComponent();
            InitializeCaptions();
            // Runs after InitializeComponent and InitializeCaptions, so every control created
            // there already exists when captions are updated.
            CaptionManager.UpdateCaptions(this);

            // Loads the stored values into the settings before UpdateDialogFromParameters copies
            // them into the controls, so the controls show the stored values and not whatever the
            // settings held before loading.
            Parameters.LoadLicenseAlertProperties();
            UpdateDialogFromParameters();
        }

        /// <summary>
        /// Every numeric input accepts whole values from 1 to max. NumericUpDown.Value throws
        /// outside Minimum..Maximum, which is why stored values go through Clamp first.
        /// </summary>
        private static NumericUpDown Number(int max)
        {
            return new NumericUpDown { Minimum = 1, Maximum = max, Width = 80 };
        }

        /// <summary>
        /// Packs an input and its unit caption or combo box into one auto-sized cell of a
        /// two-column table.
        /// </summary>
        private static FlowLayoutPanel Row(params Control[] controls)
        {
            FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
            row.Controls.AddRange(controls);
            return row;
        }

        private static Label Caption(string key)
        {
            return new Label { Text = key, AutoSize = true, Anchor = AnchorStyles.Left };
        }

        /// <summary>
        /// Builds two tabs. On the criteria tab, the criteria group appears above the methods group
        /// because it is added last, and the control added last is docked first. On the history
        /// tab, the list is docked at the top and the details box fills the rest. Choosing a
        /// history row shows the AlertDetails entry at the same index, and an index that
        /// AlertDetails lacks clears the details box.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxPagesBelow = new CheckBox { Text = "CAP_CHK_WARN_PAGES_BELOW_NUMBER", AutoSize = true };
            numericPagesBelow = Number(int.MaxValue);
            checkBoxPercentBelow = new CheckBox { Text = "CAP_CHK_WARN_PAGES_BELOW_PERCENT", AutoSize = true };
            textBoxPercentList = new TextBox { Width = 120 };
            checkBoxDaysRemaining = new CheckBox { Text = "CAP_CHK_NUM_LIC_DAYS_REMAINING", AutoSize = true };
            numericDaysRemaining = Number(3650);
            checkBoxSinceLast = new CheckBox { Text = "CAP_CHK_TIME_SINCE_LAST_ACTIVITY", AutoSize = true };
            numericSinceLast = Number(100000);
            comboBoxSinceLastUnit = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
            // The index is stored: 0 minutes, 1 hours, 2 days, as the warning handler reads it.
            comboBoxSinceLastUnit.Items.AddRange(new object[] { "CAP_MINUTES", "CAP_HOURS", "CAP_DAYS" });

            TableLayoutPanel criteria = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            criteria.Controls.Add(checkBoxPagesBelow);
            criteria.Controls.Add(numericPagesBelow);
            criteria.Controls.Add(checkBoxPercentBelow);
            criteria.Controls.Add(Row(textBoxPercentList, Caption("CAP_PERCENTAGE")));
            criteria.Controls.Add(checkBoxDaysRemaining);
            criteria.Controls.Add(Row(numericDaysRemaining, Caption("CAP_DAYS")));
            criteria.Controls.Add(checkBoxSinceLast);
            criteria.Controls.Add(Row(numericSinceLast, comboBoxSinceLastUnit));
            GroupBox groupCriteria = new GroupBox { Text = "CAP_ALERT_CRITERIA", Height = 140, Dock = DockStyle.Top };
            groupCriteria.Controls.Add(criteria);

            checkBoxDisplay = new CheckBox { Text = "CAP_DISPLAY_ALERTS_ON_SCREEN", AutoSize = true };
            numericDisplaySeconds = Number(3600);
            checkBoxEmail = new CheckBox { Text = "CAP_ENABLE_E_MAIL_ALERTS", AutoSize = true };
            buttonEmailOptions = new Button { Text = "CAP_BTN_EMAIL_OPTIONS", AutoSize = true };
            checkBoxEventLog = new CheckBox { Text = "CAP_LOG_ALERTS_TO_EVENT_LOG", AutoSize = true };
            numericPolling = Number(3600);

            TableLayoutPanel methods = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            methods.Controls.Add(checkBoxDisplay);
            methods.Controls.Add(Row(numericDisplaySeconds, Caption("CAP_SECONDS")));
            methods.Controls.Add(checkBoxEmail);
            methods.Controls.Add(buttonEmailOptions);
            methods.Controls.Add(checkBoxEventLog);
            methods.Controls.Add(new Label());
            methods.Controls.Add(Caption("CAP_NUM_SECONDS_CHECKS"));
            methods.Controls.Add(numericPolling);
            GroupBox groupMethods = new GroupBox { Text = "CAP_GRP_ALERT_METHODS", Height = 140, Dock = DockStyle.Top };
            groupMethods.Controls.Add(methods);

            TabPage pageCriteria = new TabPage("CAP_TAB_LICENSE_ALERTS") { AutoScroll = true };
            pageCriteria.Controls.Add(groupMethods);
            pageCriteria.Controls.Add(groupCriteria);

            listBoxHistory = new ListBox { Dock = DockStyle.Top, Height = 140 };
            textBoxHistoryDetails = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            TabPage pageHistory = new TabPage("CAP_LICENSE_ALERT_HISTORY");
            pageHistory.Controls.Add(textBoxHistoryDetails);
            pageHistory.Controls.Add(listBoxHistory);

            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(pageCriteria);
            tabs.TabPages.Add(pageHistory);

            Button buttonOk = new Button { Text = "CAP_BTN_OK", DialogResult = DialogResult.OK };
            Button buttonCancel = new Button { Text = "CAP_BTN_CANCEL", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 34 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(tabs);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Text = "CAP_DLG_LICENSE_ALERTS";
            ClientSize = new System.Drawing.Size(540, 430);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;

            EventHandler update = (s, e) => UpdateEnabledState();
            checkBoxPagesBelow.CheckedChanged += update;
            checkBoxPercentBelow.CheckedChanged += update;
            checkBoxDaysRemaining.CheckedChanged += update;
            checkBoxSinceLast.CheckedChanged += update;
            checkBoxDisplay.CheckedChanged += update;
            checkBoxEmail.CheckedChanged += update;
            buttonEmailOptions.Click += (s, e) =>
            {
                using (EmailAlertsDialog dialog = new EmailAlertsDialog(_engine))
                {
                    dialog.StartPosition = FormStartPosition.CenterParent;
                    dialog.ShowDialog(this);
                }
            };
            listBoxHistory.SelectedIndexChanged += (s, e) =>
            {
                int index = listBoxHistory.SelectedIndex;
                textBoxHistoryDetails.Text = index >= 0 && index < _warningHandler.AlertDetails.Count ? _warningHandler.AlertDetails[index] : string.Empty;
            };
        }

        /// <summary>
        /// For example, a stored 0 becomes 1 (Minimum), and a stored 5000 for the days input
        /// becomes 3650 (its Maximum).
        /// </summary>
        private static decimal Clamp(NumericUpDown numeric, decimal value)
        {
            return Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, value));
        }

        /// <summary>
        /// Copies every setting into its control and then fills the history. It ends with
        /// UpdateEnabledState, because CheckedChanged does not fire when a check box keeps its
        /// current value.
        /// </summary>
        private void UpdateDialogFromParameters()
        {
            checkBoxPagesBelow.Checked = Parameters.LicenseAlertNumPagesBelow;
            numericPagesBelow.Value = Clamp(numericPagesBelow, Parameters.LicenseAlertNumPagesBelowN);
            checkBoxPercentBelow.Checked = Parameters.LicenseAlertRemainingPercent;
            textBoxPercentList.Text = Parameters.LicenseAlertRemainingPercentList;
            checkBoxDaysRemaining.Checked = Parameters.LicenseAlertNumDaysToLicenseExpiration;
            numericDaysRemaining.Value = Clamp(numericDaysRemaining, Parameters.LicenseAlertNumDaysToLicenseExpirationN);
            checkBoxSinceLast.Checked = Parameters.LicenseAlertTimeSinceLast;
            numericSinceLast.Value = Clamp(numericSinceLast, Parameters.LicenseAlertTimeSinceLastN);
            // Keeps the stored index within the three unit entries. For example, 5 becomes 2
            // (days) and -1 becomes 0 (minutes).
            comboBoxSinceLastUnit.SelectedIndex = Math.Max(0, Math.Min(2, Parameters.LicenseAlertTimeSinceLastComboBoxIdx));
            checkBoxDisplay.Checked = Parameters.LicenseNotificationDisplayNSeconds;
            numericDisplaySeconds.Value = Clamp(numericDisplaySeconds, Parameters.LicenseNotificationDisplayNSecondsN);
            checkBoxEmail.Checked = Parameters.LicenseNotificationEmailSend;
            checkBoxEventLog.Checked = Parameters.LicenseNotificationEventLogging;
            numericPolling.Value = Clamp(numericPolling, Parameters.licPollingInterval);

            listBoxHistory.Items.Clear();
            // With no history, a single message entry stands in the list, and selecting it shows
            // details only if AlertDetails happens to have an entry 0.
            if (_warningHandler.AlertHistory.Any())
            {
                // ListBox.Items.AddRange takes an object array, hence Cast<object>().ToArray().
                listBoxHistory.Items.AddRange(_warningHandler.AlertHistory.Cast<object>().ToArray());
            }
            else
            {
                listBoxHistory.Items.Add(Strings.MSG_ALERT_HISTORY_EMPTY);
            }
            UpdateEnabledState();
        }

        private void UpdateEnabledState()
        {
            numericPagesBelow.Enabled = checkBoxPagesBelow.Checked;
            textBoxPercentList.Enabled = checkBoxPercentBelow.Checked;
            numericDaysRemaining.Enabled = checkBoxDaysRemaining.Checked;
            // The unit combo box follows the same check box as the number it qualifies. Event
            // logging and polling have no dependent inputs here.
            numericSinceLast.Enabled = comboBoxSinceLastUnit.Enabled = checkBoxSinceLast.Checked;
            numericDisplaySeconds.Enabled = checkBoxDisplay.Checked;
            buttonEmailOptions.Enabled = checkBoxEmail.Checked;
        }

        /// <summary>
        /// Validation and saving happen only on an OK close. Setting Cancel and returning keeps the
        /// dialog open with the user's entries intact.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                if (!CheckDataConsistency())
                {
                    e.Cancel = true;
                    return;
                }
                UpdateParametersFromDialog();
                // Saves only after UpdateParametersFromDialog, so the new values are the ones
                // persisted.
                Parameters.SaveLicenseAlertProperties();
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Applies three rules in order and reports only the first one broken. A checked percent
        /// criterion needs a non-blank list, any method needs a criterion, and any criterion needs
        /// a method. Nothing checked at all passes.
        /// </summary>
        private bool CheckDataConsistency()
        {
            bool anyCriterion = checkBoxPagesBelow.Checked || checkBoxPercentBelow.Checked || checkBoxDaysRemaining.Checked || checkBoxSinceLast.Checked;
            bool anyMethod = checkBoxDisplay.Checked || checkBoxEmail.Checked || checkBoxEventLog.Checked;
            string message = null;
            // Whitespace-only input counts as empty because of the Trim.
            if (checkBoxPercentBelow.Checked && string.IsNullOrEmpty(textBoxPercentList.Text.Trim()))
            {
                message = Strings.MSG_ALERT_REMAINING_MISSING;
            }
            else if (anyMethod && !anyCriterion)
            {
                message = Strings.MSG_ALERT_TRIGGER_MISSING;
            }
            else if (anyCriterion && !anyMethod)
            {
                message = Strings.MSG_ALERT_METHOD_MISSING;
            }
            if (message != null)
            {
                MessageBox.Show(message, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void UpdateParametersFromDialog()
        {
            Parameters.LicenseAlertNumPagesBelow = checkBoxPagesBelow.Checked;
            // The casts take whole values, since every input has integer bounds and the default of
            // zero decimal places.
            Parameters.LicenseAlertNumPagesBelowN = (int)numericPagesBelow.Value;
            Parameters.LicenseAlertRemainingPercent = checkBoxPercentBelow.Checked;
            // Stores the trimmed text, the same text that CheckDataConsistency tested.
            Parameters.LicenseAlertRemainingPercentList = textBoxPercentList.Text.Trim();
            Parameters.LicenseAlertNumDaysToLicenseExpiration = checkBoxDaysRemaining.Checked;
            Parameters.LicenseAlertNumDaysToLicenseExpirationN = (int)numericDaysRemaining.Value;
            Parameters.LicenseAlertTimeSinceLast = checkBoxSinceLast.Checked;
            Parameters.LicenseAlertTimeSinceLastN = (int)numericSinceLast.Value;
            // The index is always 0..2, because the list is DropDownList and
            // UpdateDialogFromParameters selected a clamped entry.
            Parameters.LicenseAlertTimeSinceLastComboBoxIdx = comboBoxSinceLastUnit.SelectedIndex;
            Parameters.LicenseNotificationDisplayNSeconds = checkBoxDisplay.Checked;
            Parameters.LicenseNotificationDisplayNSecondsN = (int)numericDisplaySeconds.Value;
            Parameters.LicenseNotificationEmailSend = checkBoxEmail.Checked;
            Parameters.LicenseNotificationEventLogging = checkBoxEventLog.Checked;
            Parameters.licPollingInterval = (int)numericPolling.Value;
        }
    }
}
