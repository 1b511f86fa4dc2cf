using System;
using System.Reflection;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Edits the FTP site a job reads its input from or writes its output to: host, port, folder,
    /// timeouts, FTPS/SSH/passive transfers and the login.
    /// </summary>
    public class FtpOptionsDialog : AdvancedOptionsDialogBase
    {
        /// <summary>Which side of the job the dialog edits.</summary>
        public enum DialogType
        {
            Input,
            Output
        }

        private readonly DialogType _type;
        private readonly string _prefix;

        private CheckBox checkBoxActivated;
        private CheckBox checkBoxSameAsInput;
        private GroupBox groupBoxSite;
        private TextBox textBoxHost;
        private NumericUpDown numericPort;
        private TextBox textBoxDefaultFolder;
        private NumericUpDown numericTimeout;
        private NumericUpDown numericDisconnect;
        private CheckBox checkBoxFtps;
        private CheckBox checkBoxSshFtp;
        private CheckBox checkBoxPassive;
        private GroupBox groupBoxLogin;
        private CheckBox checkBoxAnonymous;
        private TextBox textBoxUsername;
        private TextBox textBoxPassword;
        private Button buttonOk;
        private Button buttonCancel;

        public FtpOptionsDialog(string caption, DialogType type)
        {
            _type = type;
            _prefix = type == DialogType.Input ? "ftpIn" : "ftpOut";

            InitializeComponent();
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
            Text = caption;
        }

        private void InitializeComponent()
        {
            checkBoxActivated = new CheckBox { Text = _type == DialogType.Input ? "CAP_CHK_INPUT_FTP" : "CAP_CHK_OUTPUT_FTP", AutoSize = true };
            checkBoxSameAsInput = new CheckBox { Text = "CAP_CHK_FTP_USE_SAME_OPTIONS", AutoSize = true, Visible = _type == DialogType.Output };
            textBoxHost = new TextBox { Width = 220 };
            numericPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Width = 80 };
            textBoxDefaultFolder = new TextBox { Width = 220 };
            numericTimeout = new NumericUpDown { Minimum = 0, Maximum = 3600, Width = 80 };
            numericDisconnect = new NumericUpDown { Minimum = 0, Maximum = 86400, Width = 80 };
            checkBoxFtps = new CheckBox { Text = "CAP_CHK_FTP_USE_FTPS", AutoSize = true };
            checkBoxSshFtp = new CheckBox { Text = "CAP_CHK_FTP_USE_SSHFTP", AutoSize = true };
            checkBoxPassive = new CheckBox { Text = "CAP_CHK_FTP_USE_PASSIVE_TRANSFERS", AutoSize = true };
            checkBoxAnonymous = new CheckBox { Text = "CAP_CHK_FTP_USE_ANON_LOGIN", AutoSize = true };
            textBoxUsername = new TextBox { Width = 220 };
            textBoxPassword = new TextBox { Width = 220, UseSystemPasswordChar = true };

            TableLayoutPanel site = NewTable();
            AddRow(site, "CAP_FTP_HOST", textBoxHost);
            AddRow(site, "CAP_FTP_PORT", numericPort);
            AddRow(site, "CAP_FTP_DEFAULT_FOLDER", textBoxDefaultFolder);
            AddRow(site, "CAP_FTP_TIMEOUT", Seconds(numericTimeout));
            AddRow(site, "CAP_FTP_DISCONNECT", Seconds(numericDisconnect));
            AddRow(site, null, checkBoxFtps);
            AddRow(site, null, checkBoxSshFtp);
            AddRow(site, null, checkBoxPassive);
            groupBoxSite = new GroupBox { Text = "CAP_GRP_FTP_SITE_PROPERTIES", AutoSize = true, Dock = DockStyle.Fill };
            groupBoxSite.Controls.Add(site);

            TableLayoutPanel login = NewTable();
            AddRow(login, null, checkBoxAnonymous);
            AddRow(login, "CAP_FTP_USERNAME", textBoxUsername);
            AddRow(login, "CAP_FTP_PASSWORD", textBoxPassword);
            groupBoxLogin = new GroupBox { Text = "CAP_GRP_FTP_LOGIN", AutoSize = true, Dock = DockStyle.Fill };
            groupBoxLogin.Controls.Add(login);

            buttonOk = new Button { Text = "CAP_BTN_FTP_OK", DialogResult = DialogResult.OK, AutoSize = true };
            buttonCancel = new Button { Text = "CAP_BTN_FTP_CANCEL", DialogResult = DialogResult.Cancel, AutoSize = true };
            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            TableLayoutPanel main = new TableLayoutPanel { ColumnCount = 1, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            main.Controls.Add(checkBoxActivated);
            main.Controls.Add(checkBoxSameAsInput);
            main.Controls.Add(groupBoxSite);
            main.Controls.Add(groupBoxLogin);
            main.Controls.Add(buttons);

            Controls.Add(main);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;

            checkBoxActivated.CheckedChanged += (s, e) => UpdateEnabledState();
            checkBoxSameAsInput.CheckedChanged += (s, e) => UpdateEnabledState();
            checkBoxAnonymous.CheckedChanged += (s, e) => UpdateEnabledState();
            checkBoxSshFtp.CheckedChanged += (s, e) =>
            {
                // SSH FTP has its own port; FTPS does not apply to it.
                if (checkBoxSshFtp.Checked && numericPort.Value == 21) numericPort.Value = 22;
                else if (!checkBoxSshFtp.Checked && numericPort.Value == 22) numericPort.Value = 21;
                UpdateEnabledState();
            };
        }

        private static TableLayoutPanel NewTable()
        {
            return new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
        }

        private static void AddRow(TableLayoutPanel table, string labelKey, Control control)
        {
            if (labelKey == null)
            {
                table.Controls.Add(control);
                table.SetColumnSpan(control, 2);
                return;
            }
            table.Controls.Add(new Label { Text = labelKey, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
        }

        private static Control Seconds(NumericUpDown numeric)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, Margin = Padding.Empty };
            panel.Controls.Add(numeric);
            panel.Controls.Add(new Label { Text = "CAP_FTP_SECONDS", AutoSize = true, Anchor = AnchorStyles.Left });
            return panel;
        }

        private void UpdateEnabledState()
        {
            bool active = checkBoxActivated.Checked;
            bool own = active && !(_type == DialogType.Output && checkBoxSameAsInput.Checked);
            checkBoxSameAsInput.Enabled = active;
            groupBoxSite.Enabled = own;
            groupBoxLogin.Enabled = own;
            checkBoxFtps.Enabled = !checkBoxSshFtp.Checked;
            textBoxUsername.Enabled = textBoxPassword.Enabled = !checkBoxAnonymous.Checked;
        }

        private FieldInfo Field(string name)
        {
            return typeof(JobProperties).GetField(_prefix + name);
        }

        private T Get<T>(string name)
        {
            return (T)Field(name).GetValue(JobProps);
        }

        private void Set(string name, object value)
        {
            Field(name).SetValue(JobProps, value);
        }

        private int PasswordId
        {
            get { return _type == DialogType.Input ? JobProperties.PDF_PASS_FTP_IN : JobProperties.PDF_PASS_FTP_OUT; }
        }

        protected override void UpdateDialogFromJobData()
        {
            checkBoxActivated.Checked = _type == DialogType.Input ? JobProps.ftpInputActivated : JobProps.ftpOutputActivated;
            checkBoxSameAsInput.Checked = _type == DialogType.Output && JobProps.ftpOutUseSameAsIn;
            textBoxHost.Text = Get<string>("Host");
            numericPort.Value = Math.Max(numericPort.Minimum, Math.Min(numericPort.Maximum, Get<int>("Port")));
            textBoxDefaultFolder.Text = Get<string>("DefaultFolder");
            numericTimeout.Value = Math.Max(numericTimeout.Minimum, Math.Min(numericTimeout.Maximum, Get<int>("Timeout")));
            numericDisconnect.Value = Math.Max(numericDisconnect.Minimum, Math.Min(numericDisconnect.Maximum, Get<int>("Disconnect")));
            checkBoxFtps.Checked = Get<bool>("UseFtps");
            checkBoxSshFtp.Checked = Get<bool>("UseSSHFtp");
            checkBoxPassive.Checked = Get<bool>("UsePassiveTransfers");
            checkBoxAnonymous.Checked = Get<bool>("UseAnonymousLogin");
            textBoxUsername.Text = Get<string>("Username");
            textBoxPassword.Text = JobProps.GetUncryptedPassword(PasswordId);
            UpdateEnabledState();
            ValuesModified = false;
        }

        protected override void UpdateJobDataFromDialog()
        {
            if (_type == DialogType.Input)
            {
                JobProps.ftpInputActivated = checkBoxActivated.Checked;
            }
            else
            {
                JobProps.ftpOutputActivated = checkBoxActivated.Checked;
                JobProps.ftpOutUseSameAsIn = checkBoxSameAsInput.Checked;
            }
            Set("Host", textBoxHost.Text.Trim());
            Set("Port", (int)numericPort.Value);
            Set("DefaultFolder", textBoxDefaultFolder.Text.Trim());
            Set("Timeout", (int)numericTimeout.Value);
            Set("Disconnect", (int)numericDisconnect.Value);
            Set("UseFtps", checkBoxFtps.Checked && !checkBoxSshFtp.Checked);
            Set("UseSSHFtp", checkBoxSshFtp.Checked);
            Set("UsePassiveTransfers", checkBoxPassive.Checked);
            Set("UseAnonymousLogin", checkBoxAnonymous.Checked);
            Set("Username", textBoxUsername.Text.Trim());
            JobProps.SetEncryptedPassword(PasswordId, textBoxPassword.Text);
        }

        protected override bool CheckDataConsistency()
        {
            // The dialog is confirmed with OK: its values replace the job's.
            ValuesModified = true;
            if (!checkBoxActivated.Checked)
            {
                return true;
            }
            if (_type == DialogType.Output && checkBoxSameAsInput.Checked)
            {
                if (!JobProps.ftpInputActivated)
                {
                    MessageBox.Show(Strings.MSG_FTP_USE_SAME_WARN, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            if (string.IsNullOrEmpty(textBoxHost.Text.Trim()))
            {
                MessageBox.Show(Strings.MSG_FTP_EMPTY_HOST, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!checkBoxAnonymous.Checked && (string.IsNullOrEmpty(textBoxUsername.Text.Trim()) || string.IsNullOrEmpty(textBoxPassword.Text)))
            {
                MessageBox.Show(Strings.MSG_FTP_EMPTY_CREDS, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Warnings.WarnFTPDifferentConfig(JobProps, _type == DialogType.Input, checkBoxSshFtp.Checked);
            return true;
        }
    }
}
