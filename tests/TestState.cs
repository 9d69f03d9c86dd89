using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using F4ToArduino;
using SerialBMSPelnerix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cockpit.Tests
{
    static class TestState
    {
        /// <summary>
        /// Empties every collection held in a static field of Form1, turns the cache flags off,
        /// closes the ports left open and forgets the remembered settings file, so each test
        /// starts from a clean set.
        /// </summary>
        public static void Reset()
        {
            SerialClass.Instance.closeAllOpenedPorts();
            foreach (FieldInfo field in typeof(Form1).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                object value = field.GetValue(null);
                if (value is IDictionary dictionary) dictionary.Clear();
                else if (value is IList list) list.Clear();
                else if (value is bool) field.SetValue(null, false);
            }
            Form1.lastSettingFileLoad = "";
            F4ToSerial.Properties.Settings.Default.lastSettingFile = "";
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
