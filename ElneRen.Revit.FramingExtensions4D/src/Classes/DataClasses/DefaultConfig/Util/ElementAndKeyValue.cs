/*
 * Pairs a Revit element with a KeyValue so both travel together as one mutable object.
 */
using Autodesk.Revit.DB;
using ElneRen.Common;
using ElneRen.ElementExtentions.StorageClasses;

namespace ElneRen.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;
        /// <summary>
        /// Stores both arguments as given, with no null check, so either field may end up null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;

        }
    }
}
