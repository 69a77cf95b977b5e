/*
 * Configures a tab with a fixed TAG and a localized caption whose second argument gives default
 * text. Its preview images come from the CNC folder under the stem CNC_Mark_Tab, and no group box
 * caption is set here.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Revit.FramingExtensions4D.Classes.CNC;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VMs;
using System.ComponentModel.DataAnnotations;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification",
                "Element Identification");
            // Set before SetDefaultImages, which builds CNC_Mark_Tab_2D.png and
            // CNC_Mark_Tab_3D.png under this folder, or under a replacement folder when
            // GetBaseImagePath applies a GLOBAL_STATE swap.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
