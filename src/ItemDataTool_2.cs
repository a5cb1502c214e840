/*
 * Plain data classes that XmlSerializer fills from XML attributes. They hold no logic beyond one
 * ToString, which returns the string-table entry's key. The item-info classes keep identity,
 * naming, gender and icon values. Three classes are empty, so elements of those types can be read
 * but keep no values. AnonymousType=true marks each class as an anonymous schema type rather than
 * a named one.
 */
using System;
using System.Xml.Serialization;

namespace Item_Fix
{
    #region Item_Fix_XML Data

    // BEGIN: Elements

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ItemInfoInfoDto_3 {
        /// <summary>
        /// With no name given, the XML attribute name is the property name; the text must parse as
        /// an unsigned integer or deserialization throws.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public uint ID { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public uint Color_Count { get; set; }

        [System.Xml.Serialization.XmlAttribute()]
        public string Name { get; set; }
        /// <summary>
        /// Reads the XML attribute m_itemType into Type, so changing this string, not the property
        /// name, breaks reading existing files.
        /// </summary>
        [XmlAttribute("m_itemType")]
        public string Type { get; set; }

        [XmlAttribute("Description")]
        public string Description { get; set; }

    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ItemBaseInfoDto_2
    {
        /// <summary>
        /// The explicit names equal the property names, so a property rename keeps the XML format
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string name
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("name_key")]
        public string name_key
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("attrib_comment_key")]
        public string attrib_comment_key
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlAttributeAttribute("sex")]
        public string sex
        {
            get;
            set;
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ItemGraphicInfoDto_2
    {
        [System.Xml.Serialization.XmlAttributeAttribute("icon_image")]
        public string icon_image
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Having no members, any attributes on such an element are skipped when read and none are
    /// written back.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ItemEsperChipInfoDto_2
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ItemEtcInfoDto_2
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ItemSequenceInfoDto_2
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class StringTableStringDto_2{
        /// <summary>
        /// key identifies the entry; each other attribute holds the text for one language code and
        /// stays null when absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kor { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ger { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eng { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tur { get; set; }
        [XmlAttribute()]
        public string fre { get; set; }

        [XmlAttribute()]
        public string spa { get; set; }

        [XmlAttribute()]
        public string ita { get; set; }

        [XmlAttribute()]
        public string rus { get; set; }
        [XmlAttribute()]
        public string ame { get; set; }

        [XmlAttribute()]
        public string cns { get; set; }

        [XmlAttribute()]
        public string tha { get; set; }

        [XmlAttribute()]
        public string twn { get; set; }

        [XmlAttribute()]
        public string jap { get; set; }

        [XmlAttribute()]
        public string idn { get; set; }
        /// <summary>
        /// Returns key, which is null when the element has no key attribute.
        /// </summary>
        public override String ToString()
        {
            return key;
        }
    };

    // END: Item_Fix | Structured Data Elements
    #endregion //ITEM_FIX
}
