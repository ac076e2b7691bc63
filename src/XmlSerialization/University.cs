/*
 * University is a collection of Department objects that also carries a separate, attributed
 * collection of Person objects.
 */
using System.Collections.ObjectModel;

using Globe.Xml.Serialization;

namespace XmlSerialization {
    /// <summary>
    /// Университет.
    /// Представляет собой класс-коллекцию.
    /// </summary>
    [XmlClassSerializable("university")]
    public class University : Collection<Department> {
        private Collection<Person> _persons = new Collection<Person>();

        /// <summary>
        /// Each new University is prefilled with three departments named "Department 0" to
        /// "Department 2" and three persons whose names end in the same index and whose age equals
        /// it, so i = 2 gives age 2.
        /// </summary>
        public University()
            : base() {
            for (int i = 0; i < 3; i++) {
                Department department = new Department();
                department.Name = "Department " + i.ToString();
                this.Add(department);

                Person person = new Person();
                person.FirstName = "Person First Name " + i.ToString();
                person.LastName = "Person Last Name " + i.ToString();
                person.Age = i;
                _persons.Add(person);
            }
        }

        [XmlFieldSerializable("persons")]
        public Collection<Person> Persons {
            get { return _persons; }
            set { _persons = value; }
        }
    }
}
