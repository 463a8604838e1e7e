/*
 * The XmlRoot, XmlElement and XmlAttribute attributes map a configuration root's appSettings
 * element onto these classes, reading each add element's key and value attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RalmeVo.Licensing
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
        /// There is no wrapper element, so each add child directly under appSettings becomes one
        /// list entry.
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
