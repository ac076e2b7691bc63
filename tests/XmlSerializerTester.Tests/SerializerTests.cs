/*
 * Each Save and Load uses its own Serializer and a temp file with a unique name. The tests check
 * the shape of the written XML, that an unmarked class fails without writing a file, that every
 * sample survives a round trip, and that a malformed or missing file throws.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;

using Globe.Xml.Serialization;

using XmlSerialization;

using Xunit;

namespace XmlSerializerTester.Tests {
    /// <summary>
    /// Saves and loads the samples, filled by Filler, the way MainForm's menu items do; each load
    /// uses a new Serializer, as a new run of the program would.
    /// </summary>
    public class SerializerTests {
        private static string NewFileName() {
            // A GUID name keeps tests that run in parallel from writing to the same file.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".xml");
        }

        private static string Save(object data) {
            string fileName = NewFileName();
            Serializer serializer = new Serializer();
            serializer.Reset();
            serializer.Serialize(fileName, data);
            return fileName;
        }

        private static object Load(string fileName) {
            Serializer serializer = new Serializer();
            serializer.Reset();
            return serializer.Deserialize(fileName);
        }

        [Fact]
        public void SaveWritesTheObjectUnderItsNameAndType() {
            University university = new University();
            Filler.FillUniversity(university);

            XmlDocument document = new XmlDocument();
            document.Load(Save(university));

            Assert.Equal("university", document.DocumentElement.Name);
            // Resolving the attribute back to University shows that the type name written to the
            // file can be read back.
            Assert.Equal(typeof(University), Type.GetType(document.DocumentElement.GetAttribute("type")));
            Assert.Equal(4, document.DocumentElement.SelectNodes("department").Count);
            // Students are nested under a persons element, not placed directly under the root.
            Assert.Equal(3, document.DocumentElement.SelectNodes("persons/student").Count);
        }

        [Fact]
        public void SaveLeavesNullValuesOut() {
            XmlDocument document = new XmlDocument();
            document.Load(Save(new SerializableStruct()));

            // With Value left null, no text is written and the struct has no child elements, so
            // the root is empty.
            Assert.Equal(0, document.DocumentElement.ChildNodes.Count);
        }

        [Fact]
        public void SaveOfAnUnmarkedClassThrowsAndWritesNoFile() {
            NotSerializableClass data = new NotSerializableClass();
            Filler.FillNotSerializableClass(data);
            string fileName = NewFileName();

            // Serialize rejects the class before it creates the writer, which is why no file can
            // exist afterwards.
            Assert.Throws<XmlSerializationException>(delegate { new Serializer().Serialize(fileName, data); });
            Assert.False(File.Exists(fileName));
        }

        [Fact]
        public void LoadRebuildsTheUniversityWithOnlyTheFilesItems() {
            University saved = new University();
            Filler.FillUniversity(saved);

            University loaded = Load(Save(saved)) as University;

            // Four departments and six persons are expected, the same four department elements and
            // persons section the save test finds in the file.
            Assert.Equal(4, loaded.Count);
            Assert.Equal("Department 2", loaded[2].Name);
            Assert.Equal(6, loaded.Persons.Count);
            Assert.Equal("Person First Name 1", loaded.Persons[1].FirstName);
            // If the item is not a Student, the cast gives null and the next line fails with
            // NullReferenceException, not an assert.
            Student student = loaded.Persons[5] as Student;
            Assert.Equal("Subject 2", student.Subject);
            Assert.Equal("Last Name 2", student.LastName);
            Assert.Equal(2, student.Age);
        }

        [Fact]
        public void LoadRebuildsEachItemOfTheArrayListWithItsOwnType() {
            ArrayListEx saved = new ArrayListEx();
            Filler.FillArrayListEx(saved);

            ArrayListEx loaded = Load(Save(saved)) as ArrayListEx;

            Assert.Equal(3, loaded.Count);
            // A boxed int only equals the int 10, so this also proves the item came back as an int
            // and not as the string "10".
            Assert.Equal(10, loaded[0]);
            Assert.Equal("String", loaded[1]);
            Assert.Equal("Mark", (loaded[2] as Person).FirstName);
            Assert.Equal(31, (loaded[2] as Person).Age);
        }

        [Fact]
        public void LoadRebuildsTheGenericListWithItsItemsAndMembers() {
            ListEx<University> saved = new ListEx<University>();
            Filler.FillListEx(saved);
            string fileName = Save(saved);
            // Changing the text in the file means a matching value can only have been read from
            // the file.
            File.WriteAllText(fileName, File.ReadAllText(fileName).Replace(">String test<", ">Loaded test<"));

            ListEx<University> loaded = Load(fileName) as ListEx<University>;

            Assert.Single(loaded);
            Assert.Equal(6, loaded[0].Persons.Count);
            // _test is private, so it is read through reflection.
            Assert.Equal("Loaded test", typeof(ListEx<University>).GetField("_test", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(loaded));
        }

        [Fact]
        public void LoadSetsTheValuesOfAStruct() {
            SerializableStruct saved = new SerializableStruct();
            saved.Value = "Loaded value";

            // Deserialize returns the struct boxed, so it is unboxed here to a copy.
            SerializableStruct loaded = (SerializableStruct)Load(Save(saved));

            Assert.Equal("Loaded value", loaded.Value);
        }

        /// <summary>
        /// The cases are an unclosed tag, a root with no type attribute, an unknown type name, a
        /// non-numeric age, and a file that was never written. Deserialize wraps whichever
        /// exception arises.
        /// </summary>
        [Theory]
        [InlineData("<person><age>1</person>")]
        [InlineData("<nobody />")]
        [InlineData("<person type=\"XmlSerialization.Nobody, XmlSerialization\" />")]
        [InlineData("<person><age>one</age></person>")]
        [InlineData(null)]
        public void LoadOfABadFileThrows(string content) {
            string fileName = NewFileName();
            // A null case writes nothing, so Load is given a path that doesn't exist.
            if (content != null) {
                File.WriteAllText(fileName, content);
            }

            Assert.Throws<XmlSerializationException>(delegate { Load(fileName); });
        }
    }
}
