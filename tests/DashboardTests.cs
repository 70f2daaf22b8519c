/*
 * Tests that drive Form1 end to end and read its controls by name. SetUp gives each test its own
 * temporary directory, into which a test writes any versioned files it needs with
 * WriteVersionedFile and, for the add-in checks, an InstallLocation value under AddInKey.
 * OpenDashboard then writes the installer database lines to a file, points MSI_DATABASE at it and
 * creates and shows the form, so all of that must come first: the assertions follow Show directly.
 * TearDown disposes the form and removes the registry key and the directory.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.CSharp;
using Microsoft.Win32;
using NUnit.Framework;

namespace DesktopDashBoard.Tests
{
    /// <summary>
    /// Each job of the dashboard, through Form1 as Program starts it, with the stand-ins from
    /// stubs/: an installer database of the test's own for the msi.dll stand-in, and the licence
    /// stand-in that always refuses.
    /// </summary>
    [TestFixture]
    public class DashboardTests
    {
        /// <summary>
        /// Component codes used as they stand, written into the database lines that OpenDashboard
        /// receives.
        /// </summary>
        const string Excel2003 = "{A2B280D4-20FB-4720-99F7-40C09FBCE10A}";
        const string Excel2010_32 = "{538F6C89-2AD5-4006-8154-C6670774E980}";
        const string Excel2016_32 = "{C845E028-E091-442E-8202-21F596C559A0}";
        const string Excel2016_64 = "{C4ACE6DB-AA99-401F-8BE6-8784BD09F003}";
        const string Compatible = "Installed Microsoft Excel is compatible with XCell Compiler!";
        const string NotCompatible = "Installed Microsoft Excel is not compatible with XCell Compiler.";
        /// <summary>
        /// Key under HKEY_CURRENT_USER that TearDown deletes after every test, so a value written
        /// by one test is not seen by the next.
        /// </summary>
        const string AddInKey = @"Software\IxlaRex\XCell Compiler";

        string dir;
        Form1 form;

        [SetUp]
        public void SetUp()
        {
            // GetRandomFileName gives a fresh name, so each test starts from an empty directory.
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
        }

        [TearDown]
        public void TearDown()
        {
            if (form != null)
            {
                form.Dispose();
            }
            // Passing false means tests that never created the key do not throw here.
            Registry.CurrentUser.DeleteSubKeyTree(AddInKey, false);
            // Recursive, so written files, subfolders such as x64 and installer.db all go with it.
            Directory.Delete(dir, true);
        }

        // A PE file carrying the given file version, as FileVersionInfo reads it.
        static void WriteVersionedFile(string path, string version)
        {
            // Creates the folder first, e.g. dir\x64 for the second add-in case, so the compiler
            // has somewhere to write.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { OutputAssembly = path },
                "[assembly: System.Reflection.AssemblyFileVersion(\"" + version + "\")]");
            // Stops the test at once if the version text cannot be compiled.
            Assert.IsFalse(results.Errors.HasErrors);
        }

        /// <summary>
        /// Each argument becomes one line of the database; with no arguments the file is empty,
        /// which is the nothing-found case.
        /// </summary>
        Form1 OpenDashboard(params string[] installerDatabase)
        {
            string database = Path.Combine(dir, "installer.db");
            File.WriteAllLines(database, installerDatabase);
            // Set before the form is constructed, so the form uses this test's database file.
            Environment.SetEnvironmentVariable("MSI_DATABASE", database);
            form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches only the form's direct children; an unknown name gives null, and the assertion
        /// that reads it then throws.
        /// </summary>
        Control Get(string name)
        {
            return form.Controls[name];
        }

        [TestCase(Excel2016_32, "16.0.4266.1001", "32-bit", Compatible)]
        [TestCase(Excel2016_64, "16.0.4266.1001", "64-bit", Compatible)]
        [TestCase(Excel2010_32, "14.0.7014.1000", "32-bit", NotCompatible)] // below build 7015
        [TestCase(Excel2003, "11.0.8169.0", "32-bit", NotCompatible)] // before 2007
        public void ExcelCheckRatesTheReleaseFound(string component, string version, string bitness, string compatibility)
        {
            string excel = Path.Combine(dir, "EXCEL.EXE");
            WriteVersionedFile(excel, version);
            // One line in the form "component <code> <path>", naming the file written just above.
            OpenDashboard("component " + component + " " + excel);

            Assert.AreEqual(compatibility, Get("ExcelCompatibilityLabel").Text);
            // The expected mark is "✓" for the compatible text and "x" for either other outcome.
            Assert.AreEqual(compatibility == Compatible ? "✓" : "x", Get("ExcelVisualInstall").Text);
            Assert.AreEqual(excel, Get("MicrosoftExcelLocation").Text);
            Assert.AreEqual(version, Get("ExcelVersionLabel").Text);
            Assert.AreEqual(bitness, Get("ExcelBitnessLabel").Text);
        }

        [Test]
        public void ExcelCheckSaysSoWhenNoneIsFound()
        {
            OpenDashboard();

            Assert.AreEqual("A compatible installation of Microsoft Excel was not found.", Get("ExcelCompatibilityLabel").Text);
            Assert.AreEqual("x", Get("ExcelVisualInstall").Text);
            Assert.AreEqual("not found", Get("MicrosoftExcelLocation").Text);
            Assert.AreEqual("not found", Get("ExcelVersionLabel").Text);
            Assert.AreEqual("not found", Get("ExcelBitnessLabel").Text);
        }

        /// <summary>
        /// With "" Path.Combine returns dir itself, so the DLL sits in the install folder; with
        /// "x64" it sits one level down, and both should show 3.1.2.0.
        /// </summary>
        [TestCase("")]
        [TestCase("x64")]
        public void AddInCheckShowsTheInstalledVersion(string subfolder)
        {
            WriteVersionedFile(Path.Combine(Path.Combine(dir, subfolder), "SolutionPackerAddIn.dll"), "3.1.2.0");
            // InstallLocation always names dir, never the subfolder.
            Registry.CurrentUser.CreateSubKey(AddInKey).SetValue("InstallLocation", dir);
            OpenDashboard();

            Assert.AreEqual("✓", Get("IxlaRexVisualInstall").Text);
            Assert.AreEqual("3.1.2.0", Get("IxlaRexVersionLabel").Text);
            Assert.IsFalse(Get("DownloadXCellCompilerButton").Visible);
        }

        [Test]
        public void AddInCheckShowsNotInstalledForAMissingFolder()
        {
            // This folder is never created.
            Registry.CurrentUser.CreateSubKey(AddInKey).SetValue("InstallLocation", Path.Combine(dir, "missing"));
            OpenDashboard();

            Assert.AreEqual("x", Get("IxlaRexVisualInstall").Text);
            Assert.AreEqual("IxlaRex Excel Compiler not installed", Get("IxlaRexVersionLabel").Text);
            Assert.IsTrue(Get("DownloadXCellCompilerButton").Visible);
        }

        [Test]
        public void LicencePanelShowsTrialModeAndARefusedKeyLeavesIt()
        {
            OpenDashboard();
            AssertTrialMode();

            ((Button)Get("ApplyRegKeyButton")).PerformClick();
            AssertTrialMode();
        }

        void AssertTrialMode()
        {
            Assert.AreEqual("Trial Mode", Get("IxlaRexLicenseLabel").Text);
            Assert.AreEqual("Register", Get("UpgradeXCellCompilerButton").Text);
            Assert.IsTrue(Get("UpgradeXCellCompilerButton").Visible);
            Assert.IsTrue(Get("UpgradeXCellCompilerButton").Enabled);
            Assert.IsFalse(Get("registeredLabel").Visible);
            Assert.IsFalse(Get("EmailLabel").Visible);
            Assert.IsFalse(Get("maintenanceButton").Visible);
        }

        [Test]
        public void ComputerIdShowsBothIdsAsFormatIdLaysThemOut()
        {
            OpenDashboard();
            // The buffers start zero-filled, so TrimEnd('\0') removes whatever the calls left
            // unused.
            byte[] longBytes = new byte[30], shortBytes = new byte[30];
            Form1.Func6(longBytes, 30);
            Form1.Func7(shortBytes, 30);
            string longId = Encoding.UTF8.GetString(longBytes).TrimEnd('\0');
            string shortId = Encoding.UTF8.GetString(shortBytes).TrimEnd('\0');

            // Expected layout: short id characters 0-3, "-", 4-7, "=", then the long id in groups
            // of 4, 4, 3, 5 and 4, so the long id needs at least 20 characters and the short id at
            // least 8.
            Assert.AreEqual(shortId.Substring(0, 4) + "-" + shortId.Substring(4, 4) + "=" +
                            longId.Substring(0, 4) + "-" + longId.Substring(4, 4) + "-" + longId.Substring(8, 3) + "-" +
                            longId.Substring(11, 5) + "-" + longId.Substring(16, 4),
                            Get("computerIDLabel").Text);
        }

        [Test]
        public void CopyIdPutsTheIdOnTheClipboardAndSaysSo()
        {
            OpenDashboard();
            string shownBox = null;
            // The click opens a modal message box and does not return until it closes; a Forms
            // timer still ticks inside that modal loop, so it finds the box, records its title and
            // closes it.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (!(box is Form1))
                    {
                        // Stopped before closing, so a later tick cannot act again.
                        closer.Stop();
                        shownBox = box.Text;
                        box.Close();
                        break;
                    }
                }
            };
            closer.Start();

            ((Button)Get("CopyIDtoClipboardButton")).PerformClick();

            Assert.AreEqual("IxlaRex XCell Compiler Dashboard", shownBox);
            Assert.AreEqual(Get("computerIDLabel").Text, Clipboard.GetText());
        }
    }
}
