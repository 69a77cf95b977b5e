/*
 * Describes a configuration XML document for XmlSerializer: the root holds an appSettings element,
 * whose add children each carry key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElneRen.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }
    public class AppSettings
    {
        /// <summary>
        /// Each repeated add child becomes one list entry, with no wrapper element.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }
    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
