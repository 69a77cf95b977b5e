/*
 * Configures a tree-view tab with a constant TAG and one localized caption used for both the tab
 * and its group box. Its preview images come from the CNC resource folder under the stem
 * CNC_Nailing_Tab1.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel.DataAnnotations;
using ElneRen.CommonControls.UI.Attributes;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            // Both image fields are set before SetDefaultImages, because that call reads them to
            // build the 2D and 3D image paths.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
    }
}
