/*
 * The main window. It hands its buttons to saveAndLoadSettings and SerialClass.Instance, and keeps
 * the whole setup in static tables that those classes read and replace. Form1_Load lists the ports
 * and reloads the file named in Settings.Default.lastSettingFile, and closing the form stores
 * lastSettingFileLoad back there for the next start. Send only queues a command, and
 * serialTimer_Tick sends from the queue, so nothing reaches a board until the timer runs with a
 * port open. The checkbox handlers copy their state into static flags that the serial writer reads
 * on every write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using F4ToArduino;
using F4ToArduino.class1;
using F4ToSerial.Properties;

namespace SerialBMSPelnerix
{
    /// <summary>
    /// The main window. Its static tables hold the whole hardware setup, filled by loadingDefault
    /// and replaced by a loaded settings file.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Commands waiting to be written. The tests show that addBuffer does not queue a command
        /// that is already waiting, and that serialWriteDataUsingBuffer sends the oldest one first.
        /// </summary>
        public static List<string> serialBuffer = new List<string>();
        /// <summary>
        /// Values already written, used to skip repeats when a filter flag is set; the tests check
        /// that it is empty again after the ports are closed.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> serial_cache = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Read when each value is written, so a change takes effect on the next write. With only
        /// cacheGauges set, the tests show repeated setstep values skipped while repeated setup and
        /// display values are still sent.
        /// </summary>
        public static bool cacheLightbits;
        public static bool cacheMatrix;
        public static bool cache7Segments;
        public static bool cacheGauges;
        public static bool cacheDisplays;
        public static SortedList<string, string> ModuleTypeOf = new SortedList<string, string>();
        /// <summary>
        /// Module name to port name; openAllPorts reads it. loadingDefault fills 27 entries, and
        /// with those alone openAllPorts refuses to open anything.
        /// </summary>
        public static SortedList<string, string> serial_settings = new SortedList<string, string>();
        public static SortedList<string, string> display_model = new SortedList<string, string>();
        public static SortedList<string, string> lightBits_function_list_1 = new SortedList<string, string>();
        public static SortedList<string, string> lightBits_function_list_2 = new SortedList<string, string>();
        public static SortedList<string, string> lightBits_function_list_4_3 = new SortedList<string, string>();
        public static SortedList<string, string> lightBits_function_list_4 = new SortedList<string, string>();
        public static SortedList<string, string> lightBits_function_list_5 = new SortedList<string, string>();
        public static SortedList<string, string> lightBits_function_list_6 = new SortedList<string, string>();
        public static SortedList<string, string> lightBits_function_list_7 = new SortedList<string, string>();
        public static SortedList<string, string[]> displays_list = new SortedList<string, string[]>();
        public static SortedList<string, int> dataSend = new SortedList<string, int>();
        public static SortedList<string, int> steppers_steps = new SortedList<string, int>();
        public static SortedList<string, int> bcd_digit_state = new SortedList<string, int>();
        public static SortedList<string, int[]> module_pins = new SortedList<string, int[]>();
        public static SortedList<string, int[]> steppers_speed_accell = new SortedList<string, int[]>();
        public static SortedList<string, bool> settingWindowsForm = new SortedList<string, bool>();
        public static SortedList<string, bool> checkboxes = new SortedList<string, bool>();
        public static SortedList<string, SortedList<float, int>> steppers_settings = new SortedList<string, SortedList<float, int>>();
        public static SortedList<string, matrix> lightBits_matrix_info = new SortedList<string, matrix>();
        public static SortedList<int, lightBits> lightBits_list = new SortedList<int, lightBits>();
        public static SortedList<string, SortedList<int, lightBitsMatrix>> lightBits_matrix_function_list = new SortedList<string, SortedList<int, lightBitsMatrix>>();
        public static SortedList<string, SevenSegms> sevenSegms = new SortedList<string, SevenSegms>();
        public static SortedList<int, bcdDecoder> bcd_decoder_list = new SortedList<int, bcdDecoder>();
        /// <summary>
        /// Stays empty until a load succeeds; a missing or unreadable file leaves it unchanged.
        /// Form1_FormClosing saves it as the file to reload at the next start.
        /// </summary>
        public static string lastSettingFileLoad = "";

        /// <summary>
        /// The most recently constructed window. Displaynotify writes through it, so it needs a
        /// Form1 to exist first.
        /// </summary>
        static Form1 mainForm;

        public Form1()
        {
            InitializeComponent();
            // Set only after InitializeComponent, so notifyLabel already exists when Displaynotify
            // uses it.
            mainForm = this;
        }

        /// <summary>
        /// Fills the port choice, and loads again the settings file loaded in the last run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            portComboBox.Items.AddRange(SerialClass.Instance.listSerialPort().ToArray());
            // An empty string means no file is remembered. The reload runs before the window is
            // shown, and it sets the checkboxes as well as the tables.
            if (Settings.Default.lastSettingFile != "")
                saveAndLoadSettings.loadSettings(this, Settings.Default.lastSettingFile);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.lastSettingFile = lastSettingFileLoad;
            // Mono saves a setting that was never assigned as empty, which would make SerialSpeed
            // unreadable at the next start.
            Settings.Default.SerialSpeed = Settings.Default.SerialSpeed;
            Settings.Default.Save();
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            saveAndLoadSettings.loadSettings(this);
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            saveAndLoadSettings.saveSettings(this);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            if (SerialClass.Instance.openAllPorts(serial_settings))
                Displaynotify("Serial ports opened");
            else
                Displaynotify("Unable to open the serial ports: set a port for a module first, or check that it is free");
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            if (SerialClass.Instance.closeAllOpenedPorts())
                Displaynotify("Serial ports closed");
            else
                Displaynotify("Serial ports not closed: none was open, or one could not be closed");
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            // Only queues the text; serialTimer_Tick writes it later, and a repeat of a command
            // that is already queued is not added.
            SerialClass.Instance.addBuffer((string)portComboBox.SelectedItem, commandTextBox.Text);
        }

        /// <summary>
        /// Sends the oldest queued command on each tick.
        /// </summary>
        private void serialTimer_Tick(object sender, EventArgs e)
        {
            // The designer sets no Interval, so the Windows Forms default of 100 ms applies: at
            // most ten queued commands are sent each second.
            SerialClass.Instance.serialWriteDataUsingBuffer();
        }

        private void cacheGaugesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            cacheGauges = cacheGaugesCheckBox.Checked;
        }

        private void cacheDisplaysCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            cacheDisplays = cacheDisplaysCheckBox.Checked;
        }

        private void cacheLightbitsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            cacheLightbits = cacheLightbitsCheckBox.Checked;
        }

        private void cacheMatrixCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            cacheMatrix = cacheMatrixCheckBox.Checked;
        }

        private void cache7SegmentsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            cache7Segments = cache7SegmentsCheckBox.Checked;
        }

        /// <summary>
        /// Shows a notice to the user on the status line of the main window.
        /// </summary>
        public static void Displaynotify(string text)
        {
            // Throws a NullReferenceException if no Form1 has been constructed, since mainForm is
            // still null.
            mainForm.notifyLabel.Text = text;
        }
    }
}
