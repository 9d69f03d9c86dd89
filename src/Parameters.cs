namespace F4ToArduino
{
    /// <summary>
    /// The saved settings file: each field holds the JSON of one of Form1's tables.
    /// </summary>
    public class Parameters
    {
        public string ModuleTypeOf;
        public string serial_settings;
        public string module_pins;
        public string steppers_settings;
        public string steppers_speed_accell;
        public string checkboxes;
        public string steppers_steps;
        public string display_model;
        public string lightBits_settings;
        public string lightBits_matrix_info;
        public string lightBits_matrix_function_list;
        public string bcdDecoder;
        public string sevenSegments;
        public string sevenDigitsStates;
    }
}
