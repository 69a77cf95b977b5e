/*
 * Configures a tab with the SheathingLayoutTab TAG and a caption from the
 * globalCaptionInnerSheating key. Its images come from the SheathingLayout folder under
 * Sheathing_LayoutTree_Tab1.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
        {
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            // Same folder and stem as the other inner layout tabs, so its default image paths
            // point to the same files.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.SheathingConfigurationVM settings)
        {
        }
    }
}
