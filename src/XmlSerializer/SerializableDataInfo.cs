using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Globe.Xml.Serialization {
    /// <summary>
    /// One XML element of serialized data: its name, its type, a simple value or child nodes.
    /// The PropertyGrid expands the nodes level by level.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SerializableDataInfo {
        private string _name;
        private Type _type;
        private string _value;
        private List<SerializableDataInfo> _nodes = new List<SerializableDataInfo>();

        public SerializableDataInfo(string name, Type type, string value) {
            _name = name;
            _type = type;
            _value = value;
        }

        public string Name {
            get { return _name; }
        }

        /// <summary>
        /// Null for a node read from XML without a type, until the object is built from it.
        /// </summary>
        public Type Type {
            get { return _type; }
            internal set { _type = value; }
        }

        /// <summary>
        /// The text of a simple value; null for an object.
        /// </summary>
        public string Value {
            get { return _value; }
        }

        public SerializableDataInfo[] Nodes {
            get { return _nodes.ToArray(); }
        }

        internal void Add(SerializableDataInfo node) {
            _nodes.Add(node);
        }

        public override string ToString() {
            return _name;
        }
    }
}
