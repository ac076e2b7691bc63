namespace Globe.Xml.Serialization {
    /// <summary>
    /// Splits an object into the data that serialization writes.
    /// </summary>
    public interface IDecomposer {
        void Decompose(object data);
    }
}
