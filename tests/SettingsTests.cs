/*
 * Tests saving and loading the setup, both through the window and by calling saveAndLoadSettings
 * directly. Each test gets a new temporary folder, and the static tables are reset and the
 * defaults loaded again. SaveThroughDialog answers the modal save dialog from a timer, because
 * clicking Save does not return until the dialog closes. The checks cover that a saved file holds
 * the tables and checkbox states as JSON, that a load restores both the tables and the controls,
 * that a failed load changes nothing, and that the remembered file is reloaded when a form loads.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using F4ToArduino;
using SerialBMSPelnerix;
using Xunit;

namespace Cockpit.Tests
{
    public class SettingsTests
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public SettingsTests()
        {
            TestState.Reset();
            Directory.CreateDirectory(folder);
            new loadingDefault();
        }

        /// <summary>
        /// Depth-first search of all nested controls; returns the first match, or null when nothing
        /// matches.
        /// </summary>
        static Control FindInside(Control parent, System.Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                if (match(child)) return child;
                Control inner = FindInside(child, match);
                if (inner != null) return inner;
            }
            return null;
        }

        /// <summary>
        /// Saves through the form's Save button, answering the save dialog with the given name.
        /// </summary>
        static void SaveThroughDialog(Form1 form, string fileName)
        {
            var answer = new Timer { Interval = 200 };
            // Polls every 200 ms until a form that is not a Form1 is open. It then types the name
            // into the editable ComboBox; the exact type check skips subclasses.
            answer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form1));
                if (dialog == null) return;
                answer.Stop();
                FindInside(dialog, c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                ((Button)FindInside(dialog, c => c is Button && c.Text == "Save")).PerformClick();
            };
            answer.Start();
            // Blocks inside the dialog's own message loop, which still lets the answer timer tick.
            TestState.Find<Button>(form, "saveButton").PerformClick();
        }

        [Fact]
        public void SaveWritesTablesAndCheckboxesAndLoadPutsThemBack()
        {
            using (var form = new Form1())
            {
                form.Show();
                Form1.serial_settings["aft"] = "/dev/ttyACM5";
                TestState.Find<CheckBox>(form, "cacheGauges").Checked = true;
                SaveThroughDialog(form, Path.Combine(folder, "cockpit.XML"));

                // ".xml" is appended even though the name already ends in ".XML", and it is the
                // only file in the folder.
                string saved = Path.Combine(folder, "cockpit.XML.xml");
                Assert.Equal(new[] { saved }, Directory.GetFiles(folder));
                string text = File.ReadAllText(saved);
                Assert.Contains("\"cacheGauges\":true", text);
                Assert.Contains("\"aft\":\"/dev/ttyACM5\"", text);

                Form1.serial_settings["aft"] = "";
                TestState.Find<CheckBox>(form, "cacheGauges").Checked = false;
                // Loading sets the checkbox control, and its CheckedChanged handler sets
                // Form1.cacheGauges.
                saveAndLoadSettings.loadSettings(form, saved);

                Assert.Equal("/dev/ttyACM5", Form1.serial_settings["aft"]);
                Assert.True(TestState.Find<CheckBox>(form, "cacheGauges").Checked);
                Assert.True(Form1.cacheGauges);
                Assert.Equal(saved, Form1.lastSettingFileLoad);
            }
        }

        [Fact]
        public void LoadingAMissingOrUnreadableFileLeavesTheTables()
        {
            string other = Path.Combine(folder, "other.xml");
            File.WriteAllText(other, "<note>not a setup</note>");
            using (var form = new Form1())
            {
                var before = Form1.serial_settings;
                foreach (string file in new[] { Path.Combine(folder, "gone.xml"), other })
                {
                    saveAndLoadSettings.loadSettings(form, file);
                    // A failed load keeps the same table object and its 27 default entries, and
                    // lastSettingFileLoad stays empty.
                    Assert.Same(before, Form1.serial_settings);
                    Assert.Equal(27, Form1.serial_settings.Count);
                    Assert.Equal("", Form1.lastSettingFileLoad);
                }
            }
        }

        [Fact]
        public void StartLoadsTheRememberedFile()
        {
            string saved = Path.Combine(folder, "last.xml");
            using (var form = new Form1())
            {
                form.Show();
                Form1.serial_settings["ded"] = "/dev/ttyACM7";
                SaveThroughDialog(form, saved);
            }
            TestState.Reset();
            new loadingDefault();
            // Form1_Load runs when the next form is shown, and it loads this file, restoring the
            // "ded" port saved above.
            F4ToSerial.Properties.Settings.Default.lastSettingFile = saved;

            using (var form = new Form1())
            {
                form.Show();
                Assert.Equal("/dev/ttyACM7", Form1.serial_settings["ded"]);
            }
        }
    }
}
