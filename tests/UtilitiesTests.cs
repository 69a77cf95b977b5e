/*
 * Tests the shared settings that ConfigAppDomain keeps in AppDomain slots, the folders and file
 * names that ApplicationData derives from them, library-path editing on the host application,
 * environment lookup and HSL colours. xUnit makes a new ApplicationDataTests for each test, which
 * starts the settings with a fresh product name, so each test's files land in a folder of their
 * own under the user's application data. Dispose then clears the five slot keys so that no test
 * sees another's values. The tests write real files and folders and start a real process for help.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Ac.Products;
using Autodesk.Revit.UI;
using ElneRen.Utilities.AppDomainUtils;
using ElneRen.Utilities.ColorUtilities;
using Xunit;
using static ElneRen.Utilities.AppDomainUtils.ApplicationData;

// The shared settings live in AppDomain slots, so tests must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElneRen.Tests
{
    /// <summary>
    /// A plain type for the XML round trips: public settable properties and the parameterless
    /// constructor that XmlSerializer needs.
    /// </summary>
    public class Settings
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public class ApplicationDataTests : IDisposable
    {
        /// <summary>
        /// With all of these cleared, the folder lookup falls back to AddIns\Settings, as the first
        /// test checks.
        /// </summary>
        private static readonly string[] Keys =
        {
            "ApplicationData_ProductE33", "ApplicationData_SubProductE33", "ApplicationData_SubProductE33CLT",
            "ApplicationData_SubProductE33_HACK", "ApplicationData_SubProductE33StaticFolder"
        };

        private static string AppData => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        // Each test gets its own product folder under the temporary profile.
        private readonly string _product = "P" + Guid.NewGuid().ToString("N");

        /// <summary>
        /// The sub-product Sub becomes the settings sub-folder, for example AppData\P1a2b…\Sub.
        /// </summary>
        public ApplicationDataTests() => ConfigAppDomain.InitAppDomain("en", _product, "Sub", "");

        public void Dispose()
        {
            foreach (string key in Keys)
                ConfigAppDomain.SetValue(key, null);
        }

        private string Folder(string sub) => Path.Combine(AppData, _product, sub);

        [Fact]
        public void SettingsFolderComesFromResourcesThenStoredNamesThenHackKey()
        {
            // Clearing the slots first shows the fallback that applies when nothing is stored.
            Dispose();
            Assert.Equal(Path.Combine(AppData, "AddIns", "Settings"), GetApplicationDataAndToolFolder());

            ConfigAppDomain.InitAppDomain("en", _product, "Sub", "");
            Assert.Equal(Folder("Sub"), GetApplicationDataAndToolFolder());

            // The _HACK key overrides the stored sub-product name.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE33_HACK", "Hack");
            Assert.Equal(Folder("Hack"), GetApplicationDataAndToolFolder());
        }

        [Fact]
        public void WoodFramingModulesUseTheStaticFolderUnlessTheHackKeyIsSet()
        {
            ConfigAppDomain.InitAppDomain("en", _product, "CLT", "");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE33StaticFolder", "Static");
            // Started with CLT, the file resolves under the StaticFolder value and not the
            // sub-product; the expected path joins the name with a literal backslash.
            Assert.Equal(Folder("Static") + @"\a.xml", GetFileName("a.xml", false));

            ConfigAppDomain.SetValue("ApplicationData_SubProductE33_HACK", "Hack");
            Assert.Equal(Folder("Hack") + @"\a.xml", GetFileName("a.xml", false));
        }

        [Fact]
        public void GetFileNameCreatesTheSubFoldersOfTheName()
        {
            // Backslashes in the name become sub-folders, created by this call before any file is
            // written; None leaves the name as it is.
            string fileName = GetFileName(@"one\two\a.xml", FileExistsAction.None);

            Assert.True(Directory.Exists(Path.Combine(Folder("Sub"), "one", "two")));
            File.WriteAllText(fileName, "x");
            Assert.True(File.Exists(Path.Combine(Folder("Sub"), "one", "two", "a.xml")));
        }

        [Fact]
        public void GetFileNameActsOnAnExistingFileAsAsked()
        {
            string fileName = GetFileName("a.xml", FileExistsAction.None);
            File.WriteAllText(fileName, "x");

            Assert.Equal(fileName, GetFileName("a.xml", FileExistsAction.None));
            Assert.True(File.Exists(fileName));

            // AddIndex puts a number before the extension, skipping taken names: with a.xml
            // present it gives a1.xml, and once a1.xml exists it gives a2.xml.
            string indexed = GetFileName("a.xml", FileExistsAction.AddIndex);
            Assert.Equal(Path.Combine(Folder("Sub"), "a1.xml"), indexed);
            File.WriteAllText(indexed, "x");
            Assert.Equal(Path.Combine(Folder("Sub"), "a2.xml"), GetFileName("a.xml", FileExistsAction.AddIndex));

            // DeleteOrAddIndex deletes the existing file and returns its name, and Delete does the
            // same.
            Assert.Equal(fileName, GetFileName("a.xml", FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(fileName));

            File.WriteAllText(fileName, "x");
            Assert.Equal(fileName, GetFileName("a.xml", FileExistsAction.Delete));
            Assert.False(File.Exists(fileName));
        }

        [Fact]
        public void SiblingsResolveInTheirOwnFolders()
        {
            string folder = Path.Combine(AppData, _product, "own");
            string inFolder = GetFileNameInFolder(@"sub\b.xml", folder, FileExistsAction.None);
            Assert.Equal(folder + @"\sub\b.xml", inFolder);
            Assert.True(Directory.Exists(Path.Combine(folder, "sub")));

            // The tools folder is the product folder itself, one level above the sub-product; true
            // deletes an existing file of that name.
            string inTools = GetFileNameInToolsFolder("c.xml", false);
            Assert.Equal(Path.Combine(AppData, _product) + @"\c.xml", inTools);
            File.WriteAllText(inTools, "x");
            GetFileNameInToolsFolder("c.xml", true);
            Assert.False(File.Exists(inTools));
        }

        [Fact]
        public void SerializeXmlRoundTripsAndAMissingFileGivesNull()
        {
            SerializeXml(new Settings { Name = "walls", Count = 3 }, "settings.xml");

            var read = (Settings)DeserializeXml(typeof(Settings), "settings.xml");
            Assert.Equal("walls", read.Name);
            Assert.Equal(3, read.Count);
            // A missing file reads as null and does not throw.
            Assert.Null(DeserializeXml(typeof(Settings), "missing.xml"));
        }

        [Fact]
        public void SerializeXmlWithPreservedDatesKeepsTheLastWriteTime()
        {
            string path = GetFilePath("dated.xml");
            SerializeXmlWithPath(new Settings { Name = "old" }, path);
            var written = new DateTime(2001, 2, 3, 4, 5, 6);
            File.SetLastWriteTime(path, written);

            // The new content must be in place while the last-write time set just before stays.
            SerializeXmlWithPreservedDates(new Settings { Name = "new" }, path);

            Assert.Equal("new", ((Settings)DeserializeXmlFromPath(typeof(Settings), path)).Name);
            Assert.Equal(written, File.GetLastWriteTime(path));
            // The .tmp name beside the file, as FileNameUtils forms it, must be gone afterwards.
            Assert.False(File.Exists(path + ".tmp"));
        }

        [Fact]
        public void RenameAndCopyIntoTheSettingsFolder()
        {
            SerializeXml(new Settings { Name = "moved" }, "old.xml");
            RenameFile("old.xml", "new.xml");
            Assert.False(File.Exists(GetFilePath("old.xml")));
            Assert.Equal("moved", ((Settings)DeserializeXml(typeof(Settings), "new.xml")).Name);

            // Copies a full source path into the settings folder and returns the new path; a
            // missing source gives an empty string.
            string copy = CopyFile2IsolatedStorage(GetFilePath("new.xml"), "copy.xml");
            Assert.Equal(GetFilePath("copy.xml"), copy);
            Assert.True(File.Exists(copy));
            Assert.Equal(string.Empty, CopyFile2IsolatedStorage(GetFilePath("none.xml"), "copy2.xml"));
        }

        [Fact]
        public void WritePermissionChecksLeaveNoTestFile()
        {
            string folder = GetFolderInApplicationDataAndToolFolder("perm");

            Assert.True(CheckWritePermissionsInApplicationDataFolder());
            Assert.True(CheckWritePermissionsInApplicationDataFolder(folder));
            // The checks must leave no file behind in the folder.
            Assert.Empty(Directory.GetFiles(folder));
        }

        [Fact]
        public void SetLibraryPathsReplacesTheOldEntriesWithThePrefixedOne()
        {
            var application = new UIControlledApplication();
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string>
            {
                { "Lib", "/bare" }, { "T4R Lib", "/old" }, { "T4B Lib", "/older" }, { "Other", "/other" }
            });

            // All three Lib forms are dropped, one T4B Lib entry takes the new path and Other
            // stays. The host hands out copies, so the result is read back through
            // GetLibraryPaths.
            SetLibraryPaths(application, "Lib", "/new");
            Assert.Equal(new Dictionary<string, string> { { "Other", "/other" }, { "T4B Lib", "/new" } },
                application.ControlledApplication.GetLibraryPaths());

            RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new Dictionary<string, string> { { "Other", "/other" } }, application.ControlledApplication.GetLibraryPaths());
        }

        [Fact]
        public void ModuleKindFollowsTheStoredSubProduct()
        {
            // OAK as sub-product counts as wood framing CLT.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE33", "OAK");
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());

            ConfigAppDomain.SetValue("ApplicationData_SubProductE33", "Sub");
            // DOCUMENTATION in the CLT slot counts as smart documentation even with an ordinary
            // sub-product.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE33CLT", "DOCUMENTATION");
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            Assert.False(ConfigAppDomain.IsWoodFramingClt());
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());

            ConfigAppDomain.SetValue("ApplicationData_SubProductE33CLT", null);
            Assert.False(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }
    }

    public class ConfigAppDomainTests
    {
        [Fact]
        public void BlankDesiredLanguageGivesEnglish()
        {
            ConfigAppDomain.SetDesiredLanguage("de");
            Assert.Equal("de", ConfigAppDomain.GetDesiredLanguage());
            // A blank language counts as unset, so English comes back even though xx is passed.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
        }

        [Fact]
        public void HelpAddressIsStoredUnderTheComponentsAppGuid()
        {
            var component = new Component();
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(component));

            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "guid-1" });
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(component));

            // The slot key is the AppGuid value followed by HelpUrl.
            ConfigAppDomain.SetValue("guid-1HelpUrl", "https://help.example/guid-1");
            Assert.Equal("https://help.example/guid-1", ConfigAppDomain.GetHelpAdress(component));
        }

        [Fact]
        public void ShowHelpOpensTheStoredLink()
        {
            // The link is a local script, so opening it leaves a file behind to look for.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string script = Path.Combine(folder, "help.sh");
            string opened = Path.Combine(folder, "opened");
            File.WriteAllText(script, "#!/bin/sh\ntouch '" + opened + "'\n");
            // chmod makes the script executable so that opening the link can run it.
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();

            ConfigAppDomain.InitAppDomain("en", "AddIns", "Settings", script, "Display");
            ConfigAppDomain.ShowHelp();

            // The process runs on its own, so the test polls up to 100 times at 50 ms, about five
            // seconds.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
                Thread.Sleep(50);
            Assert.True(File.Exists(opened));
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
        }

        [Fact]
        public void EnvironmentVariablesAreRead()
        {
            Environment.SetEnvironmentVariable("ELNEREN_TEST_VARIABLE", "value");
            Assert.Equal("value", EnviromentVariables.GetEnvironmentVariables()["ELNEREN_TEST_VARIABLE"]);
        }
    }

    public class ColorRGBTests
    {
        /// <summary>
        /// Hue is a fraction of the full circle at full saturation and half lightness: 0 and 1 both
        /// give red, and a third gives green.
        /// </summary>
        [Theory]
        [InlineData(0d, 255, 0, 0)]
        [InlineData(1d / 3, 0, 255, 0)]
        [InlineData(1d, 255, 0, 0)]
        public void FromHSLGivesTheHueSector(double hue, byte r, byte g, byte b)
        {
            ColorRGB color = ColorRGB.FromHSL(hue, 1, 0.5);
            Assert.Equal(new[] { r, g, b, (byte)255 }, new[] { color.R, color.G, color.B, color.A });
        }

        [Fact]
        public void HueSaturationAndLightnessReadBack()
        {
            ColorRGB color = ColorRGB.FromHSL(2d / 3, 0.5, 0.25);
            Assert.Equal(2d / 3, color.H, 2);
            Assert.Equal(0.5, color.S, 2);
            Assert.Equal(0.25, color.L, 2);
        }
    }
}
