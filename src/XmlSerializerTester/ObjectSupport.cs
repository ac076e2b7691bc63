namespace XmlSerializerTester {
    /// <summary>
    /// Объект для поддержки объекта и его вывода в нужном представлении
    /// </summary>
    public class ObjectSupport {
        private object _data;

        public ObjectSupport(object data) {
            _data = data;
        }

        /// <summary>
        /// The list box shows this text, so items read as full type names. For example, the generic
        /// list shows as XmlSerialization.ListEx`1[XmlSerialization.University].
        /// </summary>
        public override string ToString() {
            return _data.GetType().ToString();
        }

        /// <summary>
        /// Returns the wrapped instance itself, which serialization and decomposition use directly.
        /// </summary>
        public object Data {
            get { return _data; }
        }
    }
}
