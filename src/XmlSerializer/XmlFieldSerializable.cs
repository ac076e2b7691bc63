using System;

namespace Globe.Xml.Serialization {
    /// <summary>
    /// Marks a field or property, private or public, for serialization. The name is its XML
    /// element name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class XmlFieldSerializable : Attribute {
        private string _name;

        public XmlFieldSerializable(string name) {
            _name = name;
        }

        public string Name {
            get { return _name; }
        }
    }
}
