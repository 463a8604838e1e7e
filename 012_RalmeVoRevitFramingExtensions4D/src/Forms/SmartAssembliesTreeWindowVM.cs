/*
 * Builds the settings tree for a smart-assemblies window and keeps each tab's preview image in
 * step with the current settings. SmartAssembliesTreeWindowVM subscribes to change notifications
 * on the settings object and several of its parts, then creates four tree nodes, each holding one
 * or more tab providers. Every notification runs SettingsChangeed, which walks all nodes and tabs
 * and calls each tab's public RefreshTabImages method by reflection, passing the settings. Each
 * provider then builds an image file name from a fixed prefix plus letters chosen by the settings,
 * and stores it as its inner or side image. TreeNodeInfoVM is a plain holder of a name, two image
 * paths and a tag.
 */
using Autodesk.Revit.DB;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RalmeVo.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using RalmeVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using RalmeVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RalmeVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using RalmeVo.Wpf.Extensions.ObservableCollections;
using Prism.Events;
using System.ComponentModel;

namespace RalmeVo.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Plain data holder: its setters only store the value and raise no change notification, so a
    /// bound view sees later changes only if it reads the values again.
    /// </summary>
    public class TreeNodeInfoVM
    {
        private string _displayName;
        private string _resourceImage;
        private string _previewResourceImage;

        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }
        /// <summary>
        /// Nodes start visible unless a caller turns them off.
        /// </summary>
        private bool _isVisible=true;
        public bool IsVisible { get => _isVisible; set => _isVisible = value; }
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }
        public string ResourceImage
        {
            get
            {
                return _resourceImage;
            }
            set
            {
                _resourceImage = value;
            }
        }

        /// <summary>
        /// Assigns the backing fields directly and copies the tag into TAG, so after construction
        /// TAG holds the passed value, null included, rather than its empty default.
        /// </summary>
        public TreeNodeInfoVM(string name, string imageResource, string tag, string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }

        public string TAG = "";
    }

    /// <summary>
    /// Tree window model whose node images follow the settings object passed to it; the settings
    /// are handed to the base class as well as kept here for the refresh handler.
    /// </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        /// <summary>
        /// Subscriptions are made before InitTreeNodes, which ends with one explicit refresh, so
        /// the images are correct from the start and every later setting change refreshes them
        /// again. The event aggregator is stored on the settings object, not here, and may be null
        /// when the caller leaves it out.
        /// </summary>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) : base(sas)
        {
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;
            // If reading the priorities chain throws, the exception is ignored and changes to
            // individual priority items then trigger no image refresh.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch { }
            // This handler belongs to the visibility settings object itself, not to this view
            // model, so visibility changes do not refresh the tab images here.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;
            // Only items already in the priority list at construction are observed; items added
            // later raise nothing that reaches SettingsChangeed.
            _sas.DimesnionPrioritys.Priority.ForEach(x => { x.PropertyChanged += SettingsChangeed; });
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            InitTreeNodes();
        }
        /// <summary>
        /// Replacing the settings through this setter does not move the event subscriptions:
        /// refreshes then read the new object while notifications still come only from the one
        /// given to the constructor.
        /// </summary>
        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }
        /// <summary>
        /// The constructor always overwrites this initial instance with the settings it receives.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        public Document ProjectDocument { get; set; }

        /// <summary>
        /// Creates the tab providers and groups them into nodes; the order of the TreeNodes.Add
        /// calls is the order of the nodes: Main Element Geometry with six tabs, then Smart
        /// Dimensions, Dimensioning Priority &amp; Notes and Note Positioning with one tab each.
        /// </summary>
        private void InitTreeNodes()
        {
            CommonDimensioningInViewTabProvider commonDimensioningInViewProvider = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider dimensioningRulesProvider = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider nonStandartCutsTabProvider = new NonStandartCutsTabProvider();
            StandartCutsTabProvider standartCutsTabProvider = new StandartCutsTabProvider();
            OpeningsTabProvider openingsTabProvider = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider meSlitOnEqualityTabProvider = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider smartDimensioningTabProvider = new SmartDimensioningTabProvider();

            string mainNodeName = "Main Element Geometry";
            ObservableCollectionEx<ITreeViewTabProvider> mainNodeTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            mainNodeTabsProvider.Add(commonDimensioningInViewProvider);
            mainNodeTabsProvider.Add(dimensioningRulesProvider);
            mainNodeTabsProvider.Add(nonStandartCutsTabProvider);
            mainNodeTabsProvider.Add(standartCutsTabProvider);
            mainNodeTabsProvider.Add(openingsTabProvider);
            mainNodeTabsProvider.Add(meSlitOnEqualityTabProvider);
            TreeViewNodeProvider mainTreeNode = new TreeViewNodeProvider(mainNodeName, mainNodeTabsProvider, "MainElementGeometry");
            mainTreeNode.ImageResourceName = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png";

            string smartDimensionNodeName = "Smart Dimensions";
            ObservableCollectionEx<ITreeViewTabProvider> smartDimensionTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            smartDimensionTabsProvider.Add(smartDimensioningTabProvider);
            TreeViewNodeProvider smartDimensionTreeNode = new TreeViewNodeProvider(smartDimensionNodeName, smartDimensionTabsProvider, "SmartDimensions");
            smartDimensionTreeNode.ImageResourceName = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png";

            this.TreeNodes.Add(mainTreeNode);
            this.TreeNodes.Add(smartDimensionTreeNode);

            DimensionPriorityTabProvider dimensionPriorityProvider = new DimensionPriorityTabProvider();
            string dimPriorityNodeName = "Dimensioning Priority & Notes";
            ObservableCollectionEx<ITreeViewTabProvider> dimPriorityTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            dimPriorityTabsProvider.Add(dimensionPriorityProvider);
            TreeViewNodeProvider dimPriorityTreeNode = new TreeViewNodeProvider(dimPriorityNodeName, dimPriorityTabsProvider, "DimPriority");
            dimPriorityTreeNode.ImageResourceName = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png";


            this.TreeNodes.Add(dimPriorityTreeNode);

            NotePositioningTabProvider notePositioningProvider = new NotePositioningTabProvider();
            string notePositionNodeName = "Note Positioning";
            ObservableCollectionEx<ITreeViewTabProvider> notePositionTabsProvider = new ObservableCollectionEx<ITreeViewTabProvider>();
            notePositionTabsProvider.Add(notePositioningProvider);
            TreeViewNodeProvider notePositionNode = new TreeViewNodeProvider(notePositionNodeName, notePositionTabsProvider, "DimPriority");
            notePositionNode.ImageResourceName = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png";


            this.TreeNodes.Add(notePositionNode);

            // First refresh, so every tab image matches the settings before any change arrives;
            // the handler ignores both arguments, so null is accepted.
            SettingsChangeed(null, null);
        }
        /// <summary>
        /// Serves as the handler for every subscribed settings event and ignores sender and event
        /// arguments. Each tab is looked up by its runtime type for a public method named
        /// RefreshTabImages, so providers need no shared interface for this. Tabs without it give a
        /// null MethodInfo and are skipped, and an exception from one tab is swallowed so the
        /// remaining tabs are still refreshed.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {

            try
            {
                foreach (var node in TreeNodes)
                {
                    foreach (var tab in node.TabsProvider)
                    {
                        try
                        {
                            // The settings are passed as the single argument; a method with
                            // another signature makes Invoke throw, which the surrounding catch
                            // absorbs.
                            tab.GetType().GetMethod("RefreshTabImages")?.Invoke(tab, new object[] { SAS });
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

    }

    //Dimensioning Priority and Notes
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Sets both images up front; RefreshTabImages later replaces only the side image.
        /// </summary>
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }
        /// <summary>
        /// Unlike the other providers, this one updates the side image (TabOutterImage) with a full
        /// pack URI. The name comes from the first selected priority item: if that item is OO the
        /// result is DimensionPrioritySideOO.png. HE and HA share the HE suffix. BC, BJ, MC, PL,
        /// values not listed, no selected item, or an exception while reading the list all leave
        /// the plain DimensionPrioritySide.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string templateName = "DimensionPrioritySide";

                try
                {
                    // Find returns the first matching element, so the list order decides which
                    // selected item sets the image.
                    PriorityItemOnOff<DimensionableItemType> top = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (top != null)
                    {
                        switch (top.Item)
                        {
                            case DimensionableItemType.HE:
                            case DimensionableItemType.HA:
                                templateName += "HE";
                                break;
                            case DimensionableItemType.OO:
                                templateName += "OO";
                                break;
                            case DimensionableItemType.HH:
                                templateName += "HH";
                                break;
                            case DimensionableItemType.BC:
                            case DimensionableItemType.BJ:
                            case DimensionableItemType.MC:
                            case DimensionableItemType.PL:
                                break;
                            case DimensionableItemType.TD:
                                templateName += "TD";
                                break;
                            case DimensionableItemType.SC:
                                templateName += "SC";
                                break;
                            case DimensionableItemType.NC:
                                templateName += "NC";
                                break;

                            case DimensionableItemType.WS:
                                templateName += "WS";
                                break;
                            case DimensionableItemType.RB:
                                templateName += "RB";
                                break;

                            case DimensionableItemType.PC:
                                templateName += "PC";
                                break;
                        }
                    }
                }
                catch { }

                // The extension is appended outside the inner try, so a failed lookup still yields
                // a valid base file name.
                templateName += ".png";
                TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + templateName;
            }
            catch
            {

            }
        }
    }
    //Note Positioning
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Only the side image is set here; the inner image stays unset until the first refresh
        /// computes it.
        /// </summary>
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }
        /// <summary>
        /// Underline letters are appended in the fixed order T, B, L, R, and only when underlines
        /// are switched on; C for joined corners is checked independently. Example: underlines on
        /// with top and right, corners joined gives NotePositioningTRC.png; underlines off with
        /// corners joined gives NotePositioningC.png. The result is a relative path, unlike the
        /// pack URIs set in constructors.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string templateName = "NotePositioning";
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                        templateName += "T";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                        templateName += "B";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                        templateName += "L";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                        templateName += "R";
                }
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                    templateName += "C";

                templateName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + templateName;
            }
            catch
            {

            }
        }
    }
    public class OpeningsSettings
    {
        public OpeningsSettings()
        {
        }

        string CurrentNode = "Main";
        string CurrentTab = "InView";
    }


    //Common Dimensioning
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }
        /// <summary>
        /// Appends F, S and B in that order for each main element priority that reports true.
        /// Example: front and back true, side false gives CommonDimensioningFB.png; all false gives
        /// CommonDimensioning.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string templateName = "CommonDimensioning";
                if (settings.MainElementPriorities.Front())
                    templateName += "F";
                if (settings.MainElementPriorities.Side())
                    templateName += "S";
                if (settings.MainElementPriorities.Back())
                    templateName += "B";
                templateName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + templateName;
            }
            catch
            {

            }
        }
    }

    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }
        /// <summary>
        /// Adds TL for the Transitional rule or NS for Standard; any other rule leaves
        /// DimensioningRules.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string templateName = "DimensioningRules";
                if (settings.PositioningRule == DimensionPositioningRules.Transitional)
                    templateName += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.Standard)
                    templateName += "NS";
                templateName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + templateName;
            }
            catch
            {

            }
        }
    }
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }
        /// <summary>
        /// The rule suffix comes first and the join flag second. Example: Standard with joined cuts
        /// gives NonStandartCutsNSJ.png; another rule without joining gives NonStandartCuts.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string templateName = "NonStandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.Transitional)
                    templateName += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.Standard)
                    templateName += "NS";
                if (settings.JoinNonStandartCuts)
                    templateName += "J";
                templateName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + templateName;
            }
            catch
            {

            }
        }
    }
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }
        /// <summary>
        /// Joining standard and non-standard cuts together takes precedence over joining standard
        /// cuts alone, so only one of JALL or J is added. Example: Transitional with both flags on
        /// gives StandartCutsTLJALL.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string templateName = "StandartCuts";
                if (settings.PositioningRule == DimensionPositioningRules.Transitional)
                    templateName += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.Standard)
                    templateName += "NS";
                if (settings.JoinStandartAndNonStandartCuts)
                    templateName += "JALL";
                else
                if (settings.JoinStandartCuts)
                    templateName += "J";
                templateName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + templateName;
            }
            catch
            {

            }
        }
    }
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }
        /// <summary>
        /// The name always ends in DO or DC, chosen by the opening threshold. Example: Standard
        /// rule, joined openings and a threshold of 5 give OpeningsNSJDO.png; the same with a
        /// threshold of 4 gives OpeningsNSJDC.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string templateName = "Openings";
                if (settings.PositioningRule == DimensionPositioningRules.Transitional)
                    templateName += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.Standard)
                    templateName += "NS";
                if (settings.JoinOpeningsInOneLine)
                    templateName += "J";
                if (settings.CutIsOpeningIfBiggerThen > 4)
                    templateName += "DO";
                else
                    templateName += "DC";
                templateName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + templateName;
            }
            catch
            {

            }
        }
    }

    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }
        /// <summary>
        /// The J suffix follows the split-on-equality flag: on gives JointDimensionsJ.png, off
        /// gives JointDimensions.png.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string templateName = "JointDimensions";
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    templateName += "J";
                templateName += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + templateName;
            }
            catch
            {

            }
        }
    }
    /// <summary>
    /// Both images are fixed in the constructor and the display name comes from a localized string
    /// lookup.
    /// </summary>
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider() : base()
        {
            TAG = "SmartDimensioningTabTemplate";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }
        /// <summary>
        /// Empty on purpose of the reflection contract: SettingsChangeed still finds and calls it,
        /// but the images of this tab never change.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }

}
