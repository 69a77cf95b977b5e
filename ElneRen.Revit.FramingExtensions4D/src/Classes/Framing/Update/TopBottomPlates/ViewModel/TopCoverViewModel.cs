/*
 * Declares two Prism pub/sub events that carry a CustomConnectionBase payload, one for top cover
 * block items and one for bottom pad block items being added or removed. Prism looks events up by
 * their type, so two separate classes give two separate channels even though both carry the same
 * payload type.
 */
using Prism.Events;
using ElneRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using System.Runtime.Serialization.Formatters.Binary;
using Autodesk.Revit.DB;
using ElneRen.Common;
using ElneRen.Common.CustomCommands;
using ElneRen.Common.Entitys;
using ElneRen.Common.Extensions;
using ElneRen.Revit.FramingDimensioning.Entity;
using ElneRen.Revit.FramingExtensions4D.Classes.Revit;
using ElneRen.Wpf.Extensions.Bindings;
using ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update.StoneCoverFirring.Services;
using ElneRen.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Services;
using ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update.StoneCoverFirring.ViewModel;
using ElneRen.Revit.FramingExtensions4D.Classes.Framing.Services;
using ElneRen.Revit.FramingExtensions4D.Classes.Framing.Entity;
using ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using ElneRen.Revit.Extentions.Extensions;


namespace ElneRen.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
        /// <summary>
        /// Prism's GetEvent&lt;T&gt; requires a public parameterless constructor to create the
        /// event instance.
        /// </summary>
        public TopCoverBlockItemsAddedOrRemovedEvent() { }
    }
    /// <summary>
    /// Kept as its own type so bottom pad subscribers do not receive top cover notifications.
    /// </summary>
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
        public BottomPadBlockItemsAddedOrRemovedEvent() { }
    }
}
