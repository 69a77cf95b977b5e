/*
 * Tests SmartBrowserMui's text lookup and control labelling, LicencingValidation with a refused
 * licence and with a failing check, and the XML binding of DistributorConfiguration. The texts
 * come from string resources of the tested assembly: a code with no entry gives the caller's
 * default, and the greeting entry is expected to format both arguments. A form with a nested panel
 * shows that labelling goes below the top level and leaves a control that has no entry as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ElneRen.Licensing;
using ElneRen.SmartBrowser.Mui;
using Xunit;

namespace ElneRen.Tests
{
    public class SmartBrowserMuiTests
    {
        private class LocalizedForm : Form
        {
            /// <summary>
            /// Each control's Name is the key looked up: okButton and innerLabel are expected to
            /// have texts, and untranslated none.
            /// </summary>
            public readonly Button OkButton = new Button { Name = "okButton", Text = "ok" };
            public readonly Label InnerLabel = new Label { Name = "innerLabel", Text = "inner" };
            public readonly Label Untranslated = new Label { Name = "untranslated", Text = "as is" };

            public LocalizedForm()
            {
                var panel = new Panel { Name = "panel" };
                panel.Controls.Add(InnerLabel);
                panel.Controls.Add(Untranslated);
                Controls.Add(panel);
                Controls.Add(OkButton);
            }
        }

        [Fact]
        public void GetStringFallsBackToTheDefault()
        {
            Assert.Equal("fallback", SmartBrowserMui.GetString("noSuchCode", "fallback"));
        }

        [Fact]
        public void GetStringWithArgumentsFormatsTheCallersText()
        {
            Assert.Equal("Hello Anna, 3 walls", SmartBrowserMui.GetString("greeting", new object[] { "Anna", 3 }));
        }

        [Fact]
        public void SetControlsTextReachesNestedControls()
        {
            using (var form = new LocalizedForm())
            {
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Accept", form.OkButton.Text);
                Assert.Equal("Inner text", form.InnerLabel.Text);
                Assert.Equal("as is", form.Untranslated.Text);
            }
        }
    }

    public class LicencingValidationTests
    {
        [Fact]
        public void RefusedLicenceRunsTheCheckButNeverTheProtectedStart()
        {
            int checks = 0;
            bool started = false;

            // With the server refusing, the test expects the check to run exactly once and the
            // start action never to run.
            LicencingValidation.StartIfValid(() => started = true, () => checks++);

            Assert.Equal(1, checks);
            Assert.False(started);
        }

        [Fact]
        public void AFailingCheckReachesTheExceptionHandler()
        {
            // Console.Error is swapped for a writer so the text that the exception handler writes
            // can be read; finally restores the old writer even if StartIfValid throws.
            TextWriter error = Console.Error;
            var captured = new StringWriter();
            Console.SetError(captured);
            try
            {
                LicencingValidation.StartIfValid(() => { }, () => throw new InvalidOperationException("check failed"));
            }
            finally
            {
                Console.SetError(error);
            }
            Assert.Contains("check failed", captured.ToString());
        }

        [Fact]
        public void DistributorConfigurationReadsItsSettingsInOrder()
        {
            // The keys come out of order, b before a, to show that the list keeps document order
            // and is not sorted.
            const string xml = "<configuration><appSettings><add key=\"b\" value=\"2\" /><add key=\"a\" value=\"1\" /></appSettings></configuration>";

            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "b=2", "a=1" }, configuration.AppSettings.Adds.Select(add => add.Key + "=" + add.Value));
        }
    }
}
