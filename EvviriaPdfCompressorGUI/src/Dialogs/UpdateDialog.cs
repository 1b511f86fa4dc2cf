/*
 * Shows the running file version beside the most recent version, and enables Update only when the
 * most recent version is higher. If MostRecentVersion is still null when the dialog appears,
 * OnShown requests it asynchronously by product number. The continuation disposes the client,
 * drops the result if the dialog is already disposed, and applies the outcome through AutoInvoke.
 * Update opens the base URL through the shell and reports any exception in a message box.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Services;
using LicensingAPI.Client;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Compares the running version with the most recent one (asking the online service when it
    /// is not known yet) and offers the product page with the update when a newer one exists.
    /// </summary>
    public class UpdateDialog : LocalizedDialog
    {
        private readonly string _baseUrl;
        private readonly string _productNumber;
        private readonly IHostLicenseService _hostLicenseService;
        private readonly IDialogServices _dialogServices;

        private PictureBox pictureBoxProduct;
        private Label labelCurrentVersion;
        private Label labelMostRecentVersion;
        private Button buttonUpdate;
        private Button buttonClose;

        /// <summary>The most recent version; null lets the dialog ask the online service.</summary>
        public Version MostRecentVersion { get; set; }

        /// <summary>The banner shown at the top.</summary>
        public Image ProductImage
        {
            get { return pictureBoxProduct.Image; }
            set { pictureBoxProduct.Image = value; }
        }

        public UpdateDialog(string baseUrl, string productNumber, IHostLicenseService hostLicenseService, IDialogServices dialogServices)
        {
            _baseUrl = baseUrl;
            _productNumber = productNumber;
            _hostLicenseService = hostLicenseService;
            _dialogServices = dialogServices;

            InitializeComponent();
            InitializeCaptions();
            CaptionManager.UpdateCaptions(this);
        }

        private void InitializeComponent()
        {
            pictureBoxProduct = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Height = 60, Dock = DockStyle.Fill };
            labelCurrentVersion = new Label { AutoSize = true };
            labelMostRecentVersion = new Label { AutoSize = true };
            buttonUpdate = new Button { Text = "CAP_BTN_UPDATE", AutoSize = true, Enabled = false };
            buttonClose = new Button { Text = "CAP_BTN_CLOSE", AutoSize = true, DialogResult = DialogResult.Cancel };

            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, Padding = new Padding(10) };
            table.Controls.Add(pictureBoxProduct);
            table.SetColumnSpan(pictureBoxProduct, 2);
            table.Controls.Add(new Label { Text = "CAP_CURRENT_VERSION", AutoSize = true });
            table.Controls.Add(labelCurrentVersion);
            table.Controls.Add(new Label { Text = "CAP_MOST_RECENT_VERSION", AutoSize = true });
            table.Controls.Add(labelMostRecentVersion);

            FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 36 };
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonUpdate);

            Controls.Add(table);
            Controls.Add(buttons);
            Text = "CAP_UPDATE_INFO";
            CancelButton = buttonClose;
            ClientSize = new Size(420, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            buttonUpdate.Click += (sender, e) =>
            {
                try
                {
                    System.Diagnostics.Process.Start(_baseUrl);
                }
                catch (Exception ex)
                {
                    _dialogServices.ShowExceptionMessageBoxDialogAsync(this, Strings.CAP_BTN_UPDATE, ex, MessageBoxIcon.Warning);
                }
            };
        }

        /// <summary>
        /// Runs when the dialog appears, so a MostRecentVersion set after construction is honoured
        /// and the dialog is visible while the request runs.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            labelCurrentVersion.Text = AssemblyUtils.EntryAssemblyFileVersion.ToString();
            if (MostRecentVersion != null)
            {
                ShowMostRecentVersion();
                return;
            }

            labelMostRecentVersion.Text = Strings.CAP_CHECKING_FOR_UPDATES;
            RestApiClient client = new RestApiClient();
            // The request is not cancelled when the dialog closes, and the IsDisposed check below
            // discards a result that arrives late.
            client.GetNewestVersionAsync(_productNumber, CancellationToken.None).ContinueWith(task =>
            {
                client.Dispose();
                if (IsDisposed)
                {
                    return;
                }
                // ContinueWith without a scheduler may run off the UI thread, so the control
                // updates go through AutoInvoke.
                this.AutoInvoke(() =>
                {
                    // On failure, MostRecentVersion stays null and Update stays disabled.
                    // task.Exception is an AggregateException wrapping the error.
                    if (task.IsFaulted)
                    {
                        labelMostRecentVersion.Text = Strings.MSG_UPDATE_CHECK_FAILED;
                        _dialogServices.ShowExceptionMessageBoxDialogAsync(this, Strings.MSG_UPDATE_CHECK_FAILED, task.Exception, MessageBoxIcon.Warning);
                        return;
                    }
                    MostRecentVersion = task.Result;
                    ShowMostRecentVersion();
                });
            });
        }

        private void ShowMostRecentVersion()
        {
            labelMostRecentVersion.Text = MostRecentVersion.ToString();
            buttonUpdate.Enabled = MostRecentVersion > AssemblyUtils.EntryAssemblyFileVersion;
        }
    }
}
