/*
 * Configures a tab whose caption comes from Ac.Mui.Localization and whose images come from the
 * SheatingDimensions folder under the stem SheathingDimensionsTree_Tab1, with the default paths
 * built in the constructor.
 */
using ElneRen.Common.WpfUtils;
using System.ComponentModel.DataAnnotations;
using ElneRen.CommonControls.UI.Attributes;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VMs;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VMs.Classes;
using ElneRen.Revit.FramingExtensions4D.Classes.CNC;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;


namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            // The TAG matches BaseImageName here, but nothing in the base links the two; changing
            // one leaves the other as it is.
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
