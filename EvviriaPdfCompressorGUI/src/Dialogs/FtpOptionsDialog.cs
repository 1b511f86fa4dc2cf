/*
 * Edits one side of a job's FTP transfer, input or output, with a single set of controls. Most
 * values are read and written by reflection on JobProperties fields named by the side's prefix
 * plus a field name. The password is kept apart, stored encrypted under a side-specific id. The
 * overrides load the controls from JobProps, validate them, and write them back. When the output
 * is set to reuse the input options, every save copies the input fields and password onto the
 * output ones.
 */
using System;
using System.Drawing;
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
        /// <summary>
        /// Joined with a field name in Field; for the input side "Host" becomes the field
        /// ftpInHost.
        /// </summary>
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

        /// <summary>
        /// Ticking SSH FTP changes port 21 to 22, and unticking changes 22 back to 21. Any other
        /// port the user typed is left alone.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxActivated = new CheckBox { Text = _type == DialogType.Input ? "CAP_CHK_INPUT_FTP" : "CAP_CHK_OUTPUT_FTP", Location = new Point(12, 12), Size = new Size(376, 20) };
            checkBoxSameAsInput = new CheckBox { Text = "CAP_CHK_FTP_USE_SAME_OPTIONS", Location = new Point(12, 36), Size = new Size(376, 20), Visible = _type == DialogType.Output };
            textBoxHost = new TextBox { Location = new Point(120, 22), Size = new Size(240, 20) };
            numericPort = new NumericUpDown { Minimum = 1, Maximum = 65535, Location = new Point(120, 48), Size = new Size(80, 20) };
            textBoxDefaultFolder = new TextBox { Location = new Point(120, 74), Size = new Size(240, 20) };
            numericTimeout = new NumericUpDown { Minimum = 0, Maximum = 3600, Location = new Point(120, 100), Size = new Size(80, 20) };
            numericDisconnect = new NumericUpDown { Minimum = 0, Maximum = 86400, Location = new Point(120, 126), Size = new Size(80, 20) };
            checkBoxFtps = new CheckBox { Text = "CAP_CHK_FTP_USE_FTPS", Location = new Point(10, 152), Size = new Size(350, 20) };
            checkBoxSshFtp = new CheckBox { Text = "CAP_CHK_FTP_USE_SSHFTP", Location = new Point(10, 174), Size = new Size(350, 20) };
            checkBoxPassive = new CheckBox { Text = "CAP_CHK_FTP_USE_PASSIVE_TRANSFERS", Location = new Point(10, 196), Size = new Size(350, 20) };
            checkBoxAnonymous = new CheckBox { Text = "CAP_CHK_FTP_USE_ANON_LOGIN", Location = new Point(10, 20), Size = new Size(350, 20) };
            textBoxUsername = new TextBox { Location = new Point(120, 46), Size = new Size(240, 20) };
            textBoxPassword = new TextBox { Location = new Point(120, 72), Size = new Size(240, 20), UseSystemPasswordChar = true };

            groupBoxSite = new GroupBox { Text = "CAP_GRP_FTP_SITE_PROPERTIES", Location = new Point(12, 62), Size = new Size(376, 224) };
            groupBoxSite.Controls.AddRange(new Control[] {
                NewLabel("CAP_FTP_HOST", 10, 25), textBoxHost,
                NewLabel("CAP_FTP_PORT", 10, 51), numericPort,
                NewLabel("CAP_FTP_DEFAULT_FOLDER", 10, 77), textBoxDefaultFolder,
                NewLabel("CAP_FTP_TIMEOUT", 10, 103), numericTimeout, NewLabel("CAP_FTP_SECONDS", 206, 103),
                NewLabel("CAP_FTP_DISCONNECT", 10, 129), numericDisconnect, NewLabel("CAP_FTP_SECONDS", 206, 129),
                checkBoxFtps, checkBoxSshFtp, checkBoxPassive });

            groupBoxLogin = new GroupBox { Text = "CAP_GRP_FTP_LOGIN", Location = new Point(12, 294), Size = new Size(376, 104) };
            groupBoxLogin.Controls.AddRange(new Control[] {
                checkBoxAnonymous,
                NewLabel("CAP_FTP_USERNAME", 10, 49), textBoxUsername,
                NewLabel("CAP_FTP_PASSWORD", 10, 75), textBoxPassword });

            buttonOk = new Button { Text = "CAP_BTN_FTP_OK", DialogResult = DialogResult.OK, Location = new Point(232, 410), Size = new Size(75, 25) };
            buttonCancel = new Button { Text = "CAP_BTN_FTP_CANCEL", DialogResult = DialogResult.Cancel, Location = new Point(313, 410), Size = new Size(75, 25) };

            Controls.AddRange(new Control[] { checkBoxActivated, checkBoxSameAsInput, groupBoxSite, groupBoxLogin, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(400, 447);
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

        /// <summary>
        /// Labels in the first column (x of 10) are 108 wide; others, such as the seconds labels at
        /// x 206, are 150 wide.
        /// </summary>
        private static Label NewLabel(string captionKey, int x, int y)
        {
            return new Label { Text = captionKey, Location = new Point(x, y), Size = new Size(x == 10 ? 108 : 150, 15) };
        }

        private void UpdateEnabledState()
        {
            bool active = checkBoxActivated.Checked;
            // The site and login boxes are editable only when FTP is on and this side has its own
            // options. Reusing the input options therefore greys them on the output side.
            bool own = active && !(_type == DialogType.Output && checkBoxSameAsInput.Checked);
            checkBoxSameAsInput.Enabled = active;
            groupBoxSite.Enabled = own;
            groupBoxLogin.Enabled = own;
            // FTPS is greyed while SSH FTP is ticked; its tick is kept but ignored when saving.
            checkBoxFtps.Enabled = !checkBoxSshFtp.Checked;
            textBoxUsername.Enabled = textBoxPassword.Enabled = !checkBoxAnonymous.Checked;
        }

        /// <summary>
        /// The name must match a public field of JobProperties. Otherwise GetField returns null and
        /// Get or Set throws.
        /// </summary>
        private FieldInfo Field(string name)
        {
            return typeof(JobProperties).GetField(_prefix + name);
        }

        private T Get<T>(string name)
        {
            // Unboxes the value, so T must be the field's exact type; Get<int>("Port") needs an
            // int field.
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
            // On the input side this box is always unchecked.
            checkBoxSameAsInput.Checked = _type == DialogType.Output && JobProps.ftpOutUseSameAsIn;
            textBoxHost.Text = Get<string>("Host");
            // NumericUpDown rejects a Value outside its bounds, so stored values are clamped
            // first; port 0 shows as 1 and 70000 as 65535.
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
            // The values just loaded count as unmodified.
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
            // FTPS is saved as off whenever SSH FTP is on, even if its box is still ticked.
            Set("UseFtps", checkBoxFtps.Checked && !checkBoxSshFtp.Checked);
            Set("UseSSHFtp", checkBoxSshFtp.Checked);
            Set("UsePassiveTransfers", checkBoxPassive.Checked);
            Set("UseAnonymousLogin", checkBoxAnonymous.Checked);
            Set("Username", textBoxUsername.Text.Trim());
            JobProps.SetEncryptedPassword(PasswordId, textBoxPassword.Text);
            // Also runs when the input side is saved, so input changes reach the output too
            // whenever the output reuses them. On the output side, it overwrites the values just
            // written from the greyed controls.
            if (JobProps.ftpOutUseSameAsIn)
            {
                // "Use the same options for output": the output connects as the input does.
                foreach (string name in new[] { "Host", "Port", "DefaultFolder", "Timeout", "Disconnect", "UseFtps", "UseSSHFtp", "UsePassiveTransfers", "UseAnonymousLogin", "Username" })
                {
                    // Copies each of the ten named fields from the input side to the output side,
                    // value for value.
                    typeof(JobProperties).GetField("ftpOut" + name).SetValue(JobProps, typeof(JobProperties).GetField("ftpIn" + name).GetValue(JobProps));
                }
                // The password is not a prefixed field, so it is decrypted from the input id and
                // stored encrypted under the output id.
                JobProps.SetEncryptedPassword(JobProperties.PDF_PASS_FTP_OUT, JobProps.GetUncryptedPassword(JobProperties.PDF_PASS_FTP_IN));
            }
        }

        protected override bool CheckDataConsistency()
        {
            // The dialog is confirmed with OK: its values replace the job's.
            ValuesModified = true;
            // With FTP off, nothing else is checked.
            if (!checkBoxActivated.Checked)
            {
                return true;
            }
            // Reusing the input options needs input FTP to be on; host and login are not checked
            // here because the input's values are used.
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
            // The username is trimmed before the check, the password is not, so a password of
            // spaces passes.
            if (!checkBoxAnonymous.Checked && (string.IsNullOrEmpty(textBoxUsername.Text.Trim()) || string.IsNullOrEmpty(textBoxPassword.Text)))
            {
                MessageBox.Show(Strings.MSG_FTP_EMPTY_CREDS, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Its result does not affect the outcome; validation succeeds once this point is
            // reached.
            Warnings.WarnFTPDifferentConfig(JobProps, _type == DialogType.Input, checkBoxSshFtp.Checked);
            return true;
        }
    }
}
