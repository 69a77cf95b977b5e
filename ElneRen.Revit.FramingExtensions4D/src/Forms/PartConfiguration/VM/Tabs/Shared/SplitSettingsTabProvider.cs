/*
 * Configures a tab with the SplitSettingsTab TAG and a caption with default text Special Layout.
 * Its images come from the SheathingLayout folder under the stem Sheathing_LayoutTree_Tab2.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");

            // Same folder and stem as the Outer and Outter layout tabs, so its default image paths
            // point to the same files.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.SheathingConfigurationVM settings)
        {
        }
    }
}
