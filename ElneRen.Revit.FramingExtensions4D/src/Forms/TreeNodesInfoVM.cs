/*
 * Builds the layout of a settings tree and applies it to the real tree tabs. Each TreeNodeInfoVM
 * holds a caption, a pack URI for the tree icon, a tag and a preview-image key. The static
 * Get*Info factories start from the field-initializer defaults and overwrite icons, preview keys,
 * captions and visibility for floor, roof, log, nailer, siding, vertical-siding and batten setups;
 * several build on another (vertical siding and batten on siding, siding on log). SetTo pushes the
 * result onto tabs matched by literal tags, while SetTabNames and GetPreviewImage derive captions
 * and preview keys from Ct and stud type. Several steps read GLOBAL_STATE and GLOBAL_SETTINGS, so
 * results depend on that shared state at call time.
 */
using System;
using System.Linq;

using ElneRen.Revit.FramingExtensions4D.Classes.DataClasses;
using ElneRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ElneRen.Revit.FramingExtensions4D.Classes.Mark;
using ElneRen.Revit.FramingExtensions4D.Classes.Utils;
using ElneRen.Wpf.Extensions.ObservableCollections;

using Autodesk.Revit.DB.Structure;

using static ElneRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;


using Config = ElneRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace ElneRen.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one node-info object per tree tab, plus the host type (Ft) and configuration type (Ct)
    /// that the naming and preview methods key on. Node fields can be replaced through their
    /// setters. SetTo(TreeNodesInfoVM) shares node objects between instances rather than copying
    /// them, so changing a node through one instance also changes it in any instance it was copied
    /// to.
    /// </summary>
    public class TreeNodesInfoVM
    {

     

        /// <summary>
        /// Starts as FloorFrame until a constructor, factory or SetTo assigns it. GetPreviewImage
        /// and the constructor treat every value other than WallFrame as a non-wall host.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;




        /// <summary>
        /// Plain getter and setter with no change notification, so a view bound to Ft is not
        /// refreshed when it changes.
        /// </summary>
        public FrameHostType Ft
        {
            get { return _ft; }
            set
            {

                _ft = value;
            }
        }
        /// <summary>
        /// Left at the enum default by both constructors and assigned by every factory.
        /// GetPreviewImage picks its key prefix from it, and SetTabNames passes it to the stud-type
        /// name lookup.
        /// </summary>
        private ConfigurationType ct;
        /// <summary>
        /// Like Ft, raises no change notification.
        /// </summary>
        public ConfigurationType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// Field initializers run before either constructor body, so every instance starts with
        /// these wall-oriented defaults. The constructor arguments are caption, tree icon pack URI,
        /// tag and preview key; this node's preview key is "WallFrame".
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings { get => _commonSettings; set => _commonSettings = value; }

        /// <summary>
        /// The caption starts as a fixed English string, but the parameterless constructor always
        /// replaces it with a caption built from the host.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming { get => _wallFraming; set => _wallFraming = value; }




        /// <summary>
        /// The preview key passed here is the same pack URI as the icon, not a short key like the
        /// other nodes use. The floor and roof factories prepend their host prefix to whatever this
        /// value is, and GetPreviewImage returns it for window stud types it has no key for.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png",
            "WindowFraming", "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png");
        public TreeNodeInfoVM WindowFraming { get => _windowFraming; set => _windowFraming = value; }

        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png",
            "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming { get => _doorFraming; set => _doorFraming = value; }

        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png",
            "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming { get => _openingFraming; set => _openingFraming = value; }

        /// <summary>
        /// The four connection nodes start with preview key "OpeningFrame", which the floor and
        /// roof factories turn into "FloorOpeningFrame" or "RoofOpeningFrame".
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png",
            "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection { get => _lConnection; set => _lConnection = value; }


        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png",
            "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection { get => _tConnection; set => _tConnection = value; }

        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png",
            "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get => _fConnection; set => _fConnection = value; }

        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png",
            "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get => _vConnection; set => _vConnection = value; }



        /// <summary>
        /// Ridge is shown or hidden per factory: visible in the floor and roof layouts, hidden in
        /// the log layout, and tied to IsConcreteVisible in the siding and batten layouts.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");

        public TreeNodeInfoVM Ridge { get => _ridge; set => _ridge = value; }



        /// <summary>
        /// Nogging, Nogging2, VerticalNogging and every node after them except Brace carry the tag
        /// "Nogging"; only their captions, icons and preview keys differ, so the tag alone does not
        /// identify a node.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");

        public TreeNodeInfoVM Nogging { get => _nogging; set => _nogging = value; }

        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2 { get => _nogging2; set => _nogging2 = value; }

        private TreeNodeInfoVM _verticalNogging
            = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");

        public TreeNodeInfoVM VerticalNogging { get => _verticalNogging; set => _verticalNogging = value; }

        /// <summary>
        /// CutOpenings and the nodes after it start with tab caption keys. The floor and roof
        /// factories swap these for their Floor variants.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings
            = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");

        public TreeNodeInfoVM CutOpenings { get => _cutOpenings; set => _cutOpenings = value; }

        private TreeNodeInfoVM _horAdditionalElements
            = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");

        public TreeNodeInfoVM HorAdditionalElements { get => _horAdditionalElements; set => _horAdditionalElements = value; }

        private TreeNodeInfoVM _vertHolesElements
            = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");

        public TreeNodeInfoVM VertHolesElements { get => _vertHolesElements; set => _vertHolesElements = value; }

        /// <summary>
        /// DetailsOnStud and DetailsOnHorElements start with the same icon and preview key and
        /// differ only in their caption key.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud
            = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnStud { get => _detailsOnStud; set => _detailsOnStud = value; }

        private TreeNodeInfoVM _detailsOnHorElements
            = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

        public TreeNodeInfoVM DetailsOnHorElements { get => _detailsOnHorElements; set => _detailsOnHorElements = value; }

        private TreeNodeInfoVM _verAdditionalElements
            = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements { get => _verAdditionalElements; set => _verAdditionalElements = value; }

        /// <summary>
        /// Brace is the only node besides CommonSettings and the framing/connection nodes with a
        /// tag of its own ("Brace"). Its preview key "Bracing" is never given a host prefix.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

        public TreeNodeInfoVM Brace { get => _brace; set => _brace = value; }

        /// <summary>
        /// Chains to the parameterless constructor first, so the host-based captions exist before
        /// the host layout is applied. For floor or roof hosts the factory result is copied in by
        /// SetTo, which replaces every node reference on this instance and also overwrites Ft and
        /// Ct. Any host other than wall or roof therefore ends with Ft = FloorFrame and Ct = Wood,
        /// whatever ft was.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // Wall hosts skip the factory copy and keep the initializer nodes.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                    GetRoofInfo().SetTo(this);
                else
                    GetFloorInfo().SetTo(this);
            }

            // Steel swaps both nogging nodes to the bridging icon and preview key. For floor and
            // roof hosts these are the node objects copied in from the factory. Example: floor +
            // steel leaves Nogging with preview key "Bridging" instead of "FloorNogging".
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
                _nogging2.PreviewResourceImage = "Bridging";
            }

            // Runs after the steel branch. For floor and roof hosts the bridging icons just set
            // are replaced by icons from a folder named after the host enum, e.g. FloorFrame gives
            // ...\\FloorFrame\\Noging.png, so only the steel TAG and preview key changes survive
            // there.
            if (ft != FrameHostType.WallFrame)
            {
                // The folder name is the enum member name, so a host value with no matching
                // resource folder yields a path to an image that is not there.
                string hostFolder = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostFolder + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostFolder + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Sets captions from GLOBAL_STATE at construction time. Host string "X" gives "X " plus
        /// the localized framing caption, and a roof state replaces that with the roof plate
        /// caption. Because every factory creates its instance through this constructor, these
        /// captions reflect the global state when the factory runs.
        /// </summary>
        public TreeNodesInfoVM()
        {
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            // The connection captions are read again here. FConnection uses the
            // globalCaptionFConnection key, which replaces the free-end key from its initializer.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");

        }

        /// <summary>
        /// Works on a new instance, so the prefixing below always starts from the initializer
        /// values; running that step twice on one instance would give "FloorFloor..." keys. Icons
        /// move to the FloorFrame folder, stud, hole and detail captions switch to their Floor
        /// keys, door and L/T/V connections are hidden, and preview keys get the "Floor" prefix.
        /// Nodes not named here keep IsVisible true from the node default.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM vM = new TreeNodesInfoVM();
            vM.Ft = FrameHostType.FloorFrame;
            vM.Ct = ConfigurationType.Wood;

            // CommonSettings, WallFraming and the remaining nodes all take their icon from the
            // same FloorFrame folder, using the file names of the wall icons.
            vM.CommonSettings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";


            vM.WallFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";

            vM.WindowFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";

            vM.DoorFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";

            vM.OpeningFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            vM.LConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            vM.TConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";

            vM.FConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            vM.VConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";

            vM.Ridge.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";

            vM.Nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            // VerticalNogging uses the same continuous-nogging icon as Nogging2 in this layout.
            vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";

            vM.Brace.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";

            vM.HorAdditionalElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            vM.VerAdditionalElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            vM.CutOpenings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            vM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            vM.DetailsOnStud.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            vM.VertHolesElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // Set outright rather than prefixed; the result "FloorWallFrame" is the same as
            // prefixing the initializer value "WallFrame".
            vM.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            vM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            vM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            vM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            vM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            vM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // FConnection is not listed here, so it keeps its default visibility of true, while
            // the other three connections are hidden.
            vM.WindowFraming.IsVisible = true;
            vM.DoorFraming.IsVisible = false;
            vM.Ridge.IsVisible = true;
            vM.LConnection.IsVisible = false;
            vM.TConnection.IsVisible = false;
            vM.VConnection.IsVisible = false;

            vM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Worked example: OpeningFraming "OpeningFrame" becomes "FloorOpeningFrame" and
            // Nogging2 "Bridging" becomes "FloorBridging".
            string hostPrefix = "Floor";
            vM.WallFraming.PreviewResourceImage = hostPrefix + vM.WallFraming.PreviewResourceImage;
            vM.WindowFraming.PreviewResourceImage = hostPrefix + vM.WindowFraming.PreviewResourceImage;
            vM.DoorFraming.PreviewResourceImage = hostPrefix + vM.DoorFraming.PreviewResourceImage;
            vM.OpeningFraming.PreviewResourceImage = hostPrefix + vM.OpeningFraming.PreviewResourceImage;
            vM.LConnection.PreviewResourceImage = hostPrefix + vM.LConnection.PreviewResourceImage;
            vM.TConnection.PreviewResourceImage = hostPrefix + vM.TConnection.PreviewResourceImage;
            vM.FConnection.PreviewResourceImage = hostPrefix + vM.FConnection.PreviewResourceImage;
            vM.VConnection.PreviewResourceImage = hostPrefix + vM.VConnection.PreviewResourceImage;
            vM.Ridge.PreviewResourceImage = hostPrefix + vM.Ridge.PreviewResourceImage;
            vM.Nogging.PreviewResourceImage = hostPrefix + vM.Nogging.PreviewResourceImage;
            vM.Nogging2.PreviewResourceImage = hostPrefix + vM.Nogging2.PreviewResourceImage;
            vM.VerticalNogging.PreviewResourceImage = hostPrefix + vM.VerticalNogging.PreviewResourceImage;
            // Brace keeps its unprefixed "Bracing" key, because the value is assigned back to
            // itself.
            vM.Brace.PreviewResourceImage = vM.Brace.PreviewResourceImage;
            return vM;
        }

        /// <summary>
        /// Mirrors GetFloorInfo step for step, with the RoofFrame icon folder and the "Roof"
        /// preview prefix, so "OpeningFrame" becomes "RoofOpeningFrame". Captions reuse the same
        /// ...Floor localization keys as the floor layout, including the ridge caption.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM vM = new TreeNodesInfoVM();

            vM.Ft = FrameHostType.RoofFrame;
            vM.Ct = ConfigurationType.Wood;


            vM.CommonSettings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";


            vM.WallFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";

            vM.WindowFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";

            vM.DoorFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";

            vM.OpeningFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            vM.LConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            vM.TConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";

            vM.FConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            vM.VConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";

            vM.Ridge.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";

            vM.Nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";

            vM.Brace.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";

            vM.HorAdditionalElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            vM.VerAdditionalElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            vM.CutOpenings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            vM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            vM.DetailsOnStud.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            vM.VertHolesElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // Gives "RoofWallFrame", the same value prefixing "WallFrame" would produce.
            vM.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            vM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            vM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            vM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            vM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            vM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            vM.WindowFraming.IsVisible = true;
            vM.DoorFraming.IsVisible = false;
            vM.Ridge.IsVisible = true;
            vM.LConnection.IsVisible = false;
            vM.TConnection.IsVisible = false;
            vM.VConnection.IsVisible = false;

            vM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Same prefix step as the floor layout; it must run on the initializer values of this
            // new instance.
            string hostPrefix = "Roof";
            vM.WallFraming.PreviewResourceImage = hostPrefix + vM.WallFraming.PreviewResourceImage;
            vM.WindowFraming.PreviewResourceImage = hostPrefix + vM.WindowFraming.PreviewResourceImage;
            vM.DoorFraming.PreviewResourceImage = hostPrefix + vM.DoorFraming.PreviewResourceImage;
            vM.OpeningFraming.PreviewResourceImage = hostPrefix + vM.OpeningFraming.PreviewResourceImage;
            vM.LConnection.PreviewResourceImage = hostPrefix + vM.LConnection.PreviewResourceImage;
            vM.TConnection.PreviewResourceImage = hostPrefix + vM.TConnection.PreviewResourceImage;
            vM.FConnection.PreviewResourceImage = hostPrefix + vM.FConnection.PreviewResourceImage;
            vM.VConnection.PreviewResourceImage = hostPrefix + vM.VConnection.PreviewResourceImage;
            vM.Ridge.PreviewResourceImage = hostPrefix + vM.Ridge.PreviewResourceImage;
            vM.Nogging.PreviewResourceImage = hostPrefix + vM.Nogging.PreviewResourceImage;
            vM.Nogging2.PreviewResourceImage = hostPrefix + vM.Nogging2.PreviewResourceImage;
            vM.VerticalNogging.PreviewResourceImage = hostPrefix + vM.VerticalNogging.PreviewResourceImage;
            vM.Brace.PreviewResourceImage = vM.Brace.PreviewResourceImage;
            return vM;
        }

        /// <summary>
        /// Starts from a wall-frame instance built with the default Wood material, so the
        /// constructor runs no factory copy, steel branch or host-folder branch, and every node
        /// holds its initializer values. It then sets Ct to WoodLog, takes icons from the Log
        /// folder, uses "LogOpeningFrame" as the common preview key, shows all four connections,
        /// and hides brace, ridge, cut openings, stud details, vertical holes and horizontal
        /// details. GetSidingInfo builds on this result.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            TreeNodesInfoVM vM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            vM.Ct = ConfigurationType.WoodLog;
            vM.CommonSettings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            vM.CommonSettings.PreviewResourceImage = "LogWallFrame";

            vM.WallFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";

            vM.WindowFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            vM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";

            vM.DoorFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            vM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            vM.OpeningFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            vM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            vM.LConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            vM.TConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";

            vM.FConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            vM.VConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";

            vM.Ridge.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";

            vM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            vM.Nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";

            vM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            vM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // Fixed English caption, not a localized one; GetSidingInfo replaces it.
            vM.Nogging.DisplayName = "Wood Log";

            vM.Brace.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";






            // This layout hides Brace and Ridge and shows all four connections, the reverse of the
            // floor and roof layouts.
            vM.Brace.IsVisible = false;
            vM.Ridge.IsVisible = false;
            vM.LConnection.IsVisible = true;
            vM.TConnection.IsVisible = true;
            vM.VConnection.IsVisible = true;
            vM.FConnection.IsVisible = true;

            vM.CutOpenings.IsVisible = false;
            vM.HorAdditionalElements.IsVisible = true;
            vM.DetailsOnStud.IsVisible = false;

            vM.VerAdditionalElements.IsVisible = true;
            vM.VertHolesElements.IsVisible = false;
            vM.DetailsOnHorElements.IsVisible = false;

            // Overrides the "LogOpeningFrame" key set for the door node earlier in this method;
            // this later value is the one that remains.
            vM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            vM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            vM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            vM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            vM.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // Replaces the Log-folder Nogging2 icon assigned above with the generic tree nogging
            // icon.
            vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

            return vM;
        }

        /// <summary>
        /// Uses the same wall-frame base as GetLogInfo, but Ct comes from the caller and icons come
        /// from the Nail folder. Only CommonSettings gets a new preview key; the other nodes keep
        /// their initializer keys.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM vM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            vM.Ct = cf;
            vM.CommonSettings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            vM.CommonSettings.PreviewResourceImage = "NailerWallFrame";

            vM.WallFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";

            vM.WindowFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";

            vM.DoorFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            vM.OpeningFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            vM.LConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            vM.TConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";

            vM.FConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            vM.VConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";

            vM.Ridge.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";

            vM.Nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";

            vM.Brace.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";






            // Visibility is set only for the nodes named below; the rest keep the default of true.
            vM.Brace.IsVisible = false;

            // Goes through the helper to IsConcreteVisible, so with OPEN_ALL_TREE set the node is
            // always shown.
            vM.Nogging.IsVisible =IsHorizontalNoggingVisible(vM.Ct);
            vM.Nogging2.IsVisible = true;
            // TConnection is hidden here and set visible again at the end of the method, so it
            // ends visible.
            vM.TConnection.IsVisible = false;
            vM.DetailsOnStud.IsVisible = false;

            vM.CutOpenings.IsVisible = false;
            vM.HorAdditionalElements.IsVisible = true;

            vM.VerAdditionalElements.IsVisible = true;
            vM.VertHolesElements.IsVisible = false;
            vM.DetailsOnHorElements.IsVisible = false;

            vM.TConnection.IsVisible = true;
            return vM;
        }


  


        /// <summary>
        /// Builds on GetSidingInfo, which builds on GetLogInfo, then sets Ct to VerticalSiding
        /// after the siding visibility rules have run. Those helpers give the same result for every
        /// Ct, so the later Ct change does not alter visibility. Overrides the preview keys for
        /// common settings, openings and connections, and the door key ends as
        /// "VerticalSidingWallFraming_Bottom_Plate_Cut".
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {

            TreeNodesInfoVM vM = GetSidingInfo(ft);
            vM.Ct = ConfigurationType.VerticalSiding;

            vM.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";

            vM.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            vM.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            vM.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            vM.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            vM.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            vM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            vM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // Replaced by the next assignment. VerticalNogging ends with the
            // VerticalSiding\\VerticalNoging.png icon, which CommonSettings also uses.
            vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";

            vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            vM.CommonSettings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            return vM;
        }

        /// <summary>
        /// Builds on the log layout and switches Ct to Siding. Floor and roof hosts take icons from
        /// a "&lt;host&gt;_Flooring" folder (a roof gives ...\\Roof_Flooring\\Common_Settings.png)
        /// and rename the nogging nodes as flooring. The wall case keeps log-style preview keys
        /// with vertical-siding icons. A shared tail then overrides some per-branch visibility.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {

            TreeNodesInfoVM vM = GetLogInfo(ft);

            vM.Ct = ConfigurationType.Siding;


            vM.CommonSettings.PreviewResourceImage = "SidingWallFrame";


            // For floor and roof hosts this caption is replaced again by the transverse-flooring
            // caption below.
            vM.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Flooring");
            vM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            // Wall hosts take the else branch; every other host is handled as floor or roof here.
            if (ft != FrameHostType.WallFrame)
            {
                // Any non-wall host other than RoofFrame uses the Floor folders.
                string hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    hostPrefix = "Roof";
                vM.CommonSettings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";

                vM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";


                vM.WallFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Wall_Framing.png";

                vM.WindowFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Window_Framing.png";
                vM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";

                vM.DoorFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Door_Framing.png";
                vM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                vM.OpeningFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Opening_Framing.png";
                vM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                vM.LConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\L_Connections.png";

                vM.TConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\T_Connections.png";

                vM.FConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Free_End_Connection.png";
                vM.VConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\V_Connections.png";

                vM.Ridge.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Ridge.png";

                vM.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nogging nodes reuse the Common_Settings icon from the flooring
                // folder; VerticalNogging gets its own FLFlooring icon.
                vM.Nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";

                vM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
                vM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\FLFlooring.png";
                // Fixed English caption, not a localized one.
                vM.Nogging2.DisplayName = "Flooring";
                vM.Brace.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Bracing.png";




                vM.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Among the connections, only FConnection stays visible for floor and roof
                // flooring.
                vM.WallFraming.IsVisible = true;
                vM.WindowFraming.IsVisible = true;
                vM.DoorFraming.IsVisible = false;
                vM.LConnection.IsVisible = false;
                vM.FConnection.IsVisible = true;
                vM.Ridge.IsVisible = IsRidgeVisible(vM.Ct);
                vM.VConnection.IsVisible = false;
                vM.TConnection.IsVisible = false;
                vM.Nogging2.IsVisible = true;

                // This hide is overwritten by IsBraceVisible in the shared tail, so the brace
                // follows IsConcreteVisible for every host.
                vM.Brace.IsVisible = false;
                vM.VerticalNogging.IsVisible = true;
                vM.Nogging.IsVisible = IsHorizontalNoggingVisible(vM.Ct);

                vM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                vM.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // Additional-element and cut-opening icons come from the "<host>Frame" folder
                // (e.g. FloorFrame\\AddVer.png), the same folder GetFloorInfo uses, not from the
                // flooring folder.
                vM.VerAdditionalElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddVer.png";

                vM.HorAdditionalElements.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddHor.png";
                vM.CutOpenings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\CutOpenings.png";
            }
            else
            {

                // In the wall case VerticalNogging's icon is set twice; the
                // VerticalSiding\\VerticalNoging.png path assigned later in this branch is the one
                // kept.
                vM.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                vM.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                vM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                vM.LConnection.PreviewResourceImage = "LogOpeningFrame";
                vM.TConnection.PreviewResourceImage = "LogOpeningFrame";
                vM.FConnection.PreviewResourceImage = "LogOpeningFrame";
                vM.VConnection.PreviewResourceImage = "LogOpeningFrame";

                // The wall case shows the L, T and free-end connections; VConnection keeps the
                // visibility it had from GetLogInfo (visible).
                vM.LConnection.IsVisible = true;
                vM.FConnection.IsVisible = true;
                vM.Ridge.IsVisible = IsRidgeVisible(vM.Ct);
                vM.TConnection.IsVisible = true;

            }

            // The shared tail runs after either branch, so these values win over the branch
            // settings. For example, CutOpenings, hidden by GetLogInfo, becomes visible, and Ridge
            // is assigned the same IsConcreteVisible result a second time.
            vM.CutOpenings.IsVisible = true;
            vM.Ridge.IsVisible = IsRidgeVisible(vM.Ct);
            vM.HorAdditionalElements.IsVisible = true;
            vM.VerAdditionalElements.IsVisible = true;
            vM.Brace.IsVisible = IsBraceVisible(vM.Ct);

            vM.DetailsOnStud.IsVisible = false;
            vM.VertHolesElements.IsVisible = false;
            vM.DetailsOnHorElements.IsVisible = false;


            return vM;
        }

        /// <summary>
        /// Returns IsConcreteVisible() for every ct value; the brace and horizontal-nogging helpers
        /// below do the same, so all three always agree.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns true when GLOBAL_STATE.IsConcreteTool() is false. GLOBAL_SETTINGS.OPEN_ALL_TREE
        /// forces true regardless of the tool. The local named IsConcrete holds the negation of
        /// IsConcreteTool().
        /// </summary>
        public static bool IsConcreteVisible()
        {
            var IsConcrete = !GLOBAL_STATE.IsConcreteTool();

            if (GLOBAL_SETTINGS.OPEN_ALL_TREE)
                IsConcrete = true;
            return IsConcrete;
        }

        /// <summary>
        /// Builds on siding (and therefore log) and sets Ct to Batting, moving most preview keys to
        /// "BattenOpeningFrame". Floor and roof hosts take icons from "&lt;host&gt;_Batten"
        /// folders, rename Nogging to "Batten", use "BattenFreeEnd" for the L, T and free-end
        /// connections, and hide Nogging2. The wall case becomes a horizontal-nailer layout with
        /// its own captions and icons. Brace visibility stays as GetSidingInfo's tail left it.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {

            TreeNodesInfoVM vM = GetSidingInfo(ft);


            vM.Ct = ConfigurationType.Batting;

            vM.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Fixed caption; both branches below replace it, with "Batten" or with the
            // horizontal-nailer caption.
            vM.Nogging.DisplayName = "Flooring";
            vM.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            vM.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            vM.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            vM.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            vM.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            vM.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";

            vM.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            vM.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            vM.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            vM.VConnection.PreviewResourceImage = "BattenOpeningFrame";



            // Same host-to-prefix rule as GetSidingInfo: RoofFrame gives "Roof", every other
            // non-wall host gives "Floor".
            if (ft != FrameHostType.WallFrame)
            {
                string hostPrefix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                    hostPrefix = "Roof";
                vM.CommonSettings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Common_Settings.png";


                vM.WallFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Wall_Framing.png";

                vM.WindowFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Window_Framing.png";

                vM.DoorFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Door_Framing.png";
                vM.OpeningFraming.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Opening_Framing.png";
                vM.LConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\L_Connections.png";
                vM.TConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\T_Connections.png";

                vM.FConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Free_End_Connection.png";
                vM.VConnection.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\V_Connections.png";

                vM.Ridge.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Ridge.png";

                vM.Nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
                vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
                // VerticalNogging's icon comes from the "<host>Frame" folder rather than the
                // batten folder.
                vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\ContinuousNoging.png";

                vM.Brace.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Bracing.png";





                // Overrides the "SidingWallFrame" key set above for floor and roof hosts.
                vM.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                vM.Nogging.DisplayName = "Batten";

                // VConnection is not included and keeps "BattenOpeningFrame".
                vM.LConnection.PreviewResourceImage = "BattenFreeEnd";
                vM.TConnection.PreviewResourceImage = "BattenFreeEnd";
                vM.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // Nogging2 is hidden only for floor and roof battens; the wall case leaves it as
                // GetSidingInfo set it.
                vM.WallFraming.IsVisible = true;
                vM.LConnection.IsVisible = false;
                vM.FConnection.IsVisible = true;
                vM.Ridge.IsVisible = IsRidgeVisible( vM.Ct);
                vM.TConnection.IsVisible = false;
                vM.Nogging2.IsVisible = false;
                vM.VerticalNogging.IsVisible = true;
            }
            else
            {
                // In the wall case the Log secondary-nogging icon replaces the vertical-siding
                // icon from GetSidingInfo.
                vM.VerticalNogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";

                vM.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                vM.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");

                // Replaced by the next line; Nogging ends with the HorizontalNailer icon, which
                // CommonSettings also uses.
                vM.Nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                vM.Nogging.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                vM.CommonSettings.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                vM.Nogging2.ResourceImage = "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";

                vM.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";

                vM.LConnection.IsVisible = true;
                vM.FConnection.IsVisible = true;
                vM.Ridge.IsVisible = IsRidgeVisible(vM.Ct); 
            }
            // Applies to both branches and replaces the vertical-siding caption set by
            // GetSidingInfo.
            vM.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");


            return vM;
        }

        /// <summary>
        /// Copies Ct, Ft and every node reference onto TreeInfo; a null target is ignored.
        /// TreeNodeInfoVM is a class, so the node objects are shared rather than copied: the
        /// target's own initializer-created nodes are dropped, and later edits through either
        /// instance show in both. The constructor relies on this to take over a factory result.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;

                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;

     
            }

        }

        /// <summary>
        /// Pushes caption, icon and visibility from a node onto the first tab whose TAG equals the
        /// string literal, not the node's own TAG (several nodes carry "Nogging"). A missing tag
        /// gives null, which the private overload ignores. If TreeTabs is null, each FirstOrDefault
        /// throws and its catch swallows it, so nothing changes. With duplicate tab tags only the
        /// first matching tab is updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings); } catch { }

            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming); } catch { }

            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection); } catch { }


            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging); } catch { }
            // Bridging tabs receive the same node info as the Nogging and Nogging2 tabs.
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2); } catch { }

            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements); } catch { }
            // Tab tag "VerHoleElements" maps to the VertHolesElements node.
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements); } catch { }
            try { SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud); } catch { }

        }


        /// <summary>
        /// Copies DisplayName to Name and ResourceImage to ImageResourceName; PreviewResourceImage
        /// is not transferred. Visibility is copied only when OPEN_ALL_TREE is off; with it on, the
        /// tab keeps its current visibility. A null nodeInfo throws when DisplayName is read,
        /// before any assignment, so the tab stays unchanged.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                        realNode.IsVisible = nodeInfo.IsVisible;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a preview key from a prefix plus a fixed name chosen by tag and stud type.
        /// Example: Ct Batting, tag "DoorFraming", KingStud gives "BattenDoorFraming_King_Studs".
        /// Ct Wood on a roof host gives the prefix "Floor", so TopStud yields
        /// "FloorWallFraming_Top_Plate".
        /// </summary>
        public  string GetPreviewImage(string tag, StudType studType)
        {
            string prefix = "";
            // WoodLog and Siding share the "Log" prefix. Wood and any other configuration start
            // with an empty prefix.
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                default:
                    break;
            }

            // Any non-wall host with the Wood configuration gets "Floor", roof hosts included,
            // even though GetRoofInfo prefixes node keys with "Roof".
            if(Ft != FrameHostType.WallFrame)
            {
                if (Ct == ConfigurationType.Wood)
                    prefix = "Floor";
            }

            try
            {
                switch (tag)
                {
                    // Opening and window framing share the window key set.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";

                            case StudType.SillStud:

                                return prefix + "WindowFraming_Sill";

                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";

                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";

                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";

                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";

                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";

                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                            // Stud types without a key fall back to the node's stored preview key.
                            // That key already carries any factory prefix and does not use the
                            // prefix computed here.
                            default:
                                return WindowFraming.PreviewResourceImage;
                        }

                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";

                            // A door sill reuses the window sill key.
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";

                      

                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";

                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";

                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            // Bottom cripple and bottom trimmer studs have no door key and land
                            // here.
                            default:
                                return DoorFraming.PreviewResourceImage;

                        }

                    // Every other tag uses wall-framing keys; here the tag matters only for bottom
                    // plates and noggings.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:

                                return prefix + "WallFraming_Top_Plate";

                            case StudType.BottomStud:

                                // Bottom plates pick a variant by tag; any other tag gets the
                                // plain bottom-plate key.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":

                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":

                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";

                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }

                            // The tag itself forms the key body: the Log prefix with tag "Nogging"
                            // gives "LogNogging".
                            case StudType.NoggingStud:

                                return prefix + tag;

                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            default:
                                // Stud types not listed fall back to prefix plus "OpeningFrame";
                                // with an empty prefix that is the plain "OpeningFrame" key.
                                return prefix + "OpeningFrame";

                        }

                }

            }
            catch
            { }
            // Every switch branch returns, so this line is reached only when the try block throws.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule-parameter items under each tree tab, using stud type, this instance's
        /// Ct and the material. Nogging items get the suffix from GetRomanNumberFromIndexSkipFirst,
        /// and nogging blocks get the string from GetIndexString. Each tab runs in its own try, so
        /// a failure in one tab does not stop the others; a null treeTabs does nothing.
        /// </summary>
        public  void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {

                if (treeTabs != null)
                    foreach (NameIRuleParameterProviderExtended node in treeTabs)
                    {
                        try
                        {
                            // Skips null nodes, tabs without a provider, and tabs tagged
                            // DetailsOnHorElements, VerHoleElements, DetailsOnStud,
                            // AdditionalDetails or HorAdditionalElements; their items keep their
                            // captions.
                            if (node?.RuleParamProvider != null && node.TAG != "DetailsOnHorElements" && node.TAG != "VerHoleElements" && node.TAG != "DetailsOnStud" && node.TAG != "AdditionalDetails")
                                if (node.TAG != "HorAdditionalElements")

                                    foreach (IRuleParameterExtendedProvider item in node.RuleParamProvider)
                                    {
                                        // CustomDisplayName items are skipped entirely, including
                                        // the nested pass below.
                                        if (item.TAG != "CustomDisplayName")
                                        {
                                            // Items with these three tags keep their caption but
                                            // still go through the nested pass below.
                                            if (item.TAG != "CustomHeaderSill" &&
                                                item.TAG != "JoinedOpeningBottomTrimmer" &&
                                                item.TAG != "JoinedTrimmerCustomType")
                                            {
                                                // Falls back to the item's GroupName when no
                                                // stud-type name is found.
                                                var tabName = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);

                                                if (item is Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM p)
                                                    item.DisplayName = tabName + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(p.Index);
                                                else if (item is Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm nn)
                                                    item.DisplayName = tabName + nn.GetIndexString();
                                                else
                                                    item.DisplayName = tabName;
                                            }

                                            // Double-tab opening providers hold nested provider
                                            // collections inside rule parameter values, and each
                                            // nested item is renamed the same way. The nested skip
                                            // list leaves out JoinedOpeningBottomTrimmer and
                                            // JoinedTrimmerCustomType, so nested items with those
                                            // tags are renamed.
                                            if (item is Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase dn)
                                            {
                                                try
                                                {
                                                    
                                                    // A failure anywhere in the nested pass stops the
                                                    // remaining nested items of this provider only; the
                                                    // outer loop goes on.
                                                    foreach (var item1 in dn.RuleParameters)
                                                    {

                                                        // Only values that are provider collections are
                                                        // walked; other parameter values are passed over.
                                                        if (item1.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> dnr)
                                                        {
                                                            foreach (var dnr1 in dnr)
                                                            {
                                                                if (dnr1 != null && dnr1.TAG != "CustomHeaderSill" && dnr1.TAG != "CustomDisplayName")
                                                                {

                                                               

                                                                    // The lookup uses the nested item's own tag, group
                                                                    // name and stud type, not those of the outer item.
                                                                    var nestedTabName = GetTabName(Ct, dnr1.TAG, dnr1.GroupName, dnr1.StudsType, mt);

                                                                    if (dnr1 is Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM p)
                                                                        dnr1.DisplayName = nestedTabName + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(p.Index);
                                                                    else if (dnr1 is Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm nn)
                                                                        dnr1.DisplayName = nestedTabName + nn.GetIndexString();
                                                                    else
                                                                        dnr1.DisplayName = nestedTabName;


                                                                }

                                                            }
                                                        }


                                                    }
                                                }
                                                catch { }
                                            }
                                        }
                                    }
                        }
                        catch
                        {
                        }
                    }
            }
            catch
            { }
        }

        /// <summary>
        /// Returns the name from StudTypeUtilities.GetEnumName when the stud type is not INVALID
        /// and the result is not blank. Otherwise, and also when the lookup throws, it returns
        /// defaultValue. Example: StudType.INVALID always gives defaultValue.
        /// </summary>
        private string GetTabName(ConfigurationType ct,string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
        {

            try {
                if (st != StudType.INVALID)
                {
                    var enumName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(enumName))
                        return enumName;
                }


            }
            catch
            {
            }
            return defaultValue;
        }
    }

    /// <summary>
    /// Holds the data for one tree node. DisplayName, ResourceImage and IsVisible raise
    /// OnPropertyChanged only when the value changes. PreviewResourceImage and TAG raise nothing,
    /// so a bound view is not told when they change. TwoImages raises on every set.
    /// </summary>
    public class TreeNodeInfoVM : ViewModelBase
    {


        /// <summary>
        /// Starts empty, so the first assignment of "" raises no notification.
        /// </summary>
        private string _displayName = "";
        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                if (_displayName != value)
                {
                    _displayName = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Key string read by GetPreviewImage and prefixed by the floor and roof factories. It
        /// stays null when the node is built with the parameterless constructor.
        /// </summary>
        private string _previewResourceImage;
        public string PreviewResourceImage
        {
            get => _previewResourceImage; set
            {

                _previewResourceImage = value;


            }
        }

        private string _TAG;
        public string TAG
        {
            get => _TAG;
            set
            {
                _TAG = value;


            }
        }
        /// <summary>
        /// Leaves DisplayName and ResourceImage empty, PreviewResourceImage and TAG null, and
        /// IsVisible true.
        /// </summary>
        public TreeNodeInfoVM()
        {

        }

        /// <summary>
        /// Assigns through the setters, so non-empty captions and icons raise their change
        /// notifications during construction.
        /// </summary>
        public TreeNodeInfoVM(string displayName, string resourceImage, string tag, string previewResourceImage)
        {
            DisplayName = displayName;
            ResourceImage = resourceImage;
            TAG = tag;
            PreviewResourceImage = previewResourceImage;
        }

        private string _resourceImage = "";
        public string ResourceImage
        {
            get { return _resourceImage; }
            set
            {
                // The equality check stops repeated assignments of the same path, as the factories
                // often make, from raising redundant notifications.
                if (_resourceImage != value)
                {
                    _resourceImage = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nodes start visible, and each factory hides only the nodes it names.
        /// </summary>
        private bool _isVisible = true;
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Raises OnPropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        private bool _twoImages;
        public bool TwoImages
        {
            get => _twoImages; set
            {
                _twoImages = value;
                OnPropertyChanged();
            }
        }
    }
}
