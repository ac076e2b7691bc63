/*
 * A plain class with an int and a string behind properties and no serialization attributes; a new
 * instance has ValueInt 10 and an empty ValueString.
 */
namespace XmlSerialization {
    /// <summary>
    /// Несериализуемый класс
    /// </summary>
    public class NotSerializableClass {
        private int _valueInt = 10;
        private string _valueString = string.Empty;

        public int ValueInt {
            get { return _valueInt; }
            set { _valueInt = value; }
        }

        public string ValueString {
            get { return _valueString; }
            set { _valueString = value; }
        }
    }
}
