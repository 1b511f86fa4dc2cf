/*
 * Holds an import wizard's choices: three sets of file names, where HashSet drops repeats, a
 * don't-ask-again flag and a default PDF format number.
 */
using System.Collections.Generic;

namespace Evviria.PdfCompressor.GUI.Wizards.ImportWizard
{
    class ImportSettingsWizardData
    {
        internal struct DefaultJobProperties
        {
            public int PdfFormat;
        };

        internal HashSet<string> settingFilesToImport = new HashSet<string>();
        internal HashSet<string> watchFolderFilesToImport = new HashSet<string>();
        internal HashSet<string> batchFilesToImport = new HashSet<string>();
        internal bool dontAskAgain = false;
        internal DefaultJobProperties defaultJobProperties;
    }
}
