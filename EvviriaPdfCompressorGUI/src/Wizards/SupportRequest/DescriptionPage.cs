/*
 * Shows the problem description for the support request wizard, prefilled from the shared data's
 * Message, above the read-only general information. On leaving the page it writes the edited
 * description back to the data.
 */
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Wizards.SupportRequest
{
    /// <summary>
    /// First page of the support request: the user describes the problem (prefilled with the
    /// message the request was opened with); the general information sent along is shown below.
    /// </summary>
    public class DescriptionPage : BaseWizardPage
    {
        private readonly SupportRequestWizardData _data;
        private readonly TextBox textBoxDescription;
        private readonly TextBox textBoxGeneral;

        public DescriptionPage(SupportRequestWizardData data)
        {
            _data = data;
            Title = Strings.CAP_SUPPORT_REQUEST_WIZARD_PAGE_DESCRIPTION;

            textBoxDescription = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, Dock = DockStyle.Fill, Text = data.Message ?? string.Empty };
            // This box is read-only and is never copied back, so GeneralInfo stays as it was
            // passed in.
            textBoxGeneral = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, ReadOnly = true, Dock = DockStyle.Fill, Text = data.GeneralInfo ?? string.Empty };

            // The four rows alternate caption and box. The auto-sized rows hold the labels, and
            // the two boxes split the remaining height 60 to 40, with the description on top.
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 1, RowCount = 4, Dock = DockStyle.Fill };
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 60));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
            table.Controls.Add(new Label { Text = CaptionManager.GetCaption("CAP_SUPPORT_REQUEST_DESCRIPTION"), AutoSize = true });
            table.Controls.Add(textBoxDescription);
            table.Controls.Add(new Label { Text = CaptionManager.GetCaption("CAP_SUPPORT_REQUEST_GENERAL"), AutoSize = true });
            table.Controls.Add(textBoxGeneral);
            Controls.Add(table);
            table.BringToFront();
        }

        public override void LeavePage()
        {
            // Unlike the contact page, this text is stored untrimmed, including any line breaks
            // the user typed (AcceptsReturn allows them).
            _data.Message = textBoxDescription.Text;
        }
    }
}
