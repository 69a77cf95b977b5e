/*
 * Minimal tree-view tab that holds a caller-supplied caption and tag. It derives from
 * TreeViewTabProviderBase, not MouseMoveChangeImageTabBase, so none of the image switching
 * applies.
 */
using ElneRen.Common.WpfUtils;
using System.ComponentModel.DataAnnotations;
using ElneRen.CommonControls.UI.Attributes;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
