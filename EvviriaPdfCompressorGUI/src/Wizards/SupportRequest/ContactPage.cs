/*
 * Collects the requester's contact details for the support request wizard and makes the send page
 * depend on the e-mail field. The constructor fills each box from the shared
 * SupportRequestWizardData. Both the e-mail box's ValidContentChanged event and EnterPage copy
 * that field's validity into the send page's PageEnabled. LeavePage writes the trimmed texts back
 * into the same data object.
 */
using System;
using System.Windows.Forms;
using Evviria.Common.Utilities.Controls;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Wizards.SupportRequest
{
    /// <summary>
    /// Third page of the support request: who asks (name, company, e-mail, phone, customer
    /// number). The send page is enabled while the e-mail address is valid.
    /// </summary>
    public class ContactPage : BaseWizardPage
    {
        /// <summary>
        /// Shared wizard data: read in the constructor to prefill the boxes and written in
        /// LeavePage.
        /// </summary>
        private readonly SupportRequestWizardData _data;
        /// <summary>
        /// This page only switches PageEnabled on the send page to follow the e-mail validity.
        /// </summary>
        private readonly BaseWizardPage _sendPage;
        private readonly TextBox textBoxName;
        private readonly TextBox textBoxCompany;
        private readonly EMailAddressTextBox textBoxEmail;
        private readonly TextBox textBoxPhone;
        private readonly TextBox textBoxCustomer;

        public ContactPage(SupportRequestWizardData data, BaseWizardPage sendPage)
        {
            _data = data;
            _sendPage = sendPage;
            Title = Strings.CAP_SUPPORT_REQUEST_WIZARD_PAGE_CONTACT;

            textBoxName = new TextBox { Width = 280, Text = data.Name ?? string.Empty };
            textBoxCompany = new TextBox { Width = 280, Text = data.Company ?? string.Empty };
            textBoxEmail = new EMailAddressTextBox { Width = 280, MinCount = 1, MaxCount = 1 };
            textBoxEmail.Text = data.Email ?? string.Empty;
            textBoxPhone = new TextBox { Width = 280, Text = data.Phone ?? string.Empty };
            textBoxCustomer = new TextBox { Width = 280, Text = data.Customer ?? string.Empty };

            // With two columns and no cell positions given, each AddRow call fills one row: the
            // caption in the first cell and the box in the second.
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Top, AutoSize = true };
            AddRow(table, CaptionManager.GetCaption("STR_NAME"), textBoxName);
            AddRow(table, CaptionManager.GetCaption("STR_COMPANY"), textBoxCompany);
            AddRow(table, CaptionManager.GetCaption("STR_EMAIL"), textBoxEmail);
            AddRow(table, "Phone", textBoxPhone);
            AddRow(table, CaptionManager.GetCaption("STR_CUSTOMER_NUMBER"), textBoxCustomer);
            Controls.Add(table);
            // The front control in the z-order is docked last, so the table gets the space left
            // after any controls the base page already docks.
            table.BringToFront();

            // The event fires only when validity changes, so EnterPage repeats the update for an
            // address that was prefilled from the data and never edited.
            textBoxEmail.ValidContentChanged += (sender, e) => UpdateSendPage();
        }

        private static void AddRow(TableLayoutPanel table, string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(control);
        }

        private void UpdateSendPage()
        {
            _sendPage.PageEnabled = textBoxEmail.ValidContent;
        }

        public override void EnterPage()
        {
            UpdateSendPage();
        }

        /// <summary>
        /// Next is offered under the same condition that enables the send page: a valid address.
        /// </summary>
        public override bool IsNextEnabled()
        {
            return textBoxEmail.ValidContent;
        }

        /// <summary>
        /// Values are stored trimmed, and an empty box gives an empty string rather than null.
        /// </summary>
        public override void LeavePage()
        {
            _data.Name = textBoxName.Text.Trim();
            _data.Company = textBoxCompany.Text.Trim();
            _data.Email = textBoxEmail.Text.Trim();
            _data.Phone = textBoxPhone.Text.Trim();
            _data.Customer = textBoxCustomer.Text.Trim();
        }
    }
}
