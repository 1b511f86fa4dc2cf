using System;
using System.Windows.Forms;

namespace Evviria.OfficeConfig.GUI
{
    /// <summary>
    /// The tool's window: the account panel for the service, offering its default account LocalSystem.
    /// </summary>
    public class ConfigForm : Form
    {
        private readonly string _serviceName;

        public SetUserComponent SetUserPanel { get; private set; }

        public ConfigForm(string serviceName)
        {
            _serviceName = serviceName;
            SetUserPanel = new SetUserComponent();

            Text = "MaestroConfig";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            // The window takes the panel's size before the panel is docked into it.
            ClientSize = SetUserPanel.Size;
            SetUserPanel.Dock = DockStyle.Fill;
            Controls.Add(SetUserPanel);
        }

        /// <summary>
        /// The panel is filled once the window loads, so that a panel failing to find its account can
        /// close the window.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetUserPanel.SetDefaultServiceOption(_serviceName, ComServiceHandler.LOCAL_SYSTEM);
        }
    }
}
