/*
 * Adds a path check for wizard pages. It returns true only for a trimmed path that is rooted and
 * passes the invalid-character warning. Empty paths show an exclamation message box and return
 * false. So do unrooted paths that fail PathVerifier.
 */
using System.Windows.Forms;
using System.IO;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Dialogs;
using Evviria.PdfCompressor.GUI.Utils;
using System;

namespace Evviria.PdfCompressor.GUI.Wizards
{
  public class BaseIntroWizardPage : BaseWizardPage
  {
    public bool IsPathCorrect(string path, string errMsg)
    {
      if (string.IsNullOrEmpty(path))
      {
        MessageBox.Show(String.Format(errMsg, path), Strings.PRODUCT_WIZARD, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return false;
      }

      path = path.Trim();

      if (Warnings.WarnInvalidPathChars(path))
        return false;

      if (Path.IsPathRooted(path))
        return true;

      if (!string.IsNullOrEmpty(path)
        && !PathVerifier.IsValidAbsolutePath(path))
      {
        // If the last segment has both a name and an extension, it is treated as a file and the
        // message names its directory. For example, "docs\a.pdf" reports "docs". If Path throws,
        // the message keeps the whole path.
        string dir = path;
        try
        {
          //Check file scenarios.
          if (Path.GetFileName(dir) != string.Empty && Path.GetExtension(dir) != string.Empty)
          {
            //It's a file so get the dir without the file.
            dir = Path.GetDirectoryName(dir);
          }
        }
        catch
        {
        }

        MessageBox.Show(String.Format(errMsg, dir), Strings.PRODUCT_WIZARD, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return false;
      }

      return false;
    }
  }
}
