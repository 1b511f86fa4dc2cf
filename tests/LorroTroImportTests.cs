/*
 * Tests that the settings converter turns the old GUI's .cfg files into job entries of an exported
 * .dat text, and that the old GUI's loader reads its version and program folder from settings.ini.
 * Each test gets its own temporary folder and points ALLUSERSPROFILE at a ProgramData folder
 * beneath it before the settings folders are asked for. Dispose restores the variable and deletes
 * the folder. The import test writes .cfg files, runs ImportLorroTroSettings and then
 * ExportEvviriaSettings into a StringWriter, splits the text into entries with Entries, and checks
 * both the key values and the converter log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Evviria.Compatibility;
using Xunit;

namespace Evviria.Tests
{
    /// <summary>
    /// Import of the old GUI's settings files (.cfg) through the settings converter and the old GUI's loader, as
    /// the import wizard runs it: the files GetGuiDataFolder holds become job entries of the
    /// exported .dat text.
    /// </summary>
    public class LorroTroImportTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens. xUnit builds a new instance for each
        /// test, so every test gets a distinct folder.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "lorrotro" + Guid.NewGuid().ToString("N"));
        readonly string allUsers;
        /// <summary>
        /// Read when the field is initialised, before the constructor overwrites the variable. If
        /// it was unset, this is null, and setting null in Dispose removes the variable again.
        /// </summary>
        readonly string previousAllUsers = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");

        public LorroTroImportTests()
        {
            // Windows keeps the all-users data under ProgramData; the old GUI's folders there are
            // made by its installer.
            allUsers = Path.Combine(work, "ProgramData");
            // This must come before the two folder calls below, which are made after the variable
            // has changed.
            Environment.SetEnvironmentVariable("ALLUSERSPROFILE", allUsers);
            // CreateDirectory also creates any missing parents and does nothing if the folder
            // already exists.
            Directory.CreateDirectory(LORROTRO.PdfGUI.ProgramSettings.GetBatchConfigFolder());
            Directory.CreateDirectory(SettingsConverter.GetGuiDataFolder(SettingsConverter.SolneLinProductID.CVPROD_PDFCOMPRESSOR));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ALLUSERSPROFILE", previousAllUsers);
            // The recursive delete removes the .cfg files, the converter log and the whole
            // ProgramData tree. It runs after the variable is restored.
            Directory.Delete(work, true);
        }

        /// <summary>
        /// Each string becomes one line of the file, and a file with the same name is overwritten.
        /// </summary>
        static void WriteCfg(string name, params string[] lines)
        {
            string folder = SettingsConverter.GetGuiDataFolder(SettingsConverter.SolneLinProductID.CVPROD_PDFCOMPRESSOR);
            File.WriteAllLines(Path.Combine(folder, name), lines);
        }

        /// <summary>The "key value" lines of each exported entry, in entry order.</summary>
        static List<Dictionary<string, string>> Entries(string dat)
        {
            // A line starting with the start marker opens a new entry. Any other line is split at
            // its first space, so 'name "Archive"' gives the key name and the value "Archive" with
            // its quotes kept. A line with no space becomes a key with an empty value. A later
            // duplicate key replaces the earlier one. A key line before any marker makes Last()
            // throw.
            var entries = new List<Dictionary<string, string>>();
            // RemoveEmptyEntries drops the empty piece between '\r' and '\n', as well as blank
            // lines.
            foreach (string line in dat.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.StartsWith("EVVIRIA_MAESTRO_ENTRY_START_UTF8 "))
                {
                    entries.Add(new Dictionary<string, string>());
                    continue;
                }
                int space = line.IndexOf(' ');
                entries.Last()[space < 0 ? line : line.Substring(0, space)] = space < 0 ? "" : line.Substring(space + 1);
            }
            return entries;
        }

        /// <summary>
        /// Three files are written, and Broken.cfg stops after an element that is never closed.
        /// </summary>
        [Fact]
        public void GuiCfgFilesBecomeJobEntriesAndMalformedOneIsLoggedAndSkipped()
        {
            WriteCfg("Invoices.cfg",
                "<OutputSettings>",
                " <acrobatVersion>8</acrobatVersion>",
                " <outputSize>letter</outputSize>",
                " <splitOutput>true</splitOutput>",
                " <splitInterval>5</splitInterval>",
                "</OutputSettings>",
                "<CompressionOptions>",
                " <useMRC>false</useMRC>",
                "</CompressionOptions>",
                "<CImageProcessingOptions>",
                " <electronicPdfMetadataOptions>",
                "  <removeMetadata>true</removeMetadata>",
                " </electronicPdfMetadataOptions>",
                "</CImageProcessingOptions>",
                "<OCROptions>",
                " <includeRecognition>true</includeRecognition>",
                " <includeOCR>true</includeOCR>",
                " <OCRType>2</OCRType>",
                " <languages>ENGL GERM</languages>",
                " <professionaldicts>ENGL_LEG</professionaldicts>",
                " <firstPage>2</firstPage>",
                " <lastPage>4</lastPage>",
                "</OCROptions>",
                "<DocumentFeatures>",
                " <thumbnailMode>1</thumbnailMode>",
                " <DocInfo>",
                "  <UseCustom>true</UseCustom>",
                "  <Title>Smith & Söhne</Title>",
                "  <Author>Clerk</Author>",
                " </DocInfo>",
                "</DocumentFeatures>",
                "<SecurityOptions>",
                " <inputFiles>",
                "  <decrypt>true</decrypt>",
                "  <password>opensesame</password>",
                " </inputFiles>",
                "</SecurityOptions>",
                "<GlobalSettings>",
                " <bClobber>true</bClobber>",
                "</GlobalSettings>",
                "<HeaderAnnotations>",
                " <CenterItems>",
                "  <item>",
                "   <fontName>Courier</fontName>",
                "   <fontSize>12</fontSize>",
                "   <annotType>3</annotType>",
                "   <annotFormat>Smith & Söhne</annotFormat>",
                "  </item>",
                " </CenterItems>",
                "</HeaderAnnotations>");
            WriteCfg("Archive.cfg",
                "<OutputSettings>",
                " <acrobatVersion>128</acrobatVersion>",
                "</OutputSettings>",
                "<CompressionOptions>",
                " <useMRC>false</useMRC>",
                "</CompressionOptions>",
                "<CImageProcessingOptions>",
                " <pdfRasterization>",
                "  <rasterize>true</rasterize>",
                "  <dpi>300</dpi>",
                "  <colorTreatment>2</colorTreatment>",
                " </pdfRasterization>",
                "</CImageProcessingOptions>");
            WriteCfg("Broken.cfg",
                "<OutputSettings>",
                " <acrobatVersion>8</acrobatVersion>");

            string log = Path.Combine(work, "converter.log");
            var converter = new SettingsConverter();
            converter.SetLogPath(log);
            // Sorting the names gives the import order Archive, Broken, Invoices. The checks below
            // expect the two good files as entries 0 and 1 in that order.
            converter.ImportLorroTroSettings(SettingsConverter.EnumCvSettingsFiles(SettingsConverter.SolneLinProductID.CVPROD_PDFCOMPRESSOR).OrderBy(f => f));
            var dat = new StringWriter();
            // The export reports success with its return value even though one file failed.
            Assert.True(converter.ExportEvviriaSettings(dat));

            string logText = File.ReadAllText(log);
            List<Dictionary<string, string>> entries = Entries(dat.ToString());
            // Broken.cfg contributes no entry.
            Assert.Equal(2, entries.Count);
            // The last log line containing ERROR must name Broken.cfg, so the failure is logged
            // rather than thrown.
            Assert.Contains("Broken.cfg", logText.Split('\n').Last(l => l.Contains("ERROR")));

            // Output: PDF/A-1b; PDF input rasterized to grey, whose options are given once.
            Dictionary<string, string> archive = entries[0];
            Assert.Equal("\"Archive\"", archive["name"]);
            Assert.Equal("51", archive["outputFormat"]);

            Dictionary<string, string> invoices = entries[1];
            Assert.Equal("\"Invoices\"", invoices["name"]);
            // Input: the password that opens the input files.
            Assert.NotEqual("\"\"", invoices["pdfIPPasswd"]);
            // Output: PDF 1.7, split every 5 pages, overwrite.
            Assert.Equal("80", invoices["outputFormat"]);
            Assert.Equal("1", invoices["splitOutput"]);
            Assert.Equal("5", invoices["chunkPages"]);
            Assert.Equal("1", invoices["ovwrtOut"]);
            // OCR: on, English and German, pages 2 to 4 (from the DocAttrib file).
            Assert.Equal("1", invoices["optOcr"]);
            Assert.Equal("67108992", invoices["ocrLang1"]);
            Assert.Equal("1", invoices["ocrPageRange"]);
            Assert.Equal("2", invoices["ocrPageRangeStart"]);
            Assert.Equal("4", invoices["ocrPageRangeEnd"]);
            // PDF: kept as a stream, thumbnails removed, document title.
            Assert.Equal("2", invoices["rasterizePdfInput"]);
            Assert.Equal("1", invoices["pageThumbMode"]);
            Assert.Equal("\"Smith & Söhne\"", invoices["title"]);
            // Header: centred custom text in Courier 12 on odd and even pages.
            Assert.Equal("\"Smith & Söhne\"", invoices["textOdd0"]);
            Assert.Equal("\"Smith & Söhne\"", invoices["textEven0"]);
            Assert.Equal("1", invoices["textPosHorOdd0"]);
            Assert.Equal("8", invoices["textFont0"]);
            Assert.Equal("12", invoices["textFontSize0"]);
        }

        /// <summary>
        /// This test reads a settings.ini of "key=value" lines from the global settings folder into
        /// the static fields of MainModule.
        /// </summary>
        [Fact]
        public void SetProgramDirKeepsTheInstalledVersionAndFolder()
        {
            // The constructor does not create this folder, so the test creates it here.
            string folder = LORROTRO.PdfGUI.ProgramSettings.GetGlobalSettingsFolder();
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, "settings.ini"), new[] { "CurrentVersion=7.1", "ProgramDir=" + work });
            try
            {
                LORROTRO.PdfGUI.MainModule.SetProgramDir();
                Assert.Equal("7.1", LORROTRO.PdfGUI.MainModule.currver);
                Assert.Equal(work, LORROTRO.PdfGUI.MainModule.ProgramDir);
            }
            finally
            {
                // currver is static and would carry over into other tests in the same process, so
                // it is cleared even when an assertion fails.
                LORROTRO.PdfGUI.MainModule.currver = "";
            }
        }
    }
}
