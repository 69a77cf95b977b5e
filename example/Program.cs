// Plays the host's part: starts the add-in's shared settings, saves and reads its settings,
// registers its library path, hands the host's failures to the preprocessor and starts the
// licence-gated command.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElneRen.Licensing;
using ElneRen.Revit.Extentions.Forms;
using ElneRen.Utilities.AppDomainUtils;

namespace ElneRen.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string settingsFile = args.Length > 0 ? args[0] : @"Example\distributor.xml";
            string libraryPath = args.Length > 1 ? args[1] : Environment.CurrentDirectory;

            // Must come before any ApplicationData call: the product and sub-product given here
            // name the settings folder, so files land under application data in AddIns\Example.
            ConfigAppDomain.InitAppDomain("en", "AddIns", "Example", "https://help.example/addins");

            var settings = new DistributorConfiguration
            {
                AppSettings = new AppSettings { Adds = new List<AddElement> { new AddElement { Key = "Distributor", Value = "Example" } } }
            };
            // SerializeXml takes a name, not a full path; ApplicationData resolves it inside the
            // settings folder, creating the Example sub-folder of the name, and GetFilePath shows
            // where it went.
            ApplicationData.SerializeXml(settings, settingsFile);
            var read = (DistributorConfiguration)ApplicationData.DeserializeXml(typeof(DistributorConfiguration), settingsFile);
            Console.WriteLine("Settings file: " + ApplicationData.GetFilePath(settingsFile));
            foreach (AddElement add in read.AppSettings.Adds)
                Console.WriteLine("  " + add.Key + " = " + add.Value);

            var application = new UIControlledApplication();
            // The host keeps library paths as name/path pairs; this replaces any entry for Example
            // or its prefixed forms with one T4B Example entry for the given path.
            ApplicationData.SetLibraryPaths(application, "Example", libraryPath);
            Console.WriteLine("Host library paths:");
            foreach (KeyValuePair<string, string> path in application.ControlledApplication.GetLibraryPaths())
                Console.WriteLine("  " + path.Key + " = " + path.Value);

            var failures = new FailuresAccessor(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));
            // A single type-creation failure, which the swallower answers with
            // ProceedWithRollBack.
            Console.WriteLine("Failure preprocessing: " + new CantReplaceWarningSwallower().PreprocessFailures(failures));

            bool started = false;
            // The licence server here always refuses, so the check runs once and the start action
            // never sets started.
            LicencingValidation.StartIfValid(() => started = true, () => Console.WriteLine("Licence check ran."));
            Console.WriteLine(started ? "Protected command started." : "Protected command did not start: no valid licence.");
        }
    }
}
