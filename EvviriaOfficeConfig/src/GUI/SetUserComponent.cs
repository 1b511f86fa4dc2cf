/*
 * A WinForms user control that picks the account a service runs under: either its default account
 * or a named account whose password is typed twice. SetDefaultServiceOption creates
 * ServiceHandler, which the Set, Reset and default-radio handlers read. RemoveDefaultUserOption
 * instead reduces the dialog to a single named-account choice. Set and Reset run their
 * ComRightsManagment call on a thread-pool thread while the controls are disabled. They then
 * marshal back through Invoke to re-enable the controls or close the parent form. ShowMessageBox
 * also marshals to the UI thread, so worker threads can report errors through it.
 */
using Evviria.OfficeConfig.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

namespace Evviria.OfficeConfig.GUI
{
  public class SetUserComponent : UserControl
  {
    /// <summary>
    /// Shown in both password boxes while the worker runs; the typed password has already been
    /// copied to a local, and SetGuiEnabled(true) clears the boxes again.
    /// </summary>
    private const string passwordMask = "**************";
    private IContainer components;
    private GroupBox groupBoxUser;
    private TextBox textBoxUser;
    private Button buttonSet;
    private Button buttonCheckUser;
    private RadioButton radioButtonDefault;
    private RadioButton radioButtonUser;
    private TextBox textBoxPassword;
    private TextBox textBoxPassword2;
    private Label labelPassword2;
    private Label labelPassword;
    public Button buttonReset;
    private const string localSystem = "LocalSytem";
    private Label labelUser;

    /// <summary>
    /// Null until SetDefaultServiceOption runs.
    /// </summary>
    public ComServiceHandler ServiceHandler { get; set; }

    public SetUserComponent()
    {
      InitializeComponent();

      // Resource strings overwrite the placeholder texts set in InitializeComponent.
      groupBoxUser.Text = Resources.ResourceManager.GetString("GUI_SELECT_USER");
      buttonSet.Text = Resources.ResourceManager.GetString("GUI_BTN_SET");
      buttonReset.Text = Resources.ResourceManager.GetString("GUI_BTN_RESET");
      labelUser.Text = Resources.ResourceManager.GetString("GUI_ACCOUNT");
      labelPassword2.Text = Resources.ResourceManager.GetString("GUI_PASSWORD2");
      labelPassword.Text = Resources.ResourceManager.GetString("GUI_PASSWORD");
      radioButtonDefault.Text = Resources.ResourceManager.GetString("GUI_RB_DEFAULT");
      radioButtonUser.Text = Resources.ResourceManager.GetString("GUI_RB_ACCOUNT");
      buttonCheckUser.Text = Resources.ResourceManager.GetString("GUI_BTN_CHECK_USER");

      try
      {
        // If registering this control fails, the error is shown and rethrown, so construction
        // fails.
        ComRightsManagment.GUIMainForm = this;
      }
      catch (Exception ex)
      {
        ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_ERROR_OCCURRED"), ex.Message), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        throw;
      }
    }

    public void Close()
    {
      if (ParentForm != null)
      {
        ParentForm.Close();
      }
    }

    public void SetDefaultServiceOption(string serviceName, string defaultUser, AdditionalRequirements requirements = null)
    {
      try
      {
        ServiceHandler = new ComServiceHandler(serviceName, defaultUser, requirements);

        // Only a default-account SID is accepted; the exception thrown here is caught below,
        // shown, and the parent form closed.
        if (!ComRightsManagment.IsDefaultAccount(ServiceHandler.DefaultUserSid))
        {
          throw new Exception(string.Format(Resources.ResourceManager.GetString("MSG_NOT_VALID_USER"), defaultUser));
        }

        // Appends the default account to the caption, e.g. the text "Default" becomes "Default
        // (x)" where x is what GetDefaultUserString returns.
        radioButtonDefault.Text = string.Format("{0} ({1})", radioButtonDefault.Text, ServiceHandler.GetDefaultUserString());

        // InitializeComponent never adds labelUser to the group, so this layout shows the two
        // radio buttons instead.
        groupBoxUser.Controls.Remove(labelUser);
        groupBoxUser.Controls.Add(radioButtonDefault);
        groupBoxUser.Controls.Add(radioButtonUser);

        var userName = ComRightsManagment.GetLastSavedUser();
        SecurityIdentifier sid = null;
        // A saved name that cannot be resolved leaves sid null, which selects the default option
        // below.
        try
        {
          sid = ComRightsManagment.GetSid(userName);
        }
        catch
        {
        }
        radioButtonDefault.Checked = (sid == null || ComRightsManagment.IsDefaultAccount(sid));
        // The box shows the default account's domain name when the default option is chosen,
        // otherwise the saved name as stored.
        textBoxUser.Text = radioButtonDefault.Checked ? ComRightsManagment.GetDomainAccount(ServiceHandler.DefaultUserSid) : userName;
      }
      catch (Exception ex)
      {
        ShowMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Close();
      }
    }

    /// <summary>
    /// Shrinks the group box and parent form by 20 pixels, puts Set where Reset was, removes Reset
    /// and enables all account fields.
    /// </summary>
    public void RemoveDefaultUserOption()
    {
      // Unchecking raises CheckedChanged, whose unchecked branch fills the last saved user without
      // touching ServiceHandler.
      radioButtonDefault.Checked = false;
      groupBoxUser.Controls.Remove(radioButtonDefault);
      groupBoxUser.Controls.Remove(radioButtonUser);
      groupBoxUser.Controls.Add(labelUser);
      groupBoxUser.Height -= 20;
      if (ParentForm != null)
      {
        ParentForm.Height -= 20;
      }
      textBoxUser.Text = ComRightsManagment.GetLastSavedUser();
      buttonSet.Location = buttonReset.Location;
      groupBoxUser.Controls.Remove(buttonReset);
      buttonSet.Enabled = textBoxPassword.Enabled = textBoxPassword2.Enabled = textBoxUser.Enabled = buttonCheckUser.Enabled = true;
      textBoxPassword.Text = textBoxPassword2.Text = string.Empty;
    }

    private void radioButtonDefaultUser_CheckedChanged(object sender, EventArgs e)
    {
      buttonSet.Enabled = true;
      // Account fields are editable only when the default option is off; passwords are cleared on
      // every switch.
      radioButtonUser.Checked = textBoxUser.Enabled = textBoxPassword.Enabled = textBoxPassword2.Enabled = buttonCheckUser.Enabled = !radioButtonDefault.Checked;
      textBoxPassword.Text = textBoxPassword2.Text = string.Empty;

      if (radioButtonDefault.Checked)
      {
        textBoxUser.Text = ComRightsManagment.GetDomainAccount(ServiceHandler.DefaultUserSid);
      }
      else
      {
        textBoxUser.Text = ComRightsManagment.GetLastSavedUser();
      }
    }

    private void buttonSet_Click(object sender, EventArgs e)
    {
      // When the service is missing, the message is shown and then the exception leaves the click
      // handler, because this check sits outside the try.
      if (ServiceHandler != null && !ServiceHandler.IsServiceExist())
      {
        ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_SRV_NOT_EXIST"), ServiceHandler.ServiceName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        throw new Exception(string.Format(Resources.ResourceManager.GetString("MSG_SRV_NOT_EXIST"), ServiceHandler.ServiceName));
      }

      var defaultCursor = Cursor;
      var success = false;
      try
      {
        // Starts from the default SID and empty password; a named account replaces both.
        var sid = ServiceHandler.DefaultUserSid;
        var password = string.Empty;
        if (!radioButtonDefault.Checked)
        {
          // A mismatch has already warned the user inside ArePasswordsEquals; an empty user
          // returns silently. Nothing is disabled yet, so nothing needs restoring.
          if (!ArePasswordsEquals() || string.IsNullOrEmpty(textBoxUser.Text))
          {
            return;
          }
          password = textBoxPassword.Text;
          sid = ComRightsManagment.GetSid(textBoxUser.Text);
        }
        // Disabling before queuing stops a second click from starting another worker.
        SetGuiEnabled(false, Cursors.WaitCursor);

        textBoxPassword.Text = textBoxPassword2.Text = passwordMask;
        // Rewrites the box in the account's resolved domain form.
        textBoxUser.Text = ComRightsManagment.GetDomainAccount(sid);

        // Exceptions thrown in this worker never reach the catches below, so it reports its own;
        // success is captured by the closure and read in finally.
        ThreadPool.QueueUserWorkItem(s =>
        {
          try
          {
            // The message callback does nothing, so progress messages are discarded.
            success = ComRightsManagment.SetUser(sid, password, ServiceHandler, m => { });
          }
          catch (ComServiceHandlerException ex)
          {
            ShowMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          catch (Exception ex)
          {
            ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_ERROR_OCCURRED"), ex.Message), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          finally
          {
            // On the worker thread InvokeRequired is normally true, so the close or re-enable runs
            // on the UI thread.
            if (InvokeRequired)
            {
              Invoke((MethodInvoker)(() =>
              {
                if (success)
                {
                  Close();
                }
                else
                {
                  SetGuiEnabled(true, defaultCursor);
                }
              }));
            }
            else if (success)
            {
              Close();
            }
            else
            {
              SetGuiEnabled(true, defaultCursor);
            }
          }
        });
      }
      catch (System.Security.SecurityException)
      {
        // A permission error closes the dialog; a ComRightsManagmentException only shows its
        // message.
        ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_PERM_ERROR"), Environment.NewLine), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Close();
      }
      catch (ComRightsManagmentException ex)
      {
        ShowMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      catch (Exception ex)
      {
        ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_ERROR_OCCURRED"), ex.Message), MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void buttonReset_Click(object sender, EventArgs e)
    {
      // Unlike Set, a missing service throws without showing a message.
      if (ServiceHandler != null && !ServiceHandler.IsServiceExist())
      {
        throw new Exception(string.Format(Resources.ResourceManager.GetString("MSG_SRV_NOT_EXIST"), ServiceHandler.ServiceName));
      }

      var defaultCursor = Cursor;
      try
      {
        SetGuiEnabled(false, Cursors.WaitCursor);
        ThreadPool.QueueUserWorkItem(s =>
        {
          try
          {
            ComRightsManagment.ResetUser(ServiceHandler, m => { });
          }
          catch (Exception ex)
          {
            // The catches around QueueUserWorkItem never see this thread's exceptions, so it reports them here.
            ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_ERROR_OCCURRED"), ex.Message), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          finally
          {
            // Whatever the outcome, controls are re-enabled and the default option selected.
            if (InvokeRequired)
            {
              Invoke((MethodInvoker)(() =>
              {
                SetGuiEnabled(true, defaultCursor);
                radioButtonDefault.Checked = true;
                // Setting Checked to true when it already is raises no CheckedChanged, so the
                // handler is called directly to refresh the fields.
                radioButtonDefaultUser_CheckedChanged(null, null);
              }));
            }
            else
            {
              SetGuiEnabled(true, defaultCursor);
              radioButtonDefault.Checked = true;
              radioButtonDefaultUser_CheckedChanged(null, null);
            }
          }
        });
      }
      catch (System.Security.SecurityException)
      {
        ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_PERM_ERROR"), Environment.NewLine), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Close();
      }
      catch (ComServiceHandlerException ex)
      {
        ShowMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      catch (Exception ex)
      {
        ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_ERROR_OCCURRED"), ex.Message), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Close();
      }
    }

    /// <summary>
    /// Runs synchronously on the UI thread; a non-null result replaces the typed name.
    /// </summary>
    private void buttonCheckUser_Click(object sender, EventArgs e)
    {
      if (string.IsNullOrEmpty(textBoxUser.Text))
      {
        return;
      }
      try
      {
        Cursor = Cursors.WaitCursor;
        buttonCheckUser.Enabled = false;
        var result = ComRightsManagment.CheckUser(ComRightsManagment.GetSid(textBoxUser.Text));
        if (result != null)
        {
          textBoxUser.Text = result;
        }
      }
      catch (ComRightsManagmentException ex)
      {
        ShowMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      catch (ComServiceHandlerException ex)
      {
        ShowMessageBox(ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        // Service and permission errors, and unexpected ones, close the dialog; a
        // ComRightsManagmentException leaves it open.
        Close();
      }
      catch (System.Security.SecurityException)
      {
        ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_PERM_ERROR"), Environment.NewLine), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Close();
      }
      catch (Exception ex)
      {
        ShowMessageBox(string.Format(Resources.ResourceManager.GetString("MSG_ERROR_OCCURRED"), ex.Message), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Close();
      }
      finally
      {
        // DefaultCursor is the control's standard cursor, not the one in effect before the wait
        // cursor.
        Cursor = DefaultCursor;
        buttonCheckUser.Enabled = true;
      }
    }

    /// <summary>
    /// Ignored while the default option is on; otherwise Set and Check User are usable only with a
    /// non-empty name.
    /// </summary>
    private void textBoxUser_TextChanged(object sender, EventArgs e)
    {
      if (radioButtonDefault.Checked)
      {
        return;
      }

      var text = sender as TextBox;
      if (text != null)
      {
        if (string.IsNullOrEmpty(text.Text))
        {
          buttonSet.Enabled = buttonCheckUser.Enabled = false;
        }
        else
        {
          buttonSet.Enabled = buttonCheckUser.Enabled = true;
        }
      }
    }

    /// <summary>
    /// Invoke blocks the calling worker until the box is dismissed; any exception from showing it
    /// is swallowed, so reporting never throws into a worker's finally.
    /// </summary>
    public void ShowMessageBox(string message, MessageBoxButtons msgButton, MessageBoxIcon icon)
    {
      try
      {
        if (InvokeRequired)
        {
          Invoke((MethodInvoker)(() =>
          {
            ConfigMessageBox.Show(message, msgButton, icon);
          }));
        }
        else
        {
          ConfigMessageBox.Show(message, msgButton, icon);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Sets Enabled on every child of the group, then on both buttons explicitly. Enabling also
    /// clears the password boxes, removing the mask or typed password.
    /// </summary>
    private void SetGuiEnabled(bool enable, Cursor cursor)
    {
      Cursor = cursor;
      foreach (Control control in groupBoxUser.Controls)
      {
        control.Enabled = enable;
      }
      buttonSet.Enabled = buttonReset.Enabled = enable;
      if (enable)
      {
        textBoxPassword.Text = textBoxPassword2.Text = string.Empty;
      }
    }

    /// <summary>
    /// Exact string comparison: two empty boxes count as equal.
    /// </summary>
    private bool ArePasswordsEquals()
    {
      if (textBoxPassword.Text == textBoxPassword2.Text)
      {
        return true;
      }

      ShowMessageBox(Resources.ResourceManager.GetString("MSG_PWD_MISMATCH"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      return false;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the password boxes, user box and Check User start disabled and the default
    /// option starts checked.
    /// </summary>
    private void InitializeComponent()
    {
      groupBoxUser = new System.Windows.Forms.GroupBox();
      buttonSet = new System.Windows.Forms.Button();
      buttonReset = new System.Windows.Forms.Button();
      labelPassword2 = new System.Windows.Forms.Label();
      labelPassword = new System.Windows.Forms.Label();
      textBoxPassword2 = new System.Windows.Forms.TextBox();
      textBoxPassword = new System.Windows.Forms.TextBox();
      radioButtonDefault = new System.Windows.Forms.RadioButton();
      radioButtonUser = new System.Windows.Forms.RadioButton();
      buttonCheckUser = new System.Windows.Forms.Button();
      textBoxUser = new System.Windows.Forms.TextBox();
      labelUser = new System.Windows.Forms.Label();
      groupBoxUser.SuspendLayout();
      this.SuspendLayout();
      //
      // groupBoxUser
      //
      groupBoxUser.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
      groupBoxUser.Controls.Add(buttonSet);
      groupBoxUser.Controls.Add(buttonReset);
      groupBoxUser.Controls.Add(labelPassword2);
      groupBoxUser.Controls.Add(labelPassword);
      groupBoxUser.Controls.Add(textBoxPassword2);
      groupBoxUser.Controls.Add(textBoxPassword);
      groupBoxUser.Controls.Add(radioButtonDefault);
      groupBoxUser.Controls.Add(radioButtonUser);
      groupBoxUser.Controls.Add(buttonCheckUser);
      groupBoxUser.Controls.Add(textBoxUser);
      groupBoxUser.Location = new Point(13, 10);
      groupBoxUser.Margin = new Padding(0);
      groupBoxUser.Name = "groupBoxUser";
      groupBoxUser.Size = new Size(483, 210);
      groupBoxUser.TabIndex = 0;
      groupBoxUser.TabStop = false;
      groupBoxUser.Text = "Select User";
      //
      // buttonSet
      //
      buttonSet.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      buttonSet.DialogResult = DialogResult.OK;
      buttonSet.Location = new Point(278, 168);
      buttonSet.Name = "buttonSet";
      buttonSet.Size = new Size(88, 20);
      buttonSet.TabIndex = 1;
      buttonSet.Text = "Set";
      buttonSet.UseVisualStyleBackColor = true;
      buttonSet.Click += new EventHandler(buttonSet_Click);
      //
      // buttonReset
      //
      buttonReset.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      buttonReset.BackgroundImageLayout = ImageLayout.None;
      buttonReset.DialogResult = DialogResult.Cancel;
      buttonReset.Location = new Point(378, 168);
      buttonReset.Name = "buttonReset";
      buttonReset.Size = new Size(88, 20);
      buttonReset.TabIndex = 2;
      buttonReset.Text = "Reset";
      buttonReset.UseVisualStyleBackColor = true;
      buttonReset.Click += new EventHandler(buttonReset_Click);
      //
      // labelPassword2
      //
      labelPassword2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      labelPassword2.AutoSize = true;
      labelPassword2.Location = new Point(33, 130);
      labelPassword2.Name = "labelPassword2";
      labelPassword2.Size = new Size(94, 13);
      labelPassword2.TabIndex = 6;
      labelPassword2.Tag = "";
      labelPassword2.Text = "Confirm Password:";
      //
      // labelPassword
      //
      labelPassword.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      labelPassword.AutoSize = true;
      labelPassword.Location = new Point(33, 104);
      labelPassword.Name = "labelPassword";
      labelPassword.Size = new Size(56, 13);
      labelPassword.TabIndex = 4;
      labelPassword.Text = "Password:";
      //
      // textBoxPassword2
      //
      textBoxPassword2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      textBoxPassword2.Enabled = false;
      textBoxPassword2.Location = new Point(161, 127);
      textBoxPassword2.Name = "textBoxPassword2";
      textBoxPassword2.PasswordChar = '*';
      textBoxPassword2.Size = new Size(211, 20);
      textBoxPassword2.TabIndex = 7;
      textBoxPassword2.UseSystemPasswordChar = true;
      //
      // textBoxPassword
      //
      textBoxPassword.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      textBoxPassword.Enabled = false;
      textBoxPassword.Location = new Point(161, 101);
      textBoxPassword.Name = "textBoxPassword";
      textBoxPassword.PasswordChar = '*';
      textBoxPassword.Size = new Size(211, 20);
      textBoxPassword.TabIndex = 5;
      textBoxPassword.UseSystemPasswordChar = true;
      //
      // radioButtonDefault
      //
      radioButtonDefault.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      radioButtonDefault.AutoSize = true;
      radioButtonDefault.BackgroundImageLayout = ImageLayout.Center;
      radioButtonDefault.Checked = true;
      radioButtonDefault.Location = new Point(18, 38);
      radioButtonDefault.Name = "radioButtonDefault";
      radioButtonDefault.Size = new Size(59, 17);
      radioButtonDefault.TabIndex = 0;
      radioButtonDefault.TabStop = true;
      radioButtonDefault.Text = "Default";
      radioButtonDefault.UseVisualStyleBackColor = true;
      radioButtonDefault.CheckedChanged += new EventHandler(radioButtonDefaultUser_CheckedChanged);
      //
      // radioButtonUser
      //
      radioButtonUser.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      radioButtonUser.AutoSize = true;
      radioButtonUser.Location = new Point(18, 78);
      radioButtonUser.Name = "radioButtonUser";
      radioButtonUser.Size = new Size(91, 17);
      radioButtonUser.TabIndex = 1;
      radioButtonUser.TabStop = true;
      radioButtonUser.Text = "This Account:";
      radioButtonUser.UseVisualStyleBackColor = true;
      //
      // buttonCheckUser
      //
      buttonCheckUser.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      buttonCheckUser.DialogResult = DialogResult.Cancel;
      buttonCheckUser.Enabled = false;
      buttonCheckUser.Location = new Point(378, 75);
      buttonCheckUser.Name = "buttonCheckUser";
      buttonCheckUser.Size = new Size(88, 20);
      buttonCheckUser.TabIndex = 3;
      buttonCheckUser.Text = "Check User";
      buttonCheckUser.UseVisualStyleBackColor = true;
      buttonCheckUser.Click += new EventHandler(buttonCheckUser_Click);
      //
      // textBoxUser
      //
      textBoxUser.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      textBoxUser.AutoCompleteSource = AutoCompleteSource.AllSystemSources;
      textBoxUser.Enabled = false;
      textBoxUser.ForeColor = SystemColors.ControlText;
      textBoxUser.Location = new Point(161, 75);
      textBoxUser.Name = "textBoxUser";
      textBoxUser.Size = new Size(211, 20);
      textBoxUser.TabIndex = 2;
      textBoxUser.TextChanged += new EventHandler(textBoxUser_TextChanged);
      //
      // labelUser
      //
      labelUser.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      labelUser.AutoSize = true;
      labelUser.Location = new Point(33, 72);
      labelUser.Name = "labelUser";
      labelUser.Size = new Size(105, 13);
      labelUser.TabIndex = 7;
      labelUser.Tag = "";
      labelUser.Text = "Account";
      //
      // SetUserComponent
      //
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(groupBoxUser);
      this.Margin = new Padding(1);
      this.Name = "SetUserComponent";
      this.Size = new Size(512, 230);
      groupBoxUser.ResumeLayout(false);
      groupBoxUser.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
