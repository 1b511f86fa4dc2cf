using System;
using System.Windows.Forms;
using Evviria.PdfCompressor.GUI;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// The GUI's main window (003) as the program's start creates it, on the settings key the
    /// installer creates, with no service and no licence on this machine.
    /// </summary>
    public class GuiMainWindowTests
    {
        public GuiMainWindowTests()
        {
            Gui.ResetSettings();
        }

        [Fact]
        public void MainWindow_Opens_WithJobList_StatusBar_ProgressView_AndNoLicence()
        {
            MainForm form = Gui.OpenMainWindow();
            try
            {
                IPdfCeJobEngine engine = Gui.Field<IPdfCeJobEngine>(form, "Engine");
                Assert.True(Gui.Field<JobListView>(form, "jobListViewDefault").Visible);
                Assert.True(Gui.Field<StatusStrip>(form, "mainStatusStrip").Visible);
                Assert.Equal(Gui.Text("CAP_READY"), Gui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelInfo").Text);
                // One progress row per processing core.
                Assert.Equal(engine.Settings.useCpu, Gui.Field<ProgressView>(form, "StatusOverview").Items.Count);
                // No service runs here, and no licence is installed: no licence counters and no
                // trial countdown in the title.
                Assert.False(engine.IsServiceRunning);
                Assert.Equal(string.Empty, Gui.Field<ToolStripStatusLabel>(form, "toolStripStatusLabelLicenseInfo").Text);
                Assert.Equal(Gui.Text("APP_NAME_MAESTRO"), form.Text);
            }
            finally
            {
                Gui.Close(form);
            }
        }
    }
}
