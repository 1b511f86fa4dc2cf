/*
 * Contracts for a Windows Forms wizard that validates and advances its pages and marks processing
 * start and finish, and for pages that control switching, enabling and form-closing handling.
 */
using System.Windows.Forms;

namespace Evviria.PdfCompressor.GUI.Wizards
{
  public interface IWizard
  {
    bool BackwardStepAllowed { get; set; }

    bool ValidatePages(bool switchToPage);

    void EnableNextPage();

    void SwitchToNextPage();

    void StartProcessing();

    void FinishedProcessing();

    IWizardPage CurrentPage { get; }
  }

  public interface IWizardPage
  {
    bool SwitchAllowed { get; set; }

    bool PageEnabled { get; set; }

    void OnFormClose(object sender, FormClosingEventArgs e);
  }
}
