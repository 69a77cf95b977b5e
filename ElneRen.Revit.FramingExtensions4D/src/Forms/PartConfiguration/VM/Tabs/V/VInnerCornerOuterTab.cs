/*
 * Configures a tab with the shared PartConnectionSettingsWithSecondaryTab TAG and a caption from
 * Ac.Mui.Localization. Its images come from the V Inner-Corner-Outer-Sheating folder under the
 * stem LConnectionTree_Tab4.
 */
using Ac.Products.Revit.AlnoVio.PartConfigurator.ViewModels;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Xml.Serialization;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Wpf.Extensions.Base;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");

            // The stem and caption key match LInnerCornerOuterTabProvider; this folder is the only
            // difference in the image paths.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }


        public bool IsModification { get; set; }
    }
}
