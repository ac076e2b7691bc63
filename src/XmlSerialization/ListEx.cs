/*
 * A List<T> subclass tagged XmlClassSerializable that adds one private attributed string, preset
 * to "String test".
 */
using System.Collections.Generic;

using Globe.Xml.Serialization;

namespace XmlSerialization {
    [XmlClassSerializable("listEx")]
    public class ListEx<T> : List<T> {
        [XmlFieldSerializable("test")]
        private string _test = "String test";
    }
}
