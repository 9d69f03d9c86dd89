/*
 * Saves and restores the application's setup. Each of Form1's shared collections becomes a JSON
 * string, the strings become fields of one Parameters object, and that object is stored as XML.
 * Loading reads the XML with XmlSerializer, then decodes each JSON field back into the
 * collections. The states of CheckBoxes placed directly on the main tab pages are gathered into
 * Form1.checkboxes before saving, and put back on the same controls, matched by Name, after
 * loading. Both methods expect the calling form to be a Form1.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using SerialBMSPelnerix;
using F4ToArduino.class1;
using static SerialBMSPelnerix.Form1;

namespace F4ToArduino
{

    public class saveAndLoadSettings
    {
        /// <summary>
        /// With lastSettingFile set, that path is loaded without asking; otherwise the user picks a
        /// file. A missing file, a file that is not a setup or a cancelled dialog only shows a
        /// notice and leaves the current settings untouched.
        /// </summary>
        public static void loadSettings(Form callingForm, string lastSettingFile = null)
        {
            Form1 myCallingForm = callingForm as Form1;

            string filename = null;
            if (lastSettingFile != null)
            {
                if (File.Exists(lastSettingFile))
                {
                    filename = lastSettingFile;
                }
                else
                    Form1.Displaynotify("File not exist ...");
            }
            else
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "XML Files|*.xml";
                dialog.Title = "Please select an XML backup file to load ...";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string input_filename = dialog.FileName;
                    if (File.Exists(input_filename))
                    {
                        filename = input_filename;
                    }
                    else
                        Form1.Displaynotify("File not exist ...");
                }
                else
                    Form1.Displaynotify("Unable to load the file ...");
            }
            if (filename != null)
            {
                XmlSerializer xml_serializer = new XmlSerializer(typeof(Parameters));
                Parameters savedParameters;
                // XmlSerializer reports malformed XML, or XML that does not match Parameters, as
                // InvalidOperationException, which is handled as a notice. Other errors, such as a
                // file that cannot be opened, are not caught here.
                try
                {
                    using (FileStream reading_filestream = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                        savedParameters = (Parameters)xml_serializer.Deserialize(reading_filestream);
                }
                catch (InvalidOperationException)
                {
                    Form1.Displaynotify("Unable to load the file ...");
                    return;
                }
                // Nothing is cleared until the file has been read, so a failed pick or a file
                // that is not a setup keeps the current setup.
                lightBits_list.Clear();
                // Only lightBits_list keeps its object and is refilled below. serial_settings and
                // the other decoded collections are replaced by new objects from the JSON.
                serial_settings.Clear();
                // The path is recorded as soon as the XML is read, before any JSON field is
                // decoded.
                lastSettingFileLoad = filename;

                ModuleTypeOf      = JsonConvert.DeserializeObject<SortedList<string, string>>(savedParameters.ModuleTypeOf);
                serial_settings   = JsonConvert.DeserializeObject<SortedList<string, string>>(savedParameters.serial_settings);
                module_pins       = JsonConvert.DeserializeObject<SortedList<string, int[]>>(savedParameters.module_pins);
                steppers_settings = JsonConvert.DeserializeObject<SortedList<string, SortedList<float, int>>>(savedParameters.steppers_settings);
                steppers_speed_accell = JsonConvert.DeserializeObject<SortedList<string, int[]>>(savedParameters.steppers_speed_accell);
                checkboxes        = JsonConvert.DeserializeObject<SortedList<string, bool>>(savedParameters.checkboxes);
                steppers_steps    = JsonConvert.DeserializeObject<SortedList<string, int>>(savedParameters.steppers_steps);
                display_model     = JsonConvert.DeserializeObject<SortedList<string, string>>(savedParameters.display_model);
                // The next five fields are decoded only when present in the file. When one is
                // absent, its collection keeps whatever it held before the load.
                if (savedParameters.sevenDigitsStates != null)
                    bcd_digit_state     = JsonConvert.DeserializeObject<SortedList<string,int>>(savedParameters.sevenDigitsStates);
                if (savedParameters.lightBits_matrix_info != null)
                    lightBits_matrix_info     = JsonConvert.DeserializeObject<SortedList<string, matrix>>(savedParameters.lightBits_matrix_info);
                if (savedParameters.lightBits_matrix_function_list != null)
                    lightBits_matrix_function_list = JsonConvert.DeserializeObject<SortedList<string, SortedList<int, lightBitsMatrix>>>(savedParameters.lightBits_matrix_function_list);
                if (savedParameters.sevenSegments != null)
                    sevenSegms = JsonConvert.DeserializeObject<SortedList<string, SevenSegms>>(savedParameters.sevenSegments);
                if (savedParameters.bcdDecoder != null)
                    bcd_decoder_list = JsonConvert.DeserializeObject<SortedList<int, bcdDecoder>>(savedParameters.bcdDecoder);
                // Light bits are decoded into a temporary list, then copied entry by entry into
                // lightBits_list.
                SortedList<int, lightBits> savedLightBits = JsonConvert.DeserializeObject<SortedList<int, lightBits>>(savedParameters.lightBits_settings);

                foreach (KeyValuePair<int, lightBits> lightbitItem in savedLightBits)
                {
                    // Only ComPort, Pin and PinFunction are carried into each new lightBits, under
                    // the same key. The Clear above means no key can clash.
                    lightBits my_lightBits = new lightBits();
                    my_lightBits.ComPort = savedLightBits[lightbitItem.Key].ComPort;
                    my_lightBits.Pin = savedLightBits[lightbitItem.Key].Pin;
                    my_lightBits.PinFunction = savedLightBits[lightbitItem.Key].PinFunction;
                    lightBits_list.Add(lightbitItem.Key,my_lightBits);
                }

                // The saved states go back on the CheckBoxes placed directly on a tab page, which
                // also sets the cache flags they drive.
                foreach (TabPage tabPage in myCallingForm.MainTab.TabPages)
                {
                    // Controls nested inside panels or group boxes on a page are not reached
                    // through tabPage.Controls. A box whose name is missing from the file keeps
                    // its current state.
                    foreach (CheckBox ck in tabPage.Controls.OfType<CheckBox>())
                    {
                        if (checkboxes.ContainsKey(ck.Name))
                            ck.Checked = checkboxes[ck.Name];
                    }
                }

                Form1.Displaynotify("Configuration successfully loaded from " + filename);
            }
        }
        public void setSerialValue()
        {
        }
        public void setCheckboxChecked()
        {
        }
        public static void saveSettings(Form callingForm)
        {
            Form1 myCallingForm = callingForm as Form1;
            try
            {
                string Extension;
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "XML Files|*.xml";
                dialog.Title = "Please define the name of the backup file ...";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string filename = dialog.FileName;
                    Parameters p = new Parameters();
                    // The list is rebuilt from the current controls on every save, so entries for
                    // boxes no longer on a page are dropped.
                    Form1.checkboxes.Clear();
                    TabControl.TabPageCollection tabPages = myCallingForm.MainTab.TabPages;

                    foreach (TabPage tabPage in tabPages)
                    {
                        foreach (CheckBox ck in tabPage.Controls.OfType<CheckBox>())
                        {
                            checkboxes.Add(ck.Name, ck.Checked);
                        }
                    }
                    // Each collection is stored as its own JSON string, and loadSettings reads
                    // them back by the same Parameters fields, so both methods must change
                    // together. lightBits_list is stored under lightBits_settings, and
                    // bcd_digit_state under sevenDigitsStates.
                    p.steppers_settings = JsonConvert.SerializeObject(steppers_settings);
                    p.serial_settings = JsonConvert.SerializeObject(serial_settings);
                    p.module_pins = JsonConvert.SerializeObject(module_pins);
                    p.steppers_speed_accell = JsonConvert.SerializeObject(steppers_speed_accell);
                    p.checkboxes = JsonConvert.SerializeObject(checkboxes);
                    p.steppers_steps = JsonConvert.SerializeObject(steppers_steps);
                    p.display_model = JsonConvert.SerializeObject(display_model);
                    p.lightBits_settings = JsonConvert.SerializeObject(lightBits_list);
                    p.ModuleTypeOf = JsonConvert.SerializeObject(ModuleTypeOf);
                    p.lightBits_matrix_info = JsonConvert.SerializeObject(lightBits_matrix_info);
                    p.lightBits_matrix_function_list = JsonConvert.SerializeObject(lightBits_matrix_function_list);
                    p.bcdDecoder = JsonConvert.SerializeObject(bcd_decoder_list);
                    p.sevenSegments = JsonConvert.SerializeObject(sevenSegms);
                    p.sevenDigitsStates = JsonConvert.SerializeObject(bcd_digit_state);

                    // The test is exact and case-sensitive: "setup" becomes "setup.xml", and
                    // "setup.XML" becomes "setup.XML.xml".
                    Extension = Path.GetExtension(filename);

                    if (Extension != ".xml")
                        filename += ".xml";

                    // Any exception from this call, or from anything earlier in the try, is shown
                    // in a message box, and the saved notice is not displayed.
                    SaveXML.SaveData(p, filename);
                    Form1.Displaynotify("Configuration saved here ! " + filename);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
