/*
 * An ArrayList subclass carrying the XmlClassSerializable attribute under the name "arrayListEx".
 */
using Globe.Xml.Serialization;
using System.Collections;

namespace XmlSerialization {
    [XmlClassSerializable("arrayListEx", true)]
    public class ArrayListEx : ArrayList {
    }
}
