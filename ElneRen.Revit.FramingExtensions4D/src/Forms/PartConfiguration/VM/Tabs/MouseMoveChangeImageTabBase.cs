/*
 * Base for configuration tabs whose two preview image paths change while the pointer is over a
 * caption. A subclass sets BaseImagePath and BaseImageName, then calls SetDefaultImages. After
 * that, MouseEnterCommand and MouseLeaveCommand route to MouseEnter and MouseLeave. These rebuild
 * TabInnerImage (the _2D path) and TabOutterImage (the _3D path) from the two fields plus an
 * optional suffix. Every rebuild goes through GetBaseImagePath, which may swap the image root
 * folder according to GLOBAL_STATE, so the folder is chosen again on each change rather than fixed
 * at construction.
 */
using Ac.Products.Revit.AlnoVio.PartConfigurator.ViewModels;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VMs;
using ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VMs.Classes;
using System;
using System.Windows.Input;
using System.Xml.Serialization;
using ElneRen.CommonControls.UI.TreeConfiguration.Classes;
using ElneRen.Wpf.Extensions.Base;
using ElneRen.Wpf.Extensions.EventsHandlers.WeakAction;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        /// <summary>
        /// Passes null add and remove actions to the base. Every subclass in these files relies on
        /// this constructor implicitly, because none of them calls a base constructor.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base((WeakAction<TreeViewTabProviderWithAddRemove>) null,
            (WeakAction<TreeViewTabProviderWithAddRemove>) null)
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }

        public int SelectedTypeTabIndex { get; set; }
        /// <summary>
        /// Folder prefix to which BaseImageName is appended directly, so it has to end with a
        /// separator; the subclasses here end theirs with a backslash.
        /// </summary>
        public string BaseImagePath = "";
        /// <summary>
        /// File stem to which _2D or _3D, an optional _suffix and .png are appended.
        /// </summary>
        public string BaseImageName = "";

        /// <summary>
        /// Subclass constructors must set both fields first. With the empty defaults,
        /// GetBaseImagePath returns an empty string and the paths come out as just _3D.png and
        /// _2D.png.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }

        /// <summary>
        /// Example: stem CNC_Mark_Tab with parameter A gives &lt;folder&gt;CNC_Mark_Tab_3D_A.png,
        /// while a null, empty or whitespace parameter gives &lt;folder&gt;CNC_Mark_Tab_3D.png.
        /// </summary>
        private void SetSecondaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Picks the root to look for: the NonSheathingParts root when BaseImagePath contains that
        /// text, otherwise the plain Images root. It then swaps that root according to
        /// GLOBAL_STATE. String.Replace returns the path unchanged when the root is not in it.
        /// </summary>
        private string GetBaseImagePath()
        {
            string originalPathBase =
                "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                originalPathBase =
                    "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                // Host type not WOOD: IsSteelTool chooses ImagesFloorMetal, otherwise
                // ImagesFloorWood. Host type WOOD: only IsSteelTool leads to ImagesM.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WOOD)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(originalPathBase,
                            "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(originalPathBase,
                            "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(originalPathBase,
                        "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                }
            }
            else
            {
                // Example: ...\Resources\Images\Tabs\CNC\ with a non-WOOD host and IsSteelTool
                // false becomes ...\Resources\ImagesFloorWood\Tabs\CNC\.
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FrameHostType.WOOD)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(originalPathBase,
                            "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(originalPathBase,
                            "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                    }
                }
                else if (GLOBAL_STATE.IsSteelTool())
                {
                    return BaseImagePath.Replace(originalPathBase,
                        "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                }
            }

            // Reached only for a WOOD host when IsSteelTool is false; the path is then used
            // exactly as the subclass set it.
            return BaseImagePath;
        }

        /// <summary>
        /// Same scheme as SetSecondaryImage, but it uses the _2D marker and writes TabInnerImage.
        /// </summary>
        private void SetPrimaryImage(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }


        #region private methods

        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing or reading the command.
        /// </summary>
        [XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                if (_mouseEnterCommand == null)
                {
                    // Created on first read and reused after that. Assigning through the setter
                    // replaces it, and assigning null makes the next read build a fresh one.
                    _mouseEnterCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseEnter(param);
                    });
                }

                return _mouseEnterCommand;
            }
            set => _mouseEnterCommand = value;
        }

        [XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                if (_mouseLeaveCommand == null)
                {
                    _mouseLeaveCommand = new RelayCommandWithRS((param) =>
                    {
                        MouseLeave(param);
                    });
                }

                return _mouseLeaveCommand;
            }
            set => _mouseLeaveCommand = value;
        }

        /// <summary>
        /// Only a UiGroupCaption argument changes the paths; null or any other type leaves them as
        /// they are. A blank DisplayImage or DisplayImageSecondary falls back to the default path
        /// for that side, so entering a caption without images still clears a path left by a
        /// previous caption.
        /// </summary>
        private void MouseEnter(object param)
        {
            // Exceptions raised while building or assigning the paths are caught here and not
            // passed on to the command's caller.
            try
            {
                if (param != null)
                {
                    if (param is UiGroupCaption caption)
                    {
                        if (!string.IsNullOrWhiteSpace(caption.DisplayImage))
                        {
                            SetPrimaryImage(caption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }

                        if (!string.IsNullOrWhiteSpace(caption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(caption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// The argument is ignored. Both paths go back to their defaults, with the folder chosen
        /// again from the current GLOBAL_STATE.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }

        #endregion private methods
    }
}
