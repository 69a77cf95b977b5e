/*
 * Configures a tab with the shared PartConnectionSettingsWithSecondaryTab TAG and a caption from
 * Ac.Mui.Localization. Its images come from the L Inner-Corner-Inner-Sheating folder under the
 * stem LConnectionTree_Tab2.
 */
using Ac.Products.Revit.AlnoVio.PartConfigurator.ViewModels;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Xml.Serialization;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Wpf.Extensions.Base;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            // VInnerCornerInnerTab uses the same stem and caption key, so only this folder
            // separates the two tabs' image paths.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }


        public bool IsModification { get; set; }

        public void RefreshTabImages(Classes.CNC.SheathingConfigurationVM settings)
        {
        }
    }
}
