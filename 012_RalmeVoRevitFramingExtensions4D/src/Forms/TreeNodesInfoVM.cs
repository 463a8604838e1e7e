/*
 * Builds the icons, captions, visibility flags and preview-image names for a framing-settings
 * tree, with one TreeNodeInfoVM per tree node, and applies them to the UI. Static factories
 * produce presets per host and configuration, and several build on each other: GetBattenInfo and
 * GetVerticalSidingInfo start from GetSidingInfo, which starts from GetLogInfo. Because of that
 * layering, a later assignment overrides an earlier one. The host-type constructor copies the
 * floor or roof preset into itself through SetTo, which shares node objects by reference. The
 * collection overload of SetTo pushes node data onto UI tabs matched by fixed TAG strings, while
 * GetPreviewImage and SetTabNames derive preview names and tab captions from Ct, Ft and stud
 * types.
 */
using System;
using System.Linq;

using RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using RalmeVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RalmeVo.Revit.FramingExtensions4D.Classes.Mark;
using RalmeVo.Revit.FramingExtensions4D.Forms.RP;

using Autodesk.Revit.DB.Structure;

using RalmeVo.Wpf.Extensions.ObservableCollections;
using RalmeVo.Revit.FramingExtensions4D.Classes.Utils;
using RalmeVo.Wpf.Extensions.ViewModels;


namespace RalmeVo.Revit.FramingExtensions4D.Forms
{
	/// <summary>
	/// Each instance starts with its own node objects from the field initializers. SetTo replaces
	/// these with another instance's objects by reference. After that, both instances edit the same
	/// nodes, so mutating a preset also changes every instance it was copied into.
	/// </summary>
	public class TreeNodesInfoVM
	{
		/// <summary>
		/// Backing field for Ct. It holds the enum's zero value until a factory or caller assigns
		/// it. GetPreviewImage switches on it to choose the preview-name prefix, and SetTabNames
		/// passes it to GetTabName.
		/// </summary>
		private ConfigurationType ct;

		/// <summary>
		/// Setting Ft after construction changes only what GetPreviewImage reads. Node images and
		/// captions already built by the constructor or a factory stay as they were.
		/// </summary>
		public FrameHostType Ft
		{
			get
			{
				return _ft;
			}
			set
			{
				_ft = value;
			}
		}

		public ConfigurationType Ct
		{
			get
			{
				return ct;
			}
			set
			{
				ct = value;
			}
		}

		/// <summary>
		/// Every node property here has a plain setter that swaps the whole node object.
		/// SetTo(TreeNodesInfoVM) uses these setters to make the target share this instance's
		/// nodes.
		/// </summary>
		public TreeNodeInfoVM CommonSettings
		{
			get
			{
				return _commonSettings;
			}
			set
			{
				_commonSettings = value;
			}
		}

		public TreeNodeInfoVM WallFraming
		{
			get
			{
				return _wallFraming;
			}
			set
			{
				_wallFraming = value;
			}
		}

		public TreeNodeInfoVM WindowFraming
		{
			get
			{
				return _windowFraming;
			}
			set
			{
				_windowFraming = value;
			}
		}

		public TreeNodeInfoVM DoorFraming
		{
			get
			{
				return _doorFraming;
			}
			set
			{
				_doorFraming = value;
			}
		}

		public TreeNodeInfoVM OpeningFraming
		{
			get
			{
				return _openingFraming;
			}
			set
			{
				_openingFraming = value;
			}
		}

		public TreeNodeInfoVM LConnection
		{
			get
			{
				return _lConnection;
			}
			set
			{
				_lConnection = value;
			}
		}

		public TreeNodeInfoVM TConnection
		{
			get
			{
				return _tConnection;
			}
			set
			{
				_tConnection = value;
			}
		}

		public TreeNodeInfoVM FConnection
		{
			get
			{
				return _fConnection;
			}
			set
			{
				_fConnection = value;
			}
		}

		public TreeNodeInfoVM VConnection
		{
			get
			{
				return _vConnection;
			}
			set
			{
				_vConnection = value;
			}
		}

		public TreeNodeInfoVM Ridge
		{
			get
			{
				return _ridge;
			}
			set
			{
				_ridge = value;
			}
		}

		public TreeNodeInfoVM Nogging
		{
			get
			{
				return _nogging;
			}
			set
			{
				_nogging = value;
			}
		}

		public TreeNodeInfoVM Nogging2
		{
			get
			{
				return _nogging2;
			}
			set
			{
				_nogging2 = value;
			}
		}

		public TreeNodeInfoVM VerticalNogging
		{
			get
			{
				return _verticalNogging;
			}
			set
			{
				_verticalNogging = value;
			}
		}

		public TreeNodeInfoVM CutOpenings
		{
			get
			{
				return _cutOpenings;
			}
			set
			{
				_cutOpenings = value;
			}
		}

		public TreeNodeInfoVM HorAdditionalElements
		{
			get
			{
				return _horAdditionalElements;
			}
			set
			{
				_horAdditionalElements = value;
			}
		}

		public TreeNodeInfoVM VertHolesElements
		{
			get
			{
				return _vertHolesElements;
			}
			set
			{
				_vertHolesElements = value;
			}
		}

		public TreeNodeInfoVM DetailsOnStud
		{
			get
			{
				return _detailsOnStud;
			}
			set
			{
				_detailsOnStud = value;
			}
		}

		public TreeNodeInfoVM DetailsOnHorElements
		{
			get
			{
				return _detailsOnHorElements;
			}
			set
			{
				_detailsOnHorElements = value;
			}
		}

		public TreeNodeInfoVM VerAdditionalElements
		{
			get
			{
				return _verAdditionalElements;
			}
			set
			{
				_verAdditionalElements = value;
			}
		}

		public TreeNodeInfoVM Brace
		{
			get
			{
				return _brace;
			}
			set
			{
				_brace = value;
			}
		}

		/// <summary>
		/// Builds the default node set first. For any host other than the enum's zero value, it
		/// then overwrites that set with the roof preset (RoofFrame) or the floor preset (every
		/// other nonzero host). Steel material and the host folder then adjust the two nogging
		/// nodes. For the zero host none of the preset code runs, so only the field defaults, the
		/// steel changes and the Nogging2 preview reset apply.
		/// </summary>
		public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood)
		  : this()
		{
			// This value does not last for every host. SetTo copies the preset's own Ft and Ct
			// back, so RoofFrame stays RoofFrame. Any other nonzero host ends as FloorFrame,
			// because GetFloorInfo sets that value, and Ct becomes Wood in both cases.
			Ft = ft;
			if (ft != 0)
			{
				if (ft == FrameHostType.RoofFrame)
				{
					// GetRoofInfo uses the parameterless constructor, so this does not recurse.
					// Its node objects become this instance's nodes, and the objects created by
					// this instance's field initializers are dropped.
					GetRoofInfo().SetTo(this);
				}
				else
				{
					GetFloorInfo().SetTo(this);
				}
			}
			// For steel, both nogging nodes get the Bridging icon and both TAGs become Nogging,
			// and Nogging also gets the Bridging preview. When the host is nonzero, the
			// ResourceImage values set here are replaced further down, so only the TAG and preview
			// names survive from this block.
			if (mt == StructuralMaterialType.Steel)
			{
				_nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
				_nogging.TAG = "Nogging";
				_nogging.PreviewResourceImage = "Bridging";
				_nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
				_nogging2.TAG = "Nogging";
			}
			// Runs for every material and host. For a floor host it replaces the FloorBridging
			// name that GetFloorInfo built by prefixing Bridging, and for a roof host
			// RoofBridging. Either way, Nogging2's preview ends as Bridging.
			_nogging2.PreviewResourceImage = "Bridging";
			if (ft != 0)
			{
				// The enum member name doubles as the image folder. RoofFrame yields
				// Tree\RoofFrame\Noging.png and Tree\RoofFrame\ContinuousNoging.png, the same
				// files GetRoofInfo assigns to these two nodes.
				string frameFolder = ft.ToString();
				_nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + frameFolder + "\\Noging.png";
				_nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + frameFolder + "\\ContinuousNoging.png";
			}
		}

		/// <summary>
		/// The parameterless constructor does not read this default. It is what GetPreviewImage
		/// sees when nothing else assigns Ft.
		/// </summary>
		private FrameHostType _ft = FrameHostType.FloorFrame;

		/// <summary>
		/// Each initializer passes a localized caption, a WPF pack URI to a tree icon in the add-in
		/// assembly, a tag and a preview-image name. Initializers run before any constructor body,
		/// so every constructor and factory starts from these values. The captions are looked up
		/// when each instance is created.
		/// </summary>
		private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");

		/// <summary>
		/// The literal caption given here never reaches the UI. Every construction path runs the
		/// parameterless constructor, which rewrites it, and each factory also replaces the shared
		/// Common_Settings icon.
		/// </summary>
		private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");

		/// <summary>
		/// The preview name is the opening one. The floor and roof presets prefix it with
		/// "Floor"/"Roof", and the log preset replaces it.
		/// </summary>
		private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");

		/// <summary>
		/// Unlike the other opening nodes, its preview name is DoorFraming rather than
		/// OpeningFrame, so the floor preset turns it into FloorDoorFraming.
		/// </summary>
		private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");

		private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");

		private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");

		private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");

		private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");

		private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");

		private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");

		/// <summary>
		/// Nogging and Nogging2 start with the same icon and the same Nogging tag. They differ only
		/// in caption and preview name (Nogging versus Bridging).
		/// </summary>
		private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");

		private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");

		/// <summary>
		/// This node and the element nodes that follow also carry the Nogging tag, so the tag alone
		/// does not tell them apart. The collection SetTo matches UI tabs by its own fixed strings
		/// instead.
		/// </summary>
		private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");

		private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");

		private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");

		private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");

		/// <summary>
		/// DetailsOnStud starts with the vertical-holes icon and the same preview name as
		/// DetailsOnHorElements. The floor and roof presets give it the DetailsOnHorizontal icon,
		/// the same as DetailsOnHorElements.
		/// </summary>
		private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");

		private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");

		private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");

		private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

		/// <summary>
		/// Sets the captions that depend on global state rather than on a host argument. The field
		/// initializers have already run, so these assignments override the initializer captions.
		/// The factories and the host-type constructor all run this first and adjust afterwards.
		/// </summary>
		public TreeNodesInfoVM()
		{
			// The caption is the global host string and the localized Framing caption joined by
			// one space. In roof mode the next check replaces it with a roof-specific caption, so
			// the result follows GLOBAL_STATE at construction time and not Ft.
			_wallFraming.DisplayName = FramingExtensions4D.GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
			if (FramingExtensions4D.GLOBAL_STATE.IsRoof())
			{
				_wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
			}
			// These reassign the connection captions. L, T and V get the same keys as their
			// initializers, while FConnection switches from the free-end key to
			// globalCaptionFConnection.
			LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
			TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
			VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
			FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
		}

		/// <summary>
		/// Returns a fresh Wood floor preset with icons from Tree\FloorFrame, floor-specific
		/// captions and preview names prefixed with Floor. It shows windows and the ridge and hides
		/// doors and the L, T and V connections. Nodes whose visibility it never sets, such as
		/// FConnection and OpeningFraming, keep the value TreeNodeInfoVM starts with.
		/// </summary>
		public static TreeNodesInfoVM GetFloorInfo()
		{
			TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
			treeNodesInfoVM.Ft = FrameHostType.FloorFrame;
			treeNodesInfoVM.Ct = ConfigurationType.Wood;
			treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
			treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
			treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
			treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
			treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
			treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
			treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
			treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
			treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
			treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
			treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
			treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
			// VerticalNogging reuses the continuous-nogging icon that Nogging2 gets.
			treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
			treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
			treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
			treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
			treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
			treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
			treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
			treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
			// CommonSettings is not in the prefix list below, so its preview name is set outright.
			treeNodesInfoVM.CommonSettings.PreviewResourceImage = "FloorWallFrame";
			treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
			treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
			treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
			treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
			treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
			treeNodesInfoVM.WindowFraming.IsVisible = true;
			treeNodesInfoVM.DoorFraming.IsVisible = false;
			treeNodesInfoVM.Ridge.IsVisible = true;
			treeNodesInfoVM.LConnection.IsVisible = false;
			treeNodesInfoVM.TConnection.IsVisible = false;
			treeNodesInfoVM.VConnection.IsVisible = false;
			treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
			// Prefixing works on the current names, which are the initializer values.
			// WallFraming's OpeningFrame becomes FloorOpeningFrame and DoorFraming's DoorFraming
			// becomes FloorDoorFraming. Running these lines twice on one instance would stack the
			// prefix, for example FloorFloorOpeningFrame.
			string prefix = "Floor";
			treeNodesInfoVM.WallFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
			treeNodesInfoVM.WindowFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
			treeNodesInfoVM.DoorFraming.PreviewResourceImage = prefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
			treeNodesInfoVM.OpeningFraming.PreviewResourceImage = prefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
			treeNodesInfoVM.LConnection.PreviewResourceImage = prefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
			treeNodesInfoVM.TConnection.PreviewResourceImage = prefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
			treeNodesInfoVM.FConnection.PreviewResourceImage = prefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
			treeNodesInfoVM.VConnection.PreviewResourceImage = prefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
			treeNodesInfoVM.Ridge.PreviewResourceImage = prefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
			treeNodesInfoVM.Nogging.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
			treeNodesInfoVM.Nogging2.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
			treeNodesInfoVM.VerticalNogging.PreviewResourceImage = prefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
			// Brace's preview name is assigned to itself, so, unlike the nodes above, it keeps
			// Bracing without the host prefix.
			treeNodesInfoVM.Brace.PreviewResourceImage = treeNodesInfoVM.Brace.PreviewResourceImage;
			return treeNodesInfoVM;
		}

		/// <summary>
		/// Follows the same steps as GetFloorInfo, but with the Tree\RoofFrame folder, a
		/// RoofWallFrame common preview and the Roof prefix. WallFraming's preview therefore
		/// becomes RoofOpeningFrame.
		/// </summary>
		public static TreeNodesInfoVM GetRoofInfo()
		{
			TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
			treeNodesInfoVM.Ft = FrameHostType.RoofFrame;
			treeNodesInfoVM.Ct = ConfigurationType.Wood;
			treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
			treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
			treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
			treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
			treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
			treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
			treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
			treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
			treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
			treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
			treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
			treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
			treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
			treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
			treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
			treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
			treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
			treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
			treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
			treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
			treeNodesInfoVM.CommonSettings.PreviewResourceImage = "RoofWallFrame";
			// These captions reuse the floor localization keys, including the ridge key set below.
			// Roof trees therefore show the same stud, detail, service-hole and ridge captions as
			// floor trees.
			treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
			treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
			treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
			treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
			treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
			treeNodesInfoVM.WindowFraming.IsVisible = true;
			treeNodesInfoVM.DoorFraming.IsVisible = false;
			treeNodesInfoVM.Ridge.IsVisible = true;
			treeNodesInfoVM.LConnection.IsVisible = false;
			treeNodesInfoVM.TConnection.IsVisible = false;
			treeNodesInfoVM.VConnection.IsVisible = false;
			treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
			string prefix = "Roof";
			treeNodesInfoVM.WallFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
			treeNodesInfoVM.WindowFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
			treeNodesInfoVM.DoorFraming.PreviewResourceImage = prefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
			treeNodesInfoVM.OpeningFraming.PreviewResourceImage = prefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
			treeNodesInfoVM.LConnection.PreviewResourceImage = prefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
			treeNodesInfoVM.TConnection.PreviewResourceImage = prefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
			treeNodesInfoVM.FConnection.PreviewResourceImage = prefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
			treeNodesInfoVM.VConnection.PreviewResourceImage = prefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
			treeNodesInfoVM.Ridge.PreviewResourceImage = prefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
			treeNodesInfoVM.Nogging.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
			treeNodesInfoVM.Nogging2.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
			treeNodesInfoVM.VerticalNogging.PreviewResourceImage = prefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
			treeNodesInfoVM.Brace.PreviewResourceImage = treeNodesInfoVM.Brace.PreviewResourceImage;
			return treeNodesInfoVM;
		}

		/// <summary>
		/// Builds the WoodLog preset that the siding and batten presets start from. It goes through
		/// the host-type constructor with FrameHostType.WallFrame. If that value is nonzero, the
		/// floor preset and its Floor-prefixed previews come first and are partly overwritten here.
		/// Most previews are then set outright to LogOpeningFrame rather than prefixed.
		/// </summary>
		public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
		{
			// The Log folder replaces the icons of the framing, connection, ridge, nogging and
			// brace nodes. The cut-opening, additional-element, hole and detail nodes keep the
			// icons produced by the constructor.
			TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
			// WoodLog makes GetPreviewImage use the Log prefix.
			treeNodesInfoVM.Ct = ConfigurationType.WoodLog;
			treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
			treeNodesInfoVM.CommonSettings.PreviewResourceImage = "LogWallFrame";
			treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
			treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
			treeNodesInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
			treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
			treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
			treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
			treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
			treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
			treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
			treeNodesInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
			treeNodesInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
			treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
			// This is a literal caption, not a localized one, and GetSidingInfo replaces it with a
			// localized caption.
			treeNodesInfoVM.Nogging.DisplayName = "Wood Log";
			treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
			// Log trees show the L, T, V and free-end connections and both additional-element
			// nodes. They hide the brace, ridge, service-hole and detail nodes. Nodes not
			// mentioned, such as Nogging2 and VerticalNogging, keep their earlier visibility.
			treeNodesInfoVM.Brace.IsVisible = false;
			treeNodesInfoVM.Ridge.IsVisible = false;
			treeNodesInfoVM.LConnection.IsVisible = true;
			treeNodesInfoVM.TConnection.IsVisible = true;
			treeNodesInfoVM.VConnection.IsVisible = true;
			treeNodesInfoVM.FConnection.IsVisible = true;
			treeNodesInfoVM.CutOpenings.IsVisible = false;
			treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
			treeNodesInfoVM.DetailsOnStud.IsVisible = false;
			treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
			treeNodesInfoVM.VertHolesElements.IsVisible = false;
			treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
			// This overrides the LogOpeningFrame value set above for DoorFraming, so the log
			// preset ends with the bottom-plate-cut preview for doors.
			treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
			treeNodesInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
			treeNodesInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
			// This overrides the Log-folder icon assigned to Nogging2 above, so Nogging2 ends with
			// the root Tree\Noging.png.
			treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
			return treeNodesInfoVM;
		}

		/// <summary>
		/// Builds a nailer preset from the WallFrame host constructor, with icons from Tree\Nail.
		/// Ct is whatever configuration the caller passes, so GetPreviewImage's prefix follows cf
		/// rather than a fixed nailer value.
		/// </summary>
		public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
		{
			// The host-type constructor runs with the default Wood material, and if WallFrame is
			// nonzero the floor preset is applied first. The Nail assignments below then replace
			// every node icon except those of the detail, hole, additional-element and cut-opening
			// nodes.
			TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
			treeNodesInfoVM.Ct = cf;
			treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
			treeNodesInfoVM.CommonSettings.PreviewResourceImage = "NailerWallFrame";
			treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
			treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
			treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
			treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
			treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
			treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
			treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
			treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
			treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
			treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
			// Nogging2 gets the same Nail icon as Nogging.
			treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
			treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
			treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
			treeNodesInfoVM.Brace.IsVisible = false;
			// Horizontal nogging is shown outside the concrete tool, or when OPEN_ALL_TREE is set.
			// The configuration passed in does not change the outcome.
			treeNodesInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeNodesInfoVM.Ct);
			treeNodesInfoVM.Nogging2.IsVisible = true;
			treeNodesInfoVM.TConnection.IsVisible = false;
			treeNodesInfoVM.DetailsOnStud.IsVisible = false;
			treeNodesInfoVM.CutOpenings.IsVisible = false;
			treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
			treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
			treeNodesInfoVM.VertHolesElements.IsVisible = false;
			treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
			// This later assignment wins over the false set above, so T connections are visible in
			// nailer trees.
			treeNodesInfoVM.TConnection.IsVisible = true;
			return treeNodesInfoVM;
		}

		/// <summary>
		/// Layers vertical-siding settings over the siding preset, which is itself built on the log
		/// preset. GetSidingInfo sets Ct to Siding, so Ct must be reassigned here for
		/// GetPreviewImage to pick the VerticalSiding prefix.
		/// </summary>
		public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
		{
			TreeNodesInfoVM sidingInfo = GetSidingInfo(ft);
			sidingInfo.Ct = ConfigurationType.VerticalSiding;
			sidingInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
			sidingInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
			sidingInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			sidingInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			sidingInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
			sidingInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
			// Resets Nogging2's icon to the root Tree\Noging.png, replacing whatever the siding
			// preset chose for the host.
			sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
			sidingInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
			sidingInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
			sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
			// This second assignment to VerticalNogging.ResourceImage is the one that remains:
			// VerticalNoging.png. CommonSettings then gets the same image.
			sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
			sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
			return sidingInfo;
		}

		/// <summary>
		/// Builds the siding preset from the log preset and then branches on the host. A nonzero
		/// host switches icons to the &lt;host&gt;_Flooring folder and tunes captions and
		/// visibility for flooring. The zero host keeps the log icons and uses vertical-siding
		/// images and log connection previews. The shared visibility rules after the branch apply
		/// to both and override branch values for the same nodes.
		/// </summary>
		public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
		{
			TreeNodesInfoVM logInfo = GetLogInfo(ft);
			logInfo.Ct = ConfigurationType.Siding;
			logInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
			// These two captions do not always last. The nonzero-host branch replaces both, and
			// GetBattenInfo later replaces the VerticalNogging caption again.
			logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
			logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
			if (ft != 0)
			{
				// Only RoofFrame picks Roof, and every other nonzero host uses Floor. With
				// RoofFrame, for example, the wall icon becomes
				// Tree\Roof_Flooring\Wall_Framing.png.
				string hostPrefix = "Floor";
				if (ft == FrameHostType.RoofFrame)
				{
					hostPrefix = "Roof";
				}
				logInfo.CommonSettings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
				logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
				logInfo.WallFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Wall_Framing.png";
				logInfo.WindowFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Window_Framing.png";
				logInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
				logInfo.DoorFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Door_Framing.png";
				logInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
				logInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Opening_Framing.png";
				logInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
				logInfo.LConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\L_Connections.png";
				logInfo.TConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\T_Connections.png";
				logInfo.FConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Free_End_Connection.png";
				logInfo.VConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\V_Connections.png";
				logInfo.Ridge.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Ridge.png";
				logInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
				// Nogging and Nogging2 both use the flooring Common_Settings icon rather than a
				// nogging image.
				logInfo.Nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
				logInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
				logInfo.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Common_Settings.png";
				logInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
				logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\FLFlooring.png";
				logInfo.Nogging2.DisplayName = "Flooring";
				logInfo.Brace.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Flooring\\Bracing.png";
				// Repeats the FlooringWallFrame assignment made at the start of this branch, with
				// the same value.
				logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
				logInfo.WallFraming.IsVisible = true;
				logInfo.WindowFraming.IsVisible = true;
				logInfo.DoorFraming.IsVisible = false;
				logInfo.LConnection.IsVisible = false;
				logInfo.FConnection.IsVisible = true;
				logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
				logInfo.VConnection.IsVisible = false;
				logInfo.TConnection.IsVisible = false;
				logInfo.Nogging2.IsVisible = true;
				// Brace is hidden here, but the shared step after the branch sets it from
				// IsBraceVisible. Outside the concrete tool, the brace node therefore ends up
				// visible.
				logInfo.Brace.IsVisible = false;
				logInfo.VerticalNogging.IsVisible = true;
				logInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(logInfo.Ct);
				// These captions replace the siding captions set before the branch.
				// VerticalNogging becomes the longitudinal flooring node and Nogging the
				// transverse one.
				logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
				logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
				// These three nodes take icons from the <host>Frame folder, without the
				// underscore. They therefore share the floor or roof framing icons, for example
				// Tree\FloorFrame\AddVer.png.
				logInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddVer.png";
				logInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\AddHor.png";
				logInfo.CutOpenings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\CutOpenings.png";
			}
			else
			{
				// Zero-host branch: applies vertical-siding icons and previews and shows the L, T
				// and free-end connection nodes. The DoorFraming and connection previews repeat
				// values the log preset already set.
				logInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
				logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
				logInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
				logInfo.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
				// This overrides the Noging.png icon set just above, so VerticalNogging ends with
				// VerticalNoging.png.
				logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
				logInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
				logInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
				logInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
				logInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
				logInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
				logInfo.LConnection.IsVisible = true;
				logInfo.FConnection.IsVisible = true;
				logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
				logInfo.TConnection.IsVisible = true;
			}
			// These common rules for both branches come last, so they win over any branch value
			// for the same node.
			logInfo.CutOpenings.IsVisible = true;
			logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
			logInfo.HorAdditionalElements.IsVisible = true;
			logInfo.VerAdditionalElements.IsVisible = true;
			// This replaces the false set in the nonzero-host branch, so the brace node follows
			// IsConcreteVisible for every host.
			logInfo.Brace.IsVisible = IsBraceVisible(logInfo.Ct);
			logInfo.DetailsOnStud.IsVisible = false;
			logInfo.VertHolesElements.IsVisible = false;
			logInfo.DetailsOnHorElements.IsVisible = false;
			return logInfo;
		}

		/// <summary>
		/// The ridge, brace and horizontal-nogging checks all return IsConcreteVisible. Their ct
		/// argument does not change the result, and each reads the same global state.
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
		/// Returns true outside the concrete tool, and inside it only when
		/// GLOBAL_SETTINGS.OPEN_ALL_TREE is set. The state is read on every call, so presets built
		/// before and after a mode change can differ.
		/// </summary>
		public static bool IsConcreteVisible()
		{
			return !FramingExtensions4D.GLOBAL_STATE.IsConcreteTool() || FramingExtensions4D.GLOBAL_SETTINGS.OPEN_ALL_TREE;
		}

		/// <summary>
		/// Layers batten settings on the siding preset. Ct becomes Batting, which makes
		/// GetPreviewImage use the Horizontal Nailer prefix. Previews are set to BattenOpeningFrame
		/// before the host branch, which then refines icons, captions and visibility.
		/// VerticalNogging's caption is reset after either branch.
		/// </summary>
		public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
		{
			TreeNodesInfoVM sidingInfo = GetSidingInfo(ft);
			sidingInfo.Ct = ConfigurationType.Batting;
			sidingInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
			// This literal caption is replaced in both branches below.
			sidingInfo.Nogging.DisplayName = "Horizontal Siding";
			sidingInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
			sidingInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
			// Uses the same host-prefix rule as GetSidingInfo: RoofFrame gives Roof and any other
			// nonzero host gives Floor. Roof icons therefore come from Tree\Roof_Batten.
			if (ft != 0)
			{
				string hostPrefix = "Floor";
				if (ft == FrameHostType.RoofFrame)
				{
					hostPrefix = "Roof";
				}
				sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Common_Settings.png";
				sidingInfo.WallFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Wall_Framing.png";
				sidingInfo.WindowFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Window_Framing.png";
				sidingInfo.DoorFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Door_Framing.png";
				sidingInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Opening_Framing.png";
				sidingInfo.LConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\L_Connections.png";
				sidingInfo.TConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\T_Connections.png";
				sidingInfo.FConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Free_End_Connection.png";
				sidingInfo.VConnection.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\V_Connections.png";
				sidingInfo.Ridge.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Ridge.png";
				sidingInfo.Nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
				sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Noging.png";
				// VerticalNogging is the one node here drawn from the <host>Frame folder rather
				// than the <host>_Batten folder.
				sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "Frame\\ContinuousNoging.png";
				sidingInfo.Brace.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + hostPrefix + "_Batten\\Bracing.png";
				sidingInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
				sidingInfo.Nogging.DisplayName = "Horizontal Nailer";
				// The L, T and F connection previews are replaced again, this time with
				// BattenFreeEnd.
				sidingInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
				sidingInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
				sidingInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";
				sidingInfo.WallFraming.IsVisible = true;
				sidingInfo.LConnection.IsVisible = false;
				sidingInfo.FConnection.IsVisible = true;
				sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
				sidingInfo.TConnection.IsVisible = false;
				// Hiding Nogging2 overrides the visible flag that the siding preset sets for
				// nonzero hosts.
				sidingInfo.Nogging2.IsVisible = false;
				sidingInfo.VerticalNogging.IsVisible = true;
			}
			else
			{
				// Zero-host branch: applies horizontal-nailer icons and localized nailer captions.
				sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
				sidingInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
				sidingInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
				sidingInfo.Nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
				// This replaces the icon set on the previous line, so Nogging ends with
				// HorizontalNailer\Noging.png, and CommonSettings then gets the same image.
				sidingInfo.Nogging.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
				sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
				sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
				sidingInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
				sidingInfo.LConnection.IsVisible = true;
				sidingInfo.FConnection.IsVisible = true;
				sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
			}
			// Runs for both hosts and replaces the longitudinal-flooring or vertical-siding
			// caption inherited from GetSidingInfo.
			sidingInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
			return sidingInfo;
		}

		/// <summary>
		/// Copies Ct, Ft and all twenty node references into the target. Afterwards the target
		/// shares this instance's node objects rather than holding copies, so editing a node
		/// through either instance is seen by both. A null target is ignored.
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
		/// Pushes each node's caption, icon and, unless OPEN_ALL_TREE is set, visibility onto the
		/// first UI tab whose TAG equals a fixed string. Every lookup has its own try/catch, so a
		/// null collection or a failing tab skips only that lookup and the rest still run. A tag
		/// with no matching tab yields null, which the private overload ignores.
		/// </summary>
		internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
		{
			try
			{
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "CommonSettings"), CommonSettings);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "WallFraming"), WallFraming);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "WindowFraming"), WindowFraming);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "DoorFraming"), DoorFraming);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "OpeningFraming"), OpeningFraming);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "LConnection"), LConnection);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "TConnection"), TConnection);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "FConnection"), FConnection);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "VConnection"), VConnection);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Ridge"), Ridge);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Nogging"), Nogging);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Nogging2"), Nogging2);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "VerticalNogging"), VerticalNogging);
				}
				catch
				{
				}
				try
				{
					// Tabs tagged Bridging and Bridging2 receive the Nogging and Nogging2 data.
					// When both a Nogging tab and a Bridging tab exist, they get the same caption
					// and icon.
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Bridging"), Nogging);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Bridging2"), Nogging2);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "CutOpenings"), CutOpenings);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Brace"), Brace);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
				}
				catch
				{
				}
				try
				{
					// The UI tag here is VerHoleElements, while the node property is
					// VertHolesElements. The lookup string must match the tab's TAG, not the
					// property name.
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "VerHoleElements"), VertHolesElements);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
				}
				catch
				{
				}
				try
				{
					SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "DetailsOnStud"), DetailsOnStud);
				}
				catch
				{
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes one node's caption and icon onto the tab. Visibility is written only when
		/// OPEN_ALL_TREE is off, so with it on every tab keeps its current visibility. A null tab
		/// is skipped, and a null nodeInfo throws inside the try and is swallowed.
		/// </summary>
		private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
		{
			try
			{
				if (realNode != null)
				{
					realNode.Name = nodeInfo.DisplayName;
					realNode.ImageResourceName = nodeInfo.ResourceImage;
					if (!FramingExtensions4D.GLOBAL_SETTINGS.OPEN_ALL_TREE)
					{
						realNode.IsVisible = nodeInfo.IsVisible;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Maps a tab tag and stud type to a preview-image resource name. The prefix comes from Ct
		/// (and, for Wood, from Ft) and is joined to a base name chosen by tag and stud type. For
		/// example, WoodLog with DoorFraming and KingStud gives LogDoorFraming_King_Studs. Wood on
		/// a nonzero host with tag Bottom_Plate_Cut and BottomStud gives
		/// FloorWallFraming_Bottom_Plate_Cut.
		/// </summary>
		public string GetPreviewImage(string tag, StudType studType)
		{
			string prefix = "";
			// Configurations not listed here, and Wood on the zero host, leave the prefix empty,
			// so names come out bare, such as WindowFraming_Header.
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
					// The Batting prefix contains a space, so a header stud in a window tab gives
					// Horizontal NailerWindowFraming_Header.
					prefix = "Horizontal Nailer";
					break;
				case ConfigurationType.Wood:
					if (Ft != 0)
					{
						prefix = "Floor";
					}
					break;
			}
			try
			{
				switch (tag)
				{
					// Opening and window tabs share the window image names. A sill stud for Wood
					// on a floor host, for example, gives FloorWindowFraming_Sill.
					case "OpeningFraming":
					case "WindowFraming":
						switch (studType)
						{
							case StudType.HeaderStud:
							case StudType.TopSupportHeaderStud:
								return prefix + "WindowFraming_Header";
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
							// Stud types without a window-specific name fall back to the node's
							// own preview name, which is returned as is and gets no prefix from
							// this method. The door branch below does the same with DoorFraming's
							// preview name.
							default:
								return WindowFraming.PreviewResourceImage;
						}
					case "DoorFraming":
						switch (studType)
						{
							case StudType.HeaderStud:
							case StudType.TopSupportHeaderStud:
								return prefix + "DoorFraming_Header";
							case StudType.KingStud:
								return prefix + "DoorFraming_King_Studs";
							case StudType.SillStud:
								// Door sills use the window sill image name, with the same prefix.
								return prefix + "WindowFraming_Sill";
							case StudType.TrimmerStud:
								return prefix + "DoorFraming_Trimmer_Studs";
							case StudType.TopTrimmerStud:
								return prefix + "DoorFraming_Top_Trimmer_Studs";
							case StudType.TopCrippleStud:
								return prefix + "DoorFraming_Top_Cripple_Studs";
							default:
								return DoorFraming.PreviewResourceImage;
						}
					default:
						switch (studType)
						{
							case StudType.TopStud:
								return prefix + "WallFraming_Top_Plate";
							case StudType.BottomStud:
								// Bottom plates pick a variant from the tag itself.
								// Bottom_Plate_Cut and Bottom_Plate__Not_Cut (with two
								// underscores) select their own images, and any other tag selects
								// the plain bottom plate.
								switch (tag)
								{
									case "Bottom_Plate_Cut":
										return prefix + "WallFraming_Bottom_Plate_Cut";
									case "Bottom_Plate__Not_Cut":
										return prefix + "WallFraming_Bottom_Plate__Not_Cut";
									default:
										return prefix + "WallFraming_Bottom_Plate";
								}
							// Nogging studs use the tag as the base name, so tag Bridging with a
							// Log configuration gives LogBridging. A null tag leaves only the
							// prefix.
							case StudType.NoggingStud:
								return prefix + tag;
							case StudType.VerticalStud:
								return prefix + "WallFraming_Vertical_Stud";
							default:
								// Any other stud type in a non-opening tab, including INVALID,
								// gives the prefix followed by OpeningFrame.
								return prefix + "OpeningFrame";
						}
				}
			}
			catch
			{
			}
			// Every switch path above returns, so this fallback is reached only when an exception
			// is thrown there and swallowed by the catch.
			return OpeningFraming.PreviewResourceImage;
		}

		/// <summary>
		/// Recomputes display names for the rule-parameter providers under each tab from their stud
		/// type, the configuration and the material. It repeats the step for providers nested
		/// inside double-tab opening providers. Failures are swallowed per tab: an exception leaves
		/// the remaining providers of that tab unchanged, but the next tab is still processed.
		/// </summary>
		public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
		{
			try
			{
				if (treeTabs != null)
				{
					foreach (NameIRuleParameterProviderExtended tab in treeTabs)
					{
						try
						{
							// A null tab or a tab with no providers is skipped. The detail,
							// vertical-hole, additional-details and horizontal additional-element
							// tabs also keep their providers' existing names.
							if (tab?.RuleParamProvider == null || tab.TAG == "DetailsOnHorElements" || tab.TAG == "VerHoleElements" || tab.TAG == "DetailsOnStud" || tab.TAG == "AdditionalDetails" || tab.TAG == "HorAdditionalElements")
							{
								continue;
							}
							foreach (IRuleParameterExtendedProvider provider in tab.RuleParamProvider)
							{
								// CustomDisplayName providers are skipped entirely, including the
								// nested pass below.
								if (provider.TAG == "CustomDisplayName")
								{
									continue;
								}
								// Custom header-sill and joined-trimmer providers keep their own
								// names. The nested pass below still runs for them if they are
								// double-tab providers.
								if (provider.TAG != "CustomHeaderSill" && provider.TAG != "JoinedOpeningBottomTrimmer" && provider.TAG != "JoinedTrimmerCustomType")
								{
									// GetTabName falls back to the provider's GroupName when the
									// stud type yields no name.
									string tabName = GetTabName(Ct, provider.TAG, provider.GroupName, provider.StudsType, mt);
									// Nogging rows get a suffix from their Index through
									// GetRomanNumberFromIndexSkipFirst, and nogging blocks get
									// their own index string. The suffix is appended to the base
									// name.
									if (provider is NoggingInfoVM noggingInfoVM)
									{
										provider.DisplayName = tabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(noggingInfoVM.Index);
									}
									else if (provider is NoggingBlockVm noggingBlockVm)
									{
										provider.DisplayName = tabName + noggingBlockVm.GetIndexString();
									}
									else
									{
										provider.DisplayName = tabName;
									}
								}
								// Double-tab opening providers hold further providers inside their
								// rule parameters' values. These nested providers are renamed with
								// the same rules, apart from the skip list noted below.
								if (provider is DoubleTabOpeningRuleParameterProviderBase doubleTabOpeningRuleParameterProviderBase)
								{
									try
									{
										foreach (RuleParameterExtended ruleParameter in doubleTabOpeningRuleParameterProviderBase.RuleParameters)
										{
											// Only rule parameters whose value is a collection of
											// providers are walked. For any other value the
											// as-cast yields null and the parameter is skipped.
											ObservableCollectionEx<IRuleParameterExtendedProvider> nestedProviders = ruleParameter.ValueObject as ObservableCollectionEx<IRuleParameterExtendedProvider>;
											if (nestedProviders == null)
											{
												continue;
											}
											foreach (IRuleParameterExtendedProvider nestedProvider in nestedProviders)
											{
												// The nested pass skips null entries, custom header
												// sills and CustomDisplayName. It does not skip the
												// joined-trimmer tags that the outer pass leaves
												// alone, so those providers are renamed when nested.
												if (nestedProvider != null && nestedProvider.TAG != "CustomHeaderSill" && nestedProvider.TAG != "CustomDisplayName")
												{
													string nestedTabName = GetTabName(Ct, nestedProvider.TAG, nestedProvider.GroupName, nestedProvider.StudsType, mt);
													if (nestedProvider is NoggingInfoVM nestedNoggingInfoVM)
													{
														nestedProvider.DisplayName = nestedTabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nestedNoggingInfoVM.Index);
													}
													else if (nestedProvider is NoggingBlockVm nestedNoggingBlockVm)
													{
														nestedProvider.DisplayName = nestedTabName + nestedNoggingBlockVm.GetIndexString();
													}
													else
													{
														nestedProvider.DisplayName = nestedTabName;
													}
												}
											}
										}
									}
									catch
									{
									}
								}
							}
						}
						catch
						{
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the name StudTypeUtilities gives for the stud type in this configuration,
		/// material and tab. It returns defaultValue when the stud type is INVALID, when that name
		/// is empty or whitespace, or when the lookup throws.
		/// </summary>
		private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, StudType st, StructuralMaterialType mt)
		{
			try
			{
				if (st != StudType.INVALID)
				{
					string enumName = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
					if (!string.IsNullOrWhiteSpace(enumName))
					{
						return enumName;
					}
				}
			}
			catch
			{
			}
			return defaultValue;
		}
	}
}
