/*
 * Person keeps a first name, last name and age, tagging the age on its private field but the names
 * on their public properties. Student extends it with a subject tagged on its field. Student's
 * class attribute passes false, where Person's passes no second argument.
 */
using Globe.Xml.Serialization;

namespace XmlSerialization {
    /// <summary>
    /// Класс "Человек"
    /// </summary>
    [XmlClassSerializable("person")]
    public class Person {
        /// <summary>
        /// имя
        /// </summary>
        private string _firstName = string.Empty;

        /// <summary>
        /// фамилия
        /// </summary>
        private string _lastName = string.Empty;

        /// <summary>
        /// возраст
        /// </summary>
        [XmlFieldSerializable("age")]
        private int _age = 0;

        /// <summary>
        /// Each name is tagged here on the property, so its backing field carries no attribute of
        /// its own.
        /// </summary>
        [XmlFieldSerializable("firstName")]
        public string FirstName {
            get { return _firstName; }
            set { _firstName = value; }
        }

        [XmlFieldSerializable("lastName")]
        public string LastName {
            get { return _lastName; }
            set { _lastName = value; }
        }

        /// <summary>
        /// Age stays untagged because its attribute sits on the _age field.
        /// </summary>
        public int Age {
            get { return _age; }
            set { _age = value; }
        }
    }

    /// <summary>
    /// Студент
    /// </summary>
    [XmlClassSerializable("student", false)]
    public class Student : Person {
        /// <summary>
        /// предмет
        /// </summary>
        [XmlFieldSerializable("subject")]
        private string _subject = string.Empty;

        public string Subject {
            get { return _subject; }
            set { _subject = value; }
        }
    }
}
