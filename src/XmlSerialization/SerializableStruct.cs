/*
 * A struct holding one string, with the attribute on the Value property rather than on the field;
 * a default instance has a null _value.
 */
using Globe.Xml.Serialization;

namespace XmlSerialization {
    [XmlClassSerializable("serializableStruct")]
    public struct SerializableStruct {
        private string _value;

        [XmlFieldSerializable("value")]
        public string Value {
            get { return _value; }
            set { _value = value; }
        }
    }
}
