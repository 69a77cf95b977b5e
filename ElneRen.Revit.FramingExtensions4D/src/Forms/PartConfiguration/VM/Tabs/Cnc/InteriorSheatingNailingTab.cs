/*
 * Built the same way as ExteriorSheatingNailingTab apart from its TAG. Caller-supplied
 * localization codes and defaults produce the tab and group box captions, and the images come from
 * the CNC folder under CNC_Nailing_Tab1.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using ElneRen.CommonControls.UI.Attributes;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// None of the four strings is validated here; they are handed to
        /// FramingLocalizationUtils.GetString in pairs, display name first and group box name
        /// second.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode,
            string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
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
