/*
 * Configures a tab with a fixed TAG and a caption from the globalCaptionMembraneNailing key with
 * default text. Its images come from the CNC folder under the stem MembraneNailing_Tab.
 */
using ElneRen.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using System.ComponentModel.DataAnnotations;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            // SetDefaultImages has to come last so it sees this folder and stem. It yields
            // MembraneNailing_Tab_2D.png and MembraneNailing_Tab_3D.png.
            BaseImagePath =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
