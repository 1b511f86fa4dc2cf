/*
 * Tests three pieces of the common utilities library. The first is a dialog whose captions are
 * translation keys: it is localized twice through CaptionManager with a test dictionary as the
 * primary handler. The second is the e-mail address box: it splits a semicolon-separated entry
 * into valid and invalid addresses. The third is the about box, which is read in a separate
 * application domain whose entry assembly is a small program emitted and saved here with its own
 * assembly and file versions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.Controls;
using Evviria.Common.Utilities.Reporting;
using Evviria.Common.Utilities.UI;
using Xunit;

namespace Evviria.Tests
{
    public class CommonUtilitiesTests
    {
        /// <summary>
        /// Every caption here is a key, spread over nested containers: a tab page inside a tab
        /// control, a column inside a list view, a menu item inside a menu strip, and one key plus
        /// one plain combo item. A localization pass has to reach all of them. The text box also
        /// holds a key, so the test can check that input content is left alone.
        /// </summary>
        private class KeyTextDialog : LocalizedDialog
        {
            /// <summary>
            /// BUTTON_OK is missing from the test dictionary, so its expected "&amp;OK" must come
            /// from the library's own strings.
            /// </summary>
            public Button Ok = new Button { Text = "BUTTON_OK" };
            public Label Title = new Label { Text = "CAP_TEST_TITLE" };
            public TextBox Content = new TextBox { Text = "CAP_TEST_TITLE" };
            public TabPage Page = new TabPage { Text = "CAP_TEST_PAGE" };
            public ColumnHeader Column = new ColumnHeader { Text = "CAP_TEST_COLUMN" };
            public ComboBox Combo = new ComboBox();
            public ToolStripMenuItem Menu = new ToolStripMenuItem("CAP_TEST_MENU");

            public KeyTextDialog()
            {
                Text = "CAP_TEST_TITLE";
                TabControl tabs = new TabControl();
                tabs.TabPages.Add(Page);
                Page.Controls.Add(Title);
                ListView list = new ListView { View = View.Details };
                list.Columns.Add(Column);
                Combo.Items.AddRange(new object[] { "CAP_TEST_ITEM", "plain" });
                MenuStrip menuStrip = new MenuStrip();
                menuStrip.Items.Add(Menu);
                Controls.AddRange(new Control[] { tabs, Ok, Content, list, Combo, menuStrip });
            }

            /// <summary>
            /// The test calls this twice. A second InitializeCaptions, run on texts the first pass
            /// already translated, must still let UpdateCaptions find the keys.
            /// </summary>
            public void Localize()
            {
                InitializeCaptions();
                CaptionManager.UpdateCaptions(this);
            }
        }

        [Fact]
        public void LocalizedDialogShowsTranslatedCaptionsAlsoAfterSecondInitialization()
        {
            var texts = new Dictionary<string, string>
            {
                { "CAP_TEST_TITLE", "Titel" }, { "CAP_TEST_PAGE", "Seite" }, { "CAP_TEST_COLUMN", "Spalte" },
                { "CAP_TEST_ITEM", "Eintrag" }, { "CAP_TEST_MENU", "Menü" },
            };
            // Returning null for an unknown key is how a lookup falls through to the library's
            // strings. The "plain" combo item must come out unchanged.
            CaptionManager.PrimaryLocalizationHandler = key => texts.TryGetValue(key, out var text) ? text : null;
            try
            {
                using (var dialog = new KeyTextDialog())
                {
                    dialog.Localize();
                    // A wizard initializes again after adding a page: the keys must survive.
                    dialog.Localize();

                    Assert.Equal("Titel", dialog.Text);
                    Assert.Equal("Titel", dialog.Title.Text);
                    Assert.Equal("Seite", dialog.Page.Text);
                    Assert.Equal("Spalte", dialog.Column.Text);
                    Assert.Equal("Menü", dialog.Menu.Text);
                    Assert.Equal(new object[] { "Eintrag", "plain" }, dialog.Combo.Items.Cast<object>().ToArray());
                    // Not known to the primary handler: the library's own strings answer.
                    Assert.Equal("&OK", dialog.Ok.Text);
                    // The content of an input box is no caption.
                    Assert.Equal("CAP_TEST_TITLE", dialog.Content.Text);
                }
            }
            finally
            {
                // The handler is static, so it is cleared even when an assertion fails, and later
                // tests do not see the dictionary.
                CaptionManager.PrimaryLocalizationHandler = null;
            }
        }

        [Fact]
        public void EMailAddressTextBoxAcceptsInternationalDomainsAndRejectsDoubleDots()
        {
            using (var box = new EMailAddressTextBox())
            {
                // The first address has a non-ASCII domain and the second has a double dot in its
                // local part. The expected result is that the box is invalid as a whole while the
                // valid address is still listed.
                box.Text = "info@müller.example;a..b@example.com";

                Assert.False(box.ValidContent);
                Assert.Equal(new[] { "info@müller.example" }, box.MailAddresses.Select(a => a.Address).ToArray());
            }
        }

        /// <summary>
        /// Runs in the domain of the emitted program: shows the about box as the GUI does.
        /// </summary>
        public static void ReadAboutVersion()
        {
            // The version is stored as data of the current domain, so the test outside that domain
            // can read it with GetData.
            using (var about = new AboutDialog2())
                AppDomain.CurrentDomain.SetData("AboutVersion", about.Version);
        }

        [Fact]
        public void AboutDialogShowsTheFileVersionOfTheProgram()
        {
            // A tiny program, version 1.2.3.4, file version 7.6.5.4, whose Main opens the about box.
            string directory = Path.GetDirectoryName(typeof(CommonUtilitiesTests).Assembly.Location);
            var name = new AssemblyName("AboutVersionProgram" + Guid.NewGuid().ToString("N")) { Version = new Version(1, 2, 3, 4) };
            string fileName = name.Name + ".exe";
            // The executable is saved next to the test assembly. The new domain's ApplicationBase
            // points there, so Main can resolve ReadAboutVersion in this assembly.
            AssemblyBuilder builder = AppDomain.CurrentDomain.DefineDynamicAssembly(name, AssemblyBuilderAccess.Save, directory);
            builder.SetCustomAttribute(new CustomAttributeBuilder(
                typeof(AssemblyFileVersionAttribute).GetConstructor(new[] { typeof(string) }), new object[] { "7.6.5.4" }));
            TypeBuilder program = builder.DefineDynamicModule(fileName, fileName).DefineType("Program", TypeAttributes.Public);
            MethodBuilder main = program.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            ILGenerator il = main.GetILGenerator();
            // Main only calls ReadAboutVersion and returns, which makes the emitted executable the
            // entry assembly while the about box is created.
            il.Emit(OpCodes.Call, typeof(CommonUtilitiesTests).GetMethod(nameof(ReadAboutVersion)));
            il.Emit(OpCodes.Ret);
            program.CreateType();
            builder.SetEntryPoint(main);
            builder.Save(fileName);

            // A new domain is needed so that its entry assembly is the emitted program and not the
            // test runner.
            AppDomain domain = AppDomain.CreateDomain("AboutVersion", null, new AppDomainSetup { ApplicationBase = directory });
            try
            {
                domain.ExecuteAssembly(Path.Combine(directory, fileName));
                Assert.Equal("7.6.5.4", domain.GetData("AboutVersion"));
            }
            finally
            {
                // The domain is unloaded before the delete so it no longer holds the executable.
                AppDomain.Unload(domain);
                File.Delete(Path.Combine(directory, fileName));
            }
        }
    }
}
