/*
 * Collects the settings for a tree-view tab that has add and remove callbacks, then creates that
 * tab. InitNew starts an empty builder. Each Set method stores one value and returns the same
 * builder, so calls can be chained in any order, and a repeated call keeps only the last value.
 * Build copies whatever is stored at that moment into a new TreeViewTabProviderWithAddRemove.
 */
using ElneRen.Wpf.Extensions.EventsHandlers.WeakAction;
using System.ComponentModel.DataAnnotations;

namespace ElneRen.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        /// <summary>
        /// Inner image path used when SetTabInnerImage is never called. The string, action and data
        /// fields below start as null, so Build passes null for any of them that was not set.
        /// </summary>
        private string _tabInnerImage =
            "pack://application:,,,/ElneRen.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";

        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        private WeakAction<ElneRen.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> _addTabAction;

        private WeakAction<ElneRen.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove>
            _removeTabAction;

        private object _dataContext;

        /// <summary>
        /// Each call returns a separate builder, so values set on one do not carry into another.
        /// </summary>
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

        /// <summary>
        /// No null check is made here; whatever is stored goes straight to the tab's constructor in
        /// Build.
        /// </summary>
        public AddRemoveConfigurationTabBuilder SetAddTabAction(
            WeakAction<ElneRen.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(
            WeakAction<ElneRen.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        /// <summary>
        /// Build assigns this to the tab's Data property. Nothing here checks or converts it.
        /// </summary>
        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Builds a new tab on every call. The two weak actions go to the constructor, and the
        /// other values are set through an object initializer after the constructor has run.
        /// Calling Build twice gives two distinct tabs from the same stored values.
        /// </summary>
        public ElneRen.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove Build()
        {
            return new ElneRen.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
