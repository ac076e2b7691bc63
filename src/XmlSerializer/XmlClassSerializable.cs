using System;

namespace Globe.Xml.Serialization {
    /// <summary>
    /// Marks a class or struct for serialization. The name is its XML element name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
    public class XmlClassSerializable : Attribute {
        private string _name;
        private bool _storeTypes;

        public XmlClassSerializable(string name)
            : this(name, false) {
        }

        /// <summary>
        /// With storeTypes each item and member is written with its own type, so an untyped
        /// collection reads back the same mix of objects. Without it an item or member is read
        /// back as its declared type, or as the marked class that its element is named after.
        /// </summary>
        public XmlClassSerializable(string name, bool storeTypes) {
            _name = name;
            _storeTypes = storeTypes;
        }

        public string Name {
            get { return _name; }
        }

        public bool StoreTypes {
            get { return _storeTypes; }
        }
    }
}
