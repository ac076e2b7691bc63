/*
 * Serializer turns an object into a tree of SerializableDataInfo nodes through its controller,
 * then writes one XML element per node, named after the node. Reading runs the other way: the file
 * is parsed back into such a tree, and the controller builds the object from it. The controller's
 * tree is state the whole class shares: Serialize and Deserialize each replace it, Reset clears
 * it, and Decomposer exposes the controller that holds it. Any failure other than an
 * XmlSerializationException comes out wrapped in one, so callers only need to catch that type.
 */
using System;
using System.Xml;

namespace Globe.Xml.Serialization {
    /// <summary>
    /// Writes an object to an XML file and reads it back. The root element records the object's
    /// type, so Deserialize needs none.
    /// </summary>
    public class Serializer {
        private const string TypeAttribute = "type";

        private SerializableDataController _controller = new SerializableDataController();

        public IDecomposer Decomposer {
            get { return _controller; }
        }

        /// <summary>
        /// Clears the data of the last object decomposed or loaded.
        /// </summary>
        public void Reset() {
            _controller.SerializableDataInfo = null;
        }

        /// <summary>
        /// Decomposes the object, then writes its data as XML. Its class must be marked
        /// XmlClassSerializable.
        /// </summary>
        public void Serialize(string fileName, object data) {
            // This check comes before Decompose and before the writer is created, so an unmarked
            // class leaves no file behind.
            if (SerializableDataController.GetClassAttribute(data.GetType()) == null) {
                throw new XmlSerializationException("The class " + data.GetType().ToString() + " is not marked XmlClassSerializable.");
            }

            try {
                _controller.Decompose(data);
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                // Disposing the writer at the end of the using block flushes it and closes the
                // file, even when WriteNode throws.
                using (XmlWriter writer = XmlWriter.Create(fileName, settings)) {
                    // Only the root is always given its type attribute; the types of deeper nodes
                    // are written only when their parent's class asks for them.
                    this.WriteNode(writer, _controller.SerializableDataInfo, true);
                }
            }
            catch (XmlSerializationException) {
                // Our own exceptions pass through unchanged, so the general catch below never
                // wraps them a second time.
                throw;
            }
            catch (Exception ex) {
                throw new XmlSerializationException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reads the XML into the data tree, then builds the object from it.
        /// </summary>
        public object Deserialize(string fileName) {
            try {
                XmlDocument document = new XmlDocument();
                document.Load(fileName);
                // The loaded tree replaces the controller's tree, so after a load Decomposer
                // exposes the data read from the file.
                _controller.SerializableDataInfo = this.ReadNode(document.DocumentElement);
                return _controller.Compose(_controller.SerializableDataInfo, null);
            }
            catch (XmlSerializationException) {
                throw;
            }
            catch (Exception ex) {
                throw new XmlSerializationException(ex.Message, ex);
            }
        }

        private void WriteNode(XmlWriter writer, SerializableDataInfo node, bool writeType) {
            writer.WriteStartElement(node.Name);
            if (writeType) {
                // The assembly-qualified name is needed because Type.GetType in ReadNode only
                // searches the calling assembly and the core library when it gets a bare type
                // name.
                writer.WriteAttributeString(TypeAttribute, node.Type.AssemblyQualifiedName);
            }
            if (node.Value != null) {
                writer.WriteString(node.Value);
            }

            // Children get a type attribute only when this node's class attribute sets StoreTypes;
            // otherwise the root is the only element that carries one.
            XmlClassSerializable attribute = SerializableDataController.GetClassAttribute(node.Type);
            foreach (SerializableDataInfo child in node.Nodes) {
                this.WriteNode(writer, child, attribute != null && attribute.StoreTypes);
            }
            writer.WriteEndElement();
        }

        private SerializableDataInfo ReadNode(XmlElement element) {
            // This stays null for an element that has no type attribute.
            Type type = null;
            if (element.HasAttribute(TypeAttribute)) {
                // Type.GetType returns null for a name it can't resolve instead of throwing, so
                // that case is turned into a clear exception.
                type = Type.GetType(element.GetAttribute(TypeAttribute));
                if (type == null) {
                    throw new XmlSerializationException("No class answers to the type '" + element.GetAttribute(TypeAttribute) + "'.");
                }
            }

            // Only a leaf element takes InnerText as its value. For example, <age>1</age> yields
            // "1", while <person><age>1</age></person> yields a null value for person. An empty
            // element yields an empty string, not null.
            SerializableDataInfo node = new SerializableDataInfo(element.Name, type, element.SelectSingleNode("*") == null ? element.InnerText : null);
            foreach (XmlNode child in element.ChildNodes) {
                // Text, whitespace and comment nodes are skipped; only elements become child
                // nodes.
                if (child is XmlElement) {
                    node.Add(this.ReadNode(child as XmlElement));
                }
            }
            return node;
        }
    }
}
