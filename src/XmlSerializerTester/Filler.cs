using XmlSerialization;

namespace XmlSerializerTester {
    /// <summary>
    /// Filler - запонення об'єктів
    /// </summary>
    class Filler {
        /// <summary>
        /// Sets both properties of the plain class, so the list shows it with values although it
        /// carries no serialization attributes.
        /// </summary>
        public static void FillNotSerializableClass(NotSerializableClass toFill) {
            toFill.ValueInt = 10;
            toFill.ValueString = "SerializableStruct ValueString";
        }

        /// <summary>
        /// Shared by FillStudent, so a Student gets the same name and age as the Person.
        /// </summary>
        public static void FillPerson(Person toFill) {
            toFill.FirstName = "Mark";
            toFill.LastName = "Red";
            toFill.Age = 31;
        }

        public static void FillStudent(Student toFill) {
            FillPerson(toFill);
            toFill.Subject = "Economy";
        }

        /// <summary>
        /// The struct is passed by reference, so the caller's copy gets the new Value.
        /// </summary>
        public static void FillSerializableStruct(ref SerializableStruct toFill) {
            toFill.Value = "SerializableStruct Value";
        }

        public static void FillDepartment(Department toFill) {
            toFill.Name = "Researching";
        }

        /// <summary>
        /// University's constructor already adds three departments and three persons. This method
        /// adds one more department and three students, giving 4 departments and 6 entries in
        /// Persons.
        /// </summary>
        public static void FillUniversity(University toFill) {
            {
                Department department = new Department();
                department.Name = "Department 1";
                toFill.Add(department);
            }

            for (int i = 0; i < 3; i++) {
                Student student = new Student();
                student.FirstName = "First Name " + i.ToString();
                student.LastName = "Last Name " + i.ToString();
                student.Age = i;
                student.Subject = "Subject " + i.ToString();
                toFill.Persons.Add(student);
            }
        }

        /// <summary>
        /// Mixes a boxed int, a string and a Person in one untyped list.
        /// </summary>
        public static void FillArrayListEx(ArrayListEx toFill) {
            toFill.Add(10);
            toFill.Add("String");
            Person person = new Person();
            FillPerson(person);
            toFill.Add(person);
        }

        /// <summary>
        /// The nested University also goes through FillUniversity, so it holds 4 departments and 6
        /// persons.
        /// </summary>
        public static void FillListEx(ListEx<University> toFill) {
            University university = new University();
            FillUniversity(university);
            toFill.Add(university);
        }
    }
}
