/*
 * Configures a tab with the PartEndConnectionSettingsTab TAG and a caption from
 * Ac.Mui.Localization. Its images come from the Start-End-Connection-Inner folder under the stem
 * EndConnectionTree_Tab1.
 */
using Ac.Products.Revit.AlnoVio.PartConfigurator.ViewModels;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using System.Xml.Serialization;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Wpf.Extensions.Base;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

            // Folder and stem are set before SetDefaultImages, so the first image paths end in
            // EndConnectionTree_Tab1_2D.png and _3D.png in this folder, subject to the
            // GLOBAL_STATE folder swap.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            this.SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.SheathingConfigurationVM settings)
        {
        }
    }
}
