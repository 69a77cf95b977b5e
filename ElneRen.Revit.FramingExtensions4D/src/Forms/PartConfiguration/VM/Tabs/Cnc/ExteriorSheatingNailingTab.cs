/*
 * Configures a tab whose TAG and CNC_Nailing_Tab1 images from the CNC folder are fixed. Both
 * captions come from localization codes and default texts that the caller passes in, so one class
 * can serve different captions.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using ElneRen.CommonControls.UI.Attributes;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Each code and default pair goes to FramingLocalizationUtils.GetString: the first pair
        /// for the tab caption, the second for the group box caption. The four strings are passed
        /// through without checks.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode,
            string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
