/*
 * The tester's main window lists sample objects, each wrapped in an ObjectSupport, and works on
 * the selected one through one shared Globe serializer. Selecting an item decomposes it, shows the
 * decomposer's SerializableDataInfo in the property grid and lists its type and attributed members
 * in the help list. Save writes the selection to an XML file and Load reads one back, and either
 * shows the file in the browser pane. Every handler calls Reset on the serializer before using it,
 * and only XmlSerializationException is caught.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using Globe.Xml.Serialization;

using XmlSerialization;

namespace XmlSerializerTester {
    public partial class MainForm : Form {
        /// <summary>
        /// Each class instance is wrapped and listed before it is filled. Class instances are shared
        /// by reference, so the later fills still show in the list; the struct is filled first.
        /// </summary>
        public MainForm() {
            InitializeComponent();

            Person person = new Person();
            Student student = new Student();
            Department department = new Department();
            University university = new University();

            NotSerializableClass notSerializableClass = new NotSerializableClass();
            ArrayListEx arrayListEx = new ArrayListEx();
            // Boxed into ObjectSupport below, so the listed item is a separate copy from this
            // local; it is filled before that.
            SerializableStruct serializableStruct = new SerializableStruct();
            Filler.FillSerializableStruct(ref serializableStruct);

            ListEx<University> listEx = new ListEx<University>();

            // ObjectSupport keeps the reference, and its ToString gives the type name, which is
            // the text the list box shows for each item.
            ObjectSupport osPerson = new ObjectSupport(person);
            ObjectSupport osStudent = new ObjectSupport(student);
            ObjectSupport osDepartment = new ObjectSupport(department);
            ObjectSupport osUniversity = new ObjectSupport(university);

            ObjectSupport osSerializableStruct = new ObjectSupport(serializableStruct);
            ObjectSupport osNotSerializableClass = new ObjectSupport(notSerializableClass);
            ObjectSupport osArrayListEx = new ObjectSupport(arrayListEx);
            ObjectSupport osListEx = new ObjectSupport(listEx);

            _listAssembly.Items.Add(osPerson);
            _listAssembly.Items.Add(osStudent);
            _listAssembly.Items.Add(osDepartment);
            _listAssembly.Items.Add(osUniversity);

            _listAssembly.Items.Add(osSerializableStruct);
            _listAssembly.Items.Add(osNotSerializableClass);
            _listAssembly.Items.Add(osArrayListEx);
            _listAssembly.Items.Add(osListEx);

            Filler.FillNotSerializableClass(notSerializableClass);
            Filler.FillPerson(person);
            Filler.FillStudent(student);
            Filler.FillDepartment(department);
            Filler.FillUniversity(university);
            Filler.FillArrayListEx(arrayListEx);
            Filler.FillListEx(listEx);
        }

        private void _fileLoadXml_Click(object sender, EventArgs e) {
            // The filter is set on each click because the designer gave this dialog an assembly
            // filter.
            this._openDlg.Filter = "xml files (.xml)|*.xml";
            if (this._openDlg.ShowDialog() != DialogResult.OK) {
                return;
            }

            try {
                _serializer.Reset();
                _serializer.Deserialize(this._openDlg.FileName);
                // The grid reads the data through the Decomposer cast to
                // SerializableDataController, so Deserialize must have run on the same serializer
                // first.
                this._propertyGrid.SelectedObject = (this._serializer.Decomposer as SerializableDataController).SerializableDataInfo;
                this._browser.Navigate(this._openDlg.FileName);
            }
            catch (XmlSerializationException ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void _fileSaveXml_Click(object sender, EventArgs e) {
            // With nothing selected there is nothing to save, so no dialog is shown.
            if (this._listAssembly.SelectedItem == null) {
                return;
            }

            this._saveDlg.Filter = "xml files (.xml)|*.xml";
            if (this._saveDlg.ShowDialog() != DialogResult.OK) {
                return;
            }

            try {
                _serializer.Reset();
                // The value serialized is ObjectSupport.Data; for the struct item that is the
                // boxed copy made in the constructor.
                this._serializer.Serialize(this._saveDlg.FileName, (this._listAssembly.SelectedItem as ObjectSupport).Data);
                this._browser.Navigate(this._saveDlg.FileName);
            }
            catch (XmlSerializationException ex) {
                MessageBox.Show(ex.Message);
            }
        }

        private void _listAssembly_SelectedIndexChanged(object sender, EventArgs e) {
            if (this._listAssembly.SelectedItem == null) {
                return;
            }
            
            this._serializer.Reset();
            // Unlike Save and Load, this path passes no file name; it decomposes the selected
            // object and then fills the grid and help list.
            this._serializer.Decomposer.Decompose((this._listAssembly.SelectedItem as ObjectSupport).Data);

            this._propertyGrid.SelectedObject = (this._serializer.Decomposer as SerializableDataController).SerializableDataInfo;

            this._txtHelp.Items.Clear();
            this._txtHelp.Items.Add("Type: " + (this._listAssembly.SelectedItem as ObjectSupport).Data.GetType().ToString());
            this._txtHelp.Items.Add("Base type: " + (this._listAssembly.SelectedItem as ObjectSupport).Data.GetType().BaseType.ToString());
            this._txtHelp.Items.Add("Serializable field:");
            this.FillHelp((this._listAssembly.SelectedItem as ObjectSupport).Data.GetType());
        }

        /// <summary>
        /// Lists the fields and properties of the type, public or not, that carry exactly one
        /// XmlFieldSerializable attribute, each as "Name : &lt;type&gt;, &lt;member&gt;".
        /// </summary>
        private void FillHelp(Type type) {
            if (type == null) {
                return;
            }

            MemberInfo[] members = type.FindMembers(MemberTypes.Field | MemberTypes.Property,
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.CreateInstance | BindingFlags.GetField | BindingFlags.SetField | BindingFlags.GetProperty | BindingFlags.SetProperty | BindingFlags.FlattenHierarchy,
            null, null);

            foreach (MemberInfo member in members) {
                // ReflectedType is the type searched, so inherited members show the derived type's
                // name, as with Student's FirstName. Private fields declared in a base class are
                // not returned for a derived type, so Student's list omits _age.
                if (member.GetCustomAttributes(typeof(XmlFieldSerializable), true).Length == 1) {
                    this._txtHelp.Items.Add("Name : " + member.ReflectedType.ToString() + ", " + member.Name);
                }
            }
        }
    }
}
