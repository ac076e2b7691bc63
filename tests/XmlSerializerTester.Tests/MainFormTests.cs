/*
 * Opens MainForm and looks up its controls by name. For each listed sample it checks the item's
 * text, that selecting the item puts a SerializableDataInfo of the item's data type into the
 * property grid, and that the help list's first line names that type.
 */
using System.Windows.Forms;

using Globe.Xml.Serialization;

using XmlSerialization;

using Xunit;

namespace XmlSerializerTester.Tests {
    /// <summary>
    /// Runs the form as Program.Main opens it, so it needs a display (xvfb-run).
    /// </summary>
    public class MainFormTests {
        [Fact]
        public void ListsTheEightSamplesAndDecomposesEachOneSelected() {
            // These are Type.ToString forms in list order; a generic type shows as ListEx`1[...].
            string[] expected = new string[] { "XmlSerialization.Person", "XmlSerialization.Student", "XmlSerialization.Department", "XmlSerialization.University",
                "XmlSerialization.SerializableStruct", "XmlSerialization.NotSerializableClass", "XmlSerialization.ArrayListEx", "XmlSerialization.ListEx`1[XmlSerialization.University]" };

            using (MainForm form = new MainForm()) {
                // Passing true searches nested containers. Indexing with [0] throws if no control
                // of that name exists.
                ListBox list = form.Controls.Find("_listAssembly", true)[0] as ListBox;
                PropertyGrid grid = form.Controls.Find("_propertyGrid", true)[0] as PropertyGrid;
                ListBox help = form.Controls.Find("_txtHelp", true)[0] as ListBox;

                Assert.Equal(expected.Length, list.Items.Count);
                for (int i = 0; i < expected.Length; i++) {
                    Assert.Equal(expected[i], list.Items[i].ToString());

                    // The asserts that follow rely on the form updating the grid and the help list
                    // while this assignment runs.
                    list.SelectedIndex = i;
                    SerializableDataInfo info = grid.SelectedObject as SerializableDataInfo;
                    // The item's runtime type is the reference, so the generic list must match its
                    // closed type exactly.
                    Assert.Equal((list.Items[i] as ObjectSupport).Data.GetType(), info.Type);
                    Assert.Equal("Type: " + expected[i], help.Items[0]);
                }

                // The listed struct is a boxed copy, so it must have been filled before it was listed.
                Assert.Equal("SerializableStruct Value", ((SerializableStruct)(list.Items[4] as ObjectSupport).Data).Value);
            }
        }
    }
}
