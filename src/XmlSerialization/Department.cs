/*
 * Department holds a name and an embedded SerializableStruct, each in a private field tagged
 * XmlFieldSerializable. Only the name is exposed as a property.
 */
using Globe.Xml.Serialization;

namespace XmlSerialization {
    /// <summary>
    /// Отдел как составляющая часть универитета.
    /// </summary>
    [XmlClassSerializable("department")]
    public class Department {
        /// <summary>
        /// имя
        /// </summary>
        [XmlFieldSerializable("name")]
        private string _name = string.Empty;

        /// <summary>
        /// Серилизуемая структура
        /// </summary>
        [XmlFieldSerializable("serializableStruct")]
        private SerializableStruct _serializableStruct = new SerializableStruct();

        public Department()
            : base() {
            // The field is a struct variable, so setting Value here changes the field in place.
            // Every new Department therefore starts with this text.
            _serializableStruct.Value = "Serializable Struct";
        }

        public string Name {
            get { return _name; }
            set { _name = value; }
        }
    }
}
