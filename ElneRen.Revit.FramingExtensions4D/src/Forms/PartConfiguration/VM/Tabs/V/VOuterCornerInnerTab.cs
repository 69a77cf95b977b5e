/*
 * Configures a tab with the shared PartConnectionSettingsWithSecondaryTab TAG and a caption from
 * Ac.Mui.Localization. Its images come from the V Outer-Corner-Inner-Sheating folder under the
 * stem LConnectionTree_Tab1.
 */
using Ac.Products.Revit.AlnoVio.PartConfigurator.ViewModels;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Xml.Serialization;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Wpf.Extensions.Base;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");

            // The stem and caption key match LOutterCornerInnerTabProvider; this folder is the
            // only difference in the image paths.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }


        public bool IsModification { get; set; }
    }
}
