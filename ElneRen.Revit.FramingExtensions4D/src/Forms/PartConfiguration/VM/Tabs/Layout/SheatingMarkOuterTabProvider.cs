/*
 * Configures a tab with the SheatingMarkTab TAG and a caption from the globalCaptionOuterSheating
 * key. Its images come from the SheathingLayout folder under Sheathing_LayoutTree_Tab2.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");

            // Shares folder and stem with the other outer layout tabs; only the TAG marks this
            // one.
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
