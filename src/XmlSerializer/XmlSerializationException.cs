using System;

namespace Globe.Xml.Serialization {
    /// <summary>
    /// Thrown for every failure of serialization, including those of the file and the XML reader.
    /// </summary>
    public class XmlSerializationException : Exception {
        public XmlSerializationException(string message)
            : base(message) {
        }

        public XmlSerializationException(string message, Exception innerException)
            : base(message, innerException) {
        }
    }
}
