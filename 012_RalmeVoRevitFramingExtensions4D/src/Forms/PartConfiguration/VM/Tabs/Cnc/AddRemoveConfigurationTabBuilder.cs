/*
 * Assembles a TreeViewTabProviderWithAddRemove through chained setters. InitNew creates an empty
 * builder, and each Set method stores one value and returns the same instance. Build passes the
 * two stored actions to the provider's constructor and copies the other values into its
 * properties. Nothing is validated, so any value that was never set reaches the provider as its
 * field default.
 */
using RalmeVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RalmeVo.CommonControls.UI.TreeConfiguration.Classes;
using System.Windows;

namespace RalmeVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        #region Fields.
        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        /// <summary>
        /// Inner image used when SetTabInnerImage is never called; any later call replaces it, null
        /// included.
        /// </summary>
        private string _tabInnerImage = @"pack://application:,,,/RalmeVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";

        //Actions.
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        /// <summary>
        /// Both actions go to the provider's constructor rather than to properties, and if left
        /// unset they are passed as null.
        /// </summary>
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        #endregion

        #region Build.
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        /// <summary>
        /// Handed to the provider's Data property as it is; the builder places no type requirement
        /// on it.
        /// </summary>
        private object _dataContext;

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
	        _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new provider from the current field values, so one builder can
        /// produce several providers. _tabOutterImageVisible and _groupBoxDisplayName have no
        /// setter in this builder, so they are copied as false and null.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,

                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,

                GroupBoxDisplayName = _groupBoxDisplayName,

                Data = _dataContext
            };
        }
        #endregion
    }
}
