using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Globe.Xml.Serialization {
    /// <summary>
    /// Turns an object into a tree of SerializableDataInfo and builds an object back from one.
    /// </summary>
    public class SerializableDataController : IDecomposer {
        /// <summary>
        /// The element name of an item whose class is not marked.
        /// </summary>
        private const string ItemName = "item";

        private SerializableDataInfo _serializableDataInfo;

        /// <summary>
        /// The data of the last object decomposed or loaded.
        /// </summary>
        public SerializableDataInfo SerializableDataInfo {
            get { return _serializableDataInfo; }
            internal set { _serializableDataInfo = value; }
        }

        public void Decompose(object data) {
            _serializableDataInfo = this.DecomposeNode(GetElementName(data.GetType()), data);
        }

        /// <summary>
        /// Null values are left out. A collection gives its marked members and its items.
        /// </summary>
        private SerializableDataInfo DecomposeNode(string name, object data) {
            Type type = data.GetType();
            if (IsSimple(type)) {
                return new SerializableDataInfo(name, type, Convert.ToString(data, CultureInfo.InvariantCulture));
            }

            SerializableDataInfo node = new SerializableDataInfo(name, type, null);
            foreach (MemberInfo member in GetMembers(type)) {
                object value = member is FieldInfo ? (member as FieldInfo).GetValue(data) : (member as PropertyInfo).GetValue(data, null);
                if (value != null) {
                    node.Add(this.DecomposeNode(GetFieldName(member), value));
                }
            }

            IList list = data as IList;
            if (list != null) {
                foreach (object item in list) {
                    if (item != null) {
                        node.Add(this.DecomposeNode(GetElementName(item.GetType()), item));
                    }
                }
            }
            return node;
        }

        /// <summary>
        /// Builds the object of a node, made with its constructor; a collection is emptied before
        /// the node's items go in. A node without a type gets the one that its name and the
        /// declared type resolve to.
        /// </summary>
        internal object Compose(SerializableDataInfo node, Type declaredType) {
            if (node.Type == null) {
                node.Type = FindType(node.Name, declaredType);
                if (node.Type == null) {
                    throw new XmlSerializationException("No class answers to the element '" + node.Name + "'.");
                }
            }

            if (IsSimple(node.Type)) {
                return Convert.ChangeType(node.Value, node.Type, CultureInfo.InvariantCulture);
            }

            object data = Activator.CreateInstance(node.Type, true);
            IList list = data as IList;
            if (list != null) {
                list.Clear();
            }

            List<MemberInfo> members = GetMembers(node.Type);
            foreach (SerializableDataInfo child in node.Nodes) {
                MemberInfo member = FindMember(members, child.Name);
                if (member is FieldInfo) {
                    (member as FieldInfo).SetValue(data, this.Compose(child, (member as FieldInfo).FieldType));
                }
                else if (member is PropertyInfo) {
                    (member as PropertyInfo).SetValue(data, this.Compose(child, (member as PropertyInfo).PropertyType), null);
                }
                else if (list != null) {
                    list.Add(this.Compose(child, GetItemType(node.Type)));
                }
                else {
                    throw new XmlSerializationException("The class " + node.Type.ToString() + " has no member '" + child.Name + "'.");
                }
            }
            return data;
        }

        internal static XmlClassSerializable GetClassAttribute(Type type) {
            object[] attributes = type.GetCustomAttributes(typeof(XmlClassSerializable), false);
            return attributes.Length == 0 ? null : attributes[0] as XmlClassSerializable;
        }

        private static string GetElementName(Type type) {
            XmlClassSerializable attribute = GetClassAttribute(type);
            return attribute == null ? ItemName : attribute.Name;
        }

        private static string GetFieldName(MemberInfo member) {
            return (member.GetCustomAttributes(typeof(XmlFieldSerializable), false)[0] as XmlFieldSerializable).Name;
        }

        private static bool IsSimple(Type type) {
            return Type.GetTypeCode(type) != TypeCode.Object;
        }

        /// <summary>
        /// The marked fields and properties of the type and its base types, private ones included.
        /// </summary>
        private static List<MemberInfo> GetMembers(Type type) {
            List<MemberInfo> members = new List<MemberInfo>();
            for (Type current = type; current != null; current = current.BaseType) {
                foreach (MemberInfo member in current.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
                    if ((member is FieldInfo || member is PropertyInfo) && member.IsDefined(typeof(XmlFieldSerializable), false)) {
                        members.Add(member);
                    }
                }
            }
            return members;
        }

        private static MemberInfo FindMember(List<MemberInfo> members, string name) {
            foreach (MemberInfo member in members) {
                if (GetFieldName(member) == name) {
                    return member;
                }
            }
            return null;
        }

        private static Type GetItemType(Type type) {
            foreach (Type face in type.GetInterfaces()) {
                if (face.IsGenericType && face.GetGenericTypeDefinition() == typeof(IList<>)) {
                    return face.GetGenericArguments()[0];
                }
            }
            return typeof(object);
        }

        /// <summary>
        /// The declared type, unless the element bears the name of another marked class that fits
        /// in its place.
        /// </summary>
        private static Type FindType(string name, Type declaredType) {
            if (declaredType != null && GetElementName(declaredType) == name) {
                return declaredType;
            }

            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                foreach (Type type in assembly.GetTypes()) {
                    if (!type.ContainsGenericParameters && (declaredType == null || declaredType.IsAssignableFrom(type))) {
                        XmlClassSerializable attribute = GetClassAttribute(type);
                        if (attribute != null && attribute.Name == name) {
                            return type;
                        }
                    }
                }
            }
            return declaredType;
        }
    }
}
