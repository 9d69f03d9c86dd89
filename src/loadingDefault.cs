/*
 * Fills the static lookup tables on Form1 with starting values for every module the program
 * drives: 14 stepper gauges, 3 displays, 5 lamp matrices and 5 seven-segment groups. The module
 * name is the key that links the tables. A stepper such as "rpm" gets an entry in the type map,
 * the zeroed value map, the serial map, the pin map, the speed map, the step-count map, the
 * window-flag map and the value-to-step curve map. Constructing loadingDefault runs all twelve
 * fill methods once, and none of them reads what another wrote. The lamp tables map labelled flag
 * names to hexadecimal mask strings.
 */
using SerialBMSPelnerix;
using F4ToArduino.class1;

namespace F4ToArduino
{
    /// <summary>
    /// Declares no fields. Its whole effect lands in Form1's shared static collections, so the
    /// instance holds nothing once the constructor returns.
    /// </summary>
    class loadingDefault
    {

        /// <summary>
        /// Calls every fill method exactly once. Each call adds entries rather than replacing them,
        /// so these keys must not already be in the tables. Running the constructor again would add
        /// the same keys a second time, and the outcome would depend on how Form1's collections
        /// handle a repeated key.
        /// </summary>
        public loadingDefault()
        {
            setModuleTypeOf();
            setDisplayList();
            setDefautFalconValues();
            setDefaultSteppersSettings();
            setDefaultSerial();
            setModulesPins();
            setSteppersSpeedAccell();
            setSteperSteps();
            setWindowForm();
           
            setDisplayModel();
            setLightBitsFunction();
            setLightBitMatrix();
        }

        /// <summary>
        /// Tags each module name with its kind: "stepper", "display", "matrix" or "sevenseg". These
        /// 27 names are the same set that setDefaultSerial gives a serial entry, so when a module
        /// is added or renamed, both lists need the change.
        /// </summary>
        public static void setModuleTypeOf()
        {
            Form1.ModuleTypeOf.Add("aft", "stepper");
            Form1.ModuleTypeOf.Add("epu", "stepper");
            Form1.ModuleTypeOf.Add("ftit", "stepper");
            Form1.ModuleTypeOf.Add("fwd", "stepper");
            Form1.ModuleTypeOf.Add("hyd_press_a", "stepper");
            Form1.ModuleTypeOf.Add("hyd_press_b", "stepper");
            Form1.ModuleTypeOf.Add("noz", "stepper");
            Form1.ModuleTypeOf.Add("oil", "stepper");
            Form1.ModuleTypeOf.Add("rpm", "stepper");
            Form1.ModuleTypeOf.Add("yaw", "stepper");
            Form1.ModuleTypeOf.Add("pitch", "stepper");
            Form1.ModuleTypeOf.Add("roll", "stepper");
            Form1.ModuleTypeOf.Add("cabinAlt", "stepper");
            Form1.ModuleTypeOf.Add("oxygen", "stepper");
            // Only these three names are tagged "display". They are also the only keys used by
            // setDisplayList and setDisplayModel and the only non-stepper keys in setModulesPins.
            Form1.ModuleTypeOf.Add("ded", "display");
            Form1.ModuleTypeOf.Add("ffi", "display");
            Form1.ModuleTypeOf.Add("pfl", "display");
            // Here and in the serial map the matrices carry the "Matrix_" prefix.
            // setLightBitMatrix keys the same five matrices by the bare letters "A" to "E".
            Form1.ModuleTypeOf.Add("Matrix_A", "matrix");
            Form1.ModuleTypeOf.Add("Matrix_B", "matrix");
            Form1.ModuleTypeOf.Add("Matrix_C", "matrix");
            Form1.ModuleTypeOf.Add("Matrix_D", "matrix");
            Form1.ModuleTypeOf.Add("Matrix_E", "matrix");
            // Seven-segment names start with "7_" here. setWindowForm uses different spellings
            // such as "7segmsUHF_CHAN", so a lookup has to use the exact string of the table it
            // reads.
            Form1.ModuleTypeOf.Add("7_uhf_chan", "sevenseg");
            Form1.ModuleTypeOf.Add("7_uhf_freq", "sevenseg");
            Form1.ModuleTypeOf.Add("7_fuel", "sevenseg");
            Form1.ModuleTypeOf.Add("7_chaff", "sevenseg");
            Form1.ModuleTypeOf.Add("7_flares", "sevenseg");
        }

        /// <summary>
        /// Starts each of the three display modules with an empty string array, so a lookup by
        /// display name finds an entry with zero elements.
        /// </summary>
        public static void setDisplayList()
        {
            Form1.displays_list.Add("ded", new string[] { });
            Form1.displays_list.Add("ffi", new string[] { });
            Form1.displays_list.Add("pfl", new string[] { });
        }

        /// <summary>
        /// Gives each of the 14 stepper modules a starting value of 0 in dataSend. Displays,
        /// matrices and seven-segment modules get no entry in this table.
        /// </summary>
        public static void setDefautFalconValues()
        {
            Form1.dataSend.Add("aft", 0);
            Form1.dataSend.Add("epu", 0);
            Form1.dataSend.Add("ftit", 0);
            Form1.dataSend.Add("fwd", 0);
            Form1.dataSend.Add("hyd_press_a", 0);
            Form1.dataSend.Add("hyd_press_b", 0);
            Form1.dataSend.Add("noz", 0);
            Form1.dataSend.Add("oil", 0);
            Form1.dataSend.Add("rpm", 0);
            Form1.dataSend.Add("yaw", 0);
            Form1.dataSend.Add("pitch", 0);
            Form1.dataSend.Add("roll", 0);
            Form1.dataSend.Add("cabinAlt", 0);
            Form1.dataSend.Add("oxygen", 0);
        }

        /// <summary>
        /// Gives all 27 modules from setModuleTypeOf an empty string as their serial setting. Until
        /// another part of the program stores a value, a lookup by any module name finds the key
        /// and returns the empty string.
        /// </summary>
        public static void setDefaultSerial()
        {
            Form1.serial_settings.Add("aft", "");
            Form1.serial_settings.Add("epu", "");
            Form1.serial_settings.Add("ftit", "");
            Form1.serial_settings.Add("fwd", "");
            Form1.serial_settings.Add("hyd_press_a", "");
            Form1.serial_settings.Add("hyd_press_b", "");
            Form1.serial_settings.Add("noz", "");
            Form1.serial_settings.Add("oil", "");
            Form1.serial_settings.Add("rpm", "");
            Form1.serial_settings.Add("yaw", "");
            Form1.serial_settings.Add("pitch", "");
            Form1.serial_settings.Add("roll", "");
            Form1.serial_settings.Add("cabinAlt", "");
            Form1.serial_settings.Add("oxygen", "");
            Form1.serial_settings.Add("ded", "");
            Form1.serial_settings.Add("ffi", "");
            Form1.serial_settings.Add("pfl", "");
            Form1.serial_settings.Add("Matrix_A", "");
            Form1.serial_settings.Add("Matrix_B", "");
            Form1.serial_settings.Add("Matrix_C", "");
            Form1.serial_settings.Add("Matrix_D", "");
            Form1.serial_settings.Add("Matrix_E", "");
            Form1.serial_settings.Add("7_uhf_chan", "");
            Form1.serial_settings.Add("7_uhf_freq", "");
            Form1.serial_settings.Add("7_fuel", "");
            Form1.serial_settings.Add("7_chaff", "");
            Form1.serial_settings.Add("7_flares", "");
        }

        /// <summary>
        /// Every stepper gets the four pins 0, 1, 2 and 3, and every display gets the five pins 52,
        /// 51, 10, 9 and 8, in that order. All modules of one kind start with identical pin
        /// numbers. Matrices and seven-segment modules get no entry here.
        /// </summary>
        public static void setModulesPins()
        {
            Form1.module_pins.Add("aft", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("epu", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("ftit", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("fwd", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("hyd_press_a", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("hyd_press_b", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("noz", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("oil", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("rpm", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("yaw", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("pitch", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("roll", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("cabinAlt", new int[] { 0, 1, 2, 3 });
            Form1.module_pins.Add("oxygen", new int[] { 0, 1, 2, 3 });
            // Each line builds its own array. Changing an element of the "ded" array in place
            // therefore leaves the "ffi" and "pfl" arrays as they were.
            Form1.module_pins.Add("ded", new int[] { 52, 51, 10, 9, 8 });
            Form1.module_pins.Add("ffi", new int[] { 52, 51, 10, 9, 8 });
            Form1.module_pins.Add("pfl", new int[] { 52, 51, 10, 9, 8 });
        }

        /// <summary>
        /// Stores a two-element array for each of the 14 steppers, both elements 1000. Each line
        /// creates a separate array, so editing one stepper's pair does not touch another's.
        /// </summary>
        public static void setSteppersSpeedAccell()
        {
            Form1.steppers_speed_accell.Add("aft", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("epu", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("ftit", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("fwd", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("hyd_press_a", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("hyd_press_b", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("noz", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("oil", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("rpm", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("yaw", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("pitch", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("roll", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("cabinAlt", new int[] { 1000, 1000 });
            Form1.steppers_speed_accell.Add("oxygen", new int[] { 1000, 1000 });
        }

        /// <summary>
        /// Sets a boolean to false for 28 keys: the 14 stepper and 3 display modules, four
        /// "lightbits" names, six seven-segment names and "ArduinoFlash". The lamp matrices have no
        /// key of their own; the only matrix-related keys are the three starting with
        /// "lightbits_matrix".
        /// </summary>
        public static void setWindowForm()
        {
            Form1.settingWindowsForm.Add("aft",false);
            Form1.settingWindowsForm.Add("epu", false);
            Form1.settingWindowsForm.Add("ftit", false);
            Form1.settingWindowsForm.Add("fwd", false);
            Form1.settingWindowsForm.Add("hyd_press_a", false);
            Form1.settingWindowsForm.Add("hyd_press_b", false);
            Form1.settingWindowsForm.Add("noz", false);
            Form1.settingWindowsForm.Add("oil", false);
            Form1.settingWindowsForm.Add("rpm", false);
            Form1.settingWindowsForm.Add("yaw", false);
            Form1.settingWindowsForm.Add("pitch", false);
            Form1.settingWindowsForm.Add("roll", false);
            Form1.settingWindowsForm.Add("cabinAlt", false);
            Form1.settingWindowsForm.Add("oxygen", false);
            Form1.settingWindowsForm.Add("ded", false);
            Form1.settingWindowsForm.Add("ffi", false);
            Form1.settingWindowsForm.Add("pfl", false);
            Form1.settingWindowsForm.Add("lightbits", false);
            Form1.settingWindowsForm.Add("lightbits_matrix", false);
            Form1.settingWindowsForm.Add("lightbits_matrix_new_matrix", false);
            Form1.settingWindowsForm.Add("lightbits_matrix_setup", false);
            // None of these six names matches a "7_" module name from setModuleTypeOf, and
            // "7segmsBCD" has no module counterpart at all.
            Form1.settingWindowsForm.Add("7segmsUHF_FREQ", false);
            Form1.settingWindowsForm.Add("7segmsUHF_CHAN", false);
            Form1.settingWindowsForm.Add("7segmFUEL", false);
            Form1.settingWindowsForm.Add("7segmsBCD", false);
            Form1.settingWindowsForm.Add("7segmsCHAFF", false);
            Form1.settingWindowsForm.Add("7segmsFLARES", false);
            Form1.settingWindowsForm.Add("ArduinoFlash", false);
            
        }

        /// <summary>
        /// Gives each of the 14 steppers a step count of 600. That equals the highest step value in
        /// every curve in setDefaultSteppersSettings except ftit, whose curve tops out at 500.
        /// </summary>
        public static void setSteperSteps()
        {
            Form1.steppers_steps.Add("aft",600);
            Form1.steppers_steps.Add("epu", 600);
            Form1.steppers_steps.Add("ftit", 600);
            Form1.steppers_steps.Add("fwd", 600);
            Form1.steppers_steps.Add("hyd_press_a", 600);
            Form1.steppers_steps.Add("hyd_press_b", 600);
            Form1.steppers_steps.Add("noz", 600);
            Form1.steppers_steps.Add("oil", 600);
            Form1.steppers_steps.Add("rpm", 600);
            Form1.steppers_steps.Add("yaw", 600);
            Form1.steppers_steps.Add("pitch", 600);
            Form1.steppers_steps.Add("roll", 600);
            Form1.steppers_steps.Add("cabinAlt", 600);
            Form1.steppers_steps.Add("oxygen", 600);
        }

        /// <summary>
        /// Builds one curve per stepper as a SortedList from a float key to an int step position.
        /// SortedList keeps keys in ascending order whatever order they are written in, and Add
        /// throws if a key repeats, so each key can appear only once per curve. The key ranges
        /// differ widely, from 0 to 5 for oxygen up to 0 to 50000 for cabinAlt.
        /// </summary>
        public static void setDefaultSteppersSettings()
        {
            // The rpm curve is not a straight line. From 0 to 60 it averages 3.5 steps per unit,
            // reaching 210 at 60. From 60 to 65 it gains 30 steps, from 65 to 70 it gains 60, and
            // from 80 to 90 it gains 130, before ending at 600 for key 110.
            Form1.steppers_settings.Add("rpm", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {20,65},
                {40,140},
                {60,210},
                {65,240},
                {70,300},
                {80,360},
                {90,490},
                {100,550},
                {110,600},

            });
            Form1.steppers_settings.Add("noz", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {20,50},
                {40,100},
                {60,300},
                {80,500},
                {100,600},

            });
            // Keys 0 and 2 both map to step 0, so the curve is flat up to 2. From 2 to 12 each
            // unit adds 50 steps: 3 maps to 50 and 12 to 500, which is 100 short of the 600 steps
            // in setSteperSteps.
            Form1.steppers_settings.Add("ftit", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {2,0},
                {3,50},
                {4,100},
                {5,150},
                {6,200},
                {7,250},
                {8,300},
                {9,350},
                {10,400},
                {11,450},
                {12,500},

            });
            // oil uses the same points as noz: 0, 20, 40, 60, 80 and 100 mapped to 0, 50, 100,
            // 300, 500 and 600. The 200-step rise between 40 and 60 is four times the 50-step rise
            // between 0 and 20.
            Form1.steppers_settings.Add("oil", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {20,50},
                {40,100},
                {60,300},
                {80,500},
                {100,600},

            });
            // A two-point curve like fwd maps 0 to 40 onto 0 to 600. The straight line between its
            // points is 15 steps per unit, so 20 lies at 300 on that line; aft below uses the same
            // points.
            Form1.steppers_settings.Add("fwd", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {40,600}
            });
            // cabinAlt spreads 0 to 50000 over 600 steps. That is 0.012 steps per unit, or one
            // step for about every 83 units.
            Form1.steppers_settings.Add("cabinAlt", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {50000,600}
            });
            // oxygen spans only 0 to 5, so the line between its two points rises 120 steps per
            // unit.
            Form1.steppers_settings.Add("oxygen", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {5,600}
            });
            Form1.steppers_settings.Add("aft", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {40,600}
            });
            // The hydraulic curves are steepest in the middle, rising 200 steps per 1000 between
            // 1000 and 3000. They rise 100 per 1000 in the first and last segments, ending at 600
            // for 4000; hyd_press_b below is identical.
            Form1.steppers_settings.Add("hyd_press_a", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {1000,100},
                {2000,300},
                {3000,500},
                {4000,600},

            });
            Form1.steppers_settings.Add("hyd_press_b", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {1000,100},
                {2000,300},
                {3000,500},
                {4000,600},

            });
            // epu maps 0 to 100 onto 0 to 600, which is 6 steps per unit along the line between
            // its two points.
            Form1.steppers_settings.Add("epu", new System.Collections.Generic.SortedList<float, int>
            {
                {0,0},
                {100,600},

            });

            // The keys start below zero: -50 maps to 0, 0 to 300 and 50 to 600. A key of zero
            // therefore sits at 300, half of the 600 steps, leaving equal travel on both sides;
            // roll and yaw below use the same three points.
            Form1.steppers_settings.Add("pitch", new System.Collections.Generic.SortedList<float, int>
            {
                {-50,0},
                {0,300},
                {50,600},

            });

            Form1.steppers_settings.Add("roll", new System.Collections.Generic.SortedList<float, int>
            {
                {-50,0},
                {0,300},
                {50,600},

            });

            Form1.steppers_settings.Add("yaw", new System.Collections.Generic.SortedList<float, int>
            {
                {-50,0},
                {0,300},
                {50,600},

            });

        }

        /// <summary>
        /// Stores a controller model string for each display. ded and pfl share one model and ffi
        /// uses another.
        /// </summary>
        public static void setDisplayModel()
        {

            Form1.display_model.Add("ded", "SSD1322");
            Form1.display_model.Add("ffi", "SSD1306");
            Form1.display_model.Add("pfl", "SSD1322");
        }

        /// <summary>
        /// Builds one matrix with 0 columns, 0 rows, pin start 0 and an empty port string, then
        /// adds it under each of the letters "A" to "E".
        /// </summary>
        public static void setLightBitMatrix()
        {
            matrix settingMatrix = new matrix();
            settingMatrix.Cols = 0;
            settingMatrix.Rows = 0;
            settingMatrix.PinStart = 0;
            settingMatrix.PortCom = "";
            // These keys are bare letters, unlike "Matrix_A" to "Matrix_E" in setModuleTypeOf and
            // setDefaultSerial. A name taken from one of those tables does not find its entry here
            // without adding or removing the prefix.
            Form1.lightBits_matrix_info.Add("A", settingMatrix);
            Form1.lightBits_matrix_info.Add("B", settingMatrix);
            Form1.lightBits_matrix_info.Add("C", settingMatrix);
            Form1.lightBits_matrix_info.Add("D", settingMatrix);
            Form1.lightBits_matrix_info.Add("E", settingMatrix);
        }

        /// <summary>
        /// Fills seven lamp tables, each mapping a "Group : Name" label to a mask written as a
        /// hexadecimal string. Because the masks are strings, they must be converted to numbers
        /// before any bit test. Single-flag entries are powers of two. Tables 1, 2, 4_3 and 4 each
        /// end with an "All...On" entry whose mask combines several flags; tables 5, 6 and 7 have
        /// no such entry.
        /// </summary>
        public static void setLightBitsFunction()
        {
            // The first 32 entries of list_1 each hold one bit, from 0x1 up to 0x80000000,
            // covering every bit of a 32-bit value, followed by the combined entry.
            Form1.lightBits_function_list_1.Add("Misc : MASTERCAUTION", "0x1");
            Form1.lightBits_function_list_1.Add("Brow Lights : TF", "0x2");
            Form1.lightBits_function_list_1.Add("Brow Lights : OXY_BROW", "0x4");
            Form1.lightBits_function_list_1.Add("Brow Lights : EQUIP_HOT", "0x8");
            Form1.lightBits_function_list_1.Add("Brow Lights : ONGROUND", "0x10");
            Form1.lightBits_function_list_1.Add("Brow Lights : ENG_FIRE", "0x20");
            // Some labels end in a space, such as "CONFIG ", "TFR_STBY " and "AllLampBitsOn ". A
            // lookup must use the key exactly as written, trailing space included.
            Form1.lightBits_function_list_1.Add("Brow Lights : CONFIG ", "0x40");
            Form1.lightBits_function_list_1.Add("Brow Lights : HYD", "0x80");
            Form1.lightBits_function_list_1.Add("Brow Lights : Flcs_ABCD", "0x100");
            Form1.lightBits_function_list_1.Add("Brow Lights : FLCS", "0x200");
            Form1.lightBits_function_list_1.Add("Brow Lights : CAN", "0x400");
            Form1.lightBits_function_list_1.Add("Brow Lights : T_L_CFG", "0x800");
            Form1.lightBits_function_list_1.Add("AOA Indexers : AOAAbove", "0x1000");
            Form1.lightBits_function_list_1.Add("AOA Indexers : AOAOn", "0x2000");
            Form1.lightBits_function_list_1.Add("AOA Indexers : AOABelow", "0x4000");
            Form1.lightBits_function_list_1.Add("Refuel/NWS : RefuelRDY", "0x8000");
            Form1.lightBits_function_list_1.Add("Refuel/NWS : RefuelAR", "0x10000");
            Form1.lightBits_function_list_1.Add("Refuel/NWS : RefuelDSC", "0x20000");
            Form1.lightBits_function_list_1.Add("Caution Lights : FltControlSys", "0x40000");
            Form1.lightBits_function_list_1.Add("Caution Lights : LEFlaps", "0x80000");
            Form1.lightBits_function_list_1.Add("Caution Lights : EngineFault", "0x100000");
            Form1.lightBits_function_list_1.Add("Caution Lights : Overheat", "0x200000");
            Form1.lightBits_function_list_1.Add("Caution Lights : FuelLow", "0x400000");
            Form1.lightBits_function_list_1.Add("Caution Lights : Avionics", "0x800000");
            Form1.lightBits_function_list_1.Add("Caution Lights : RadarAlt", "0x1000000");
            Form1.lightBits_function_list_1.Add("Caution Lights : IFF", "0x2000000");
            Form1.lightBits_function_list_1.Add("Caution Lights : ECM", "0x4000000");
            Form1.lightBits_function_list_1.Add("Caution Lights : Hook", "0x8000000");
            Form1.lightBits_function_list_1.Add("Caution Lights : NWSFail", "0x10000000");
            Form1.lightBits_function_list_1.Add("Caution Lights : CabinPress", "0x20000000");
            Form1.lightBits_function_list_1.Add("Caution Lights : AutoPilotOn", "0x40000000");
            Form1.lightBits_function_list_1.Add("Caution Lights : TFR_STBY ", "0x80000000");
            Form1.lightBits_function_list_1.Add("Caution Lights : AllLampBitsOn ", "0xBFFFFFEF");
            // list_2 numbers its bits from 0x1 again. The same mask string therefore names
            // different flags in different tables, and a mask only has meaning together with the
            // table it came from.
            Form1.lightBits_function_list_2.Add("TWP : HandOff", "0x1");
            Form1.lightBits_function_list_2.Add("TWP : Launch", "0x2");
            Form1.lightBits_function_list_2.Add("TWP : ModePriority", "0x4");
            Form1.lightBits_function_list_2.Add("TWP : ModeOpen", "0x4");
            Form1.lightBits_function_list_2.Add("TWP : Naval", "0x8");
            Form1.lightBits_function_list_2.Add("TWP : Unk", "0x10");
            Form1.lightBits_function_list_2.Add("TWP : TgtSep", "0x20");
            Form1.lightBits_function_list_2.Add("EWS : Go", "0x40");
            Form1.lightBits_function_list_2.Add("EWS : NoGo", "0x80");
            Form1.lightBits_function_list_2.Add("EWS : Degr", "0x100");
            Form1.lightBits_function_list_2.Add("EWS : Rdy", "0x200");
            Form1.lightBits_function_list_2.Add("EWS : ChaffLo", "0x400");
            Form1.lightBits_function_list_2.Add("EWS : FlareLo", "0x800");
            Form1.lightBits_function_list_2.Add("AUX TW : AuxSrch", "0x1000");
            Form1.lightBits_function_list_2.Add("AUX TW : AuxAct", "0x2000");
            Form1.lightBits_function_list_2.Add("AUX TW : AuxLow", "0x4000");
            Form1.lightBits_function_list_2.Add("AUX TW : AuxPwr", "0x8000");
            Form1.lightBits_function_list_2.Add("ECM : EcmPwr", "0x10000");
            Form1.lightBits_function_list_2.Add("ECM : EcmFail", "0x20000");
            Form1.lightBits_function_list_2.Add("Caution Lights : FwdFuelLow", "0x40000");
            Form1.lightBits_function_list_2.Add("Caution Lights : AftFuelLow", "0x80000");
            Form1.lightBits_function_list_2.Add("Caution Lights : EPUOn", "0x100000");
            Form1.lightBits_function_list_2.Add("Caution Lights : JFSOn", "0x200000");
            Form1.lightBits_function_list_2.Add("Caution panel : SEC", "0x400000");
            Form1.lightBits_function_list_2.Add("Caution panel : OXY_LOW", "0x800000");
            Form1.lightBits_function_list_2.Add("Caution panel : PROBEHEAT", "0x1000000");
            Form1.lightBits_function_list_2.Add("Caution panel : SEAT_ARM", "0x2000000");
            Form1.lightBits_function_list_2.Add("Caution panel : BUC", "0x4000000");
            Form1.lightBits_function_list_2.Add("Caution panel : FUEL_OIL_HOT", "0x8000000");
            Form1.lightBits_function_list_2.Add("Caution panel : ANTI_SKID", "0x10000000");
            Form1.lightBits_function_list_2.Add("Caution panel : TFR_ENGAGED", "0x20000000");
            Form1.lightBits_function_list_2.Add("Caution panel : GEARHANDLE", "0x40000000");
            Form1.lightBits_function_list_2.Add("Caution panel : ENGINE", "0x80000000");
            Form1.lightBits_function_list_2.Add("AllLampBits2On", "0xFFFFF03F");
            // list_4_3 holds single-bit flags up to 0x1000000, then a combined entry.
            Form1.lightBits_function_list_4_3.Add("Elec panel : FlcsPmg", "0x1");
            Form1.lightBits_function_list_4_3.Add("Elec panel : MainGen", "0x2");
            Form1.lightBits_function_list_4_3.Add("Elec panel : StbyGen", "0x4");
            Form1.lightBits_function_list_4_3.Add("Elec panel : EpuGen", "0x8");
            Form1.lightBits_function_list_4_3.Add("Elec panel : EpuPmg", "0x10");
            Form1.lightBits_function_list_4_3.Add("Elec panel : ToFlcs", "0x20");
            Form1.lightBits_function_list_4_3.Add("Elec panel : FlcsRly", "0x40");
            Form1.lightBits_function_list_4_3.Add("Elec panel : BatFail", "0x80");
            Form1.lightBits_function_list_4_3.Add("EPU panel : Hydrazine", "0x100");
            Form1.lightBits_function_list_4_3.Add("EPU panel : Air", "0x200");
            Form1.lightBits_function_list_4_3.Add("Caution panel : Elec_Fault", "0x400");
            Form1.lightBits_function_list_4_3.Add("Caution panel : Lef_Fault", "0x800");
            Form1.lightBits_function_list_4_3.Add("Caution panel : OnGround", "0x1000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : FlcsBitRun", "0x2000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : FlcsBitFail", "0x4000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : DbuWarn", "0x8000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : NoseGearDown", "0x10000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : LeftGearDown", "0x20000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : RightGearDown", "0x40000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : ParkBrakeOn", "0x100000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : Power_Off", "0x200000");
            Form1.lightBits_function_list_4_3.Add("Caution panel : cadc", "0x400000");
            Form1.lightBits_function_list_4_3.Add("Left Aux console : SpeedBrake", "0x800000");
            Form1.lightBits_function_list_4_3.Add("TWP : SysTest", "0x1000000");
            Form1.lightBits_function_list_4_3.Add("AllLampBits3On", "0x0147EFFF");
            // Masks in this table and the ones below are written with a leading zero, as in
            // "0x01". They convert to the same numbers as "0x1" but differ as strings, so compare
            // them only after conversion.
            Form1.lightBits_function_list_4.Add("HsiBits : ToTrue", "0x01");
            Form1.lightBits_function_list_4.Add("HsiBits : IlsWarning", "0x02");
            Form1.lightBits_function_list_4.Add("HsiBits : CourseWarning", "0x04");
            Form1.lightBits_function_list_4.Add("HsiBits : Init", "0x08");
            Form1.lightBits_function_list_4.Add("HsiBits : TotalFlags", "0x10");
            Form1.lightBits_function_list_4.Add("HsiBits : ADI_OFF", "0x20");
            Form1.lightBits_function_list_4.Add("HsiBits : ADI_AUX", "0x40");
            Form1.lightBits_function_list_4.Add("HsiBits : ADI_GS", "0x80");
            Form1.lightBits_function_list_4.Add("HsiBits : ADI_LOC", "0x100");
            Form1.lightBits_function_list_4.Add("HsiBits : HSI_OFF", "0x200");
            Form1.lightBits_function_list_4.Add("HsiBits : BUP_ADI_OFF", "0x400");
            Form1.lightBits_function_list_4.Add("HsiBits : VVI", "0x800");
            Form1.lightBits_function_list_4.Add("HsiBits : AOA", "0x1000");
            Form1.lightBits_function_list_4.Add("HsiBits : AVTR", "0x2000");
            Form1.lightBits_function_list_4.Add("HsiBits : OuterMarker", "0x4000");
            Form1.lightBits_function_list_4.Add("HsiBits : MiddleMarker", "0x8000");
            Form1.lightBits_function_list_4.Add("HsiBits : FromTrue", "0x10000");
            // Flying uses the top bit 0x80000000, far above the preceding single flags, which stop
            // at 0x10000.
            Form1.lightBits_function_list_4.Add("HsiBits : Flying", "0x80000000");
            Form1.lightBits_function_list_4.Add("AllLampHsiBitsOn", "0xE000");
            // list_5 holds two flags and list_6 holds seven, from 0x01 to 0x40. Neither table has
            // a combined entry.
            Form1.lightBits_function_list_5.Add("AltBits : CalType", "0x01");
            Form1.lightBits_function_list_5.Add("AltBits : PneuFlag", "0x02");
            Form1.lightBits_function_list_6.Add("PowerBits : BusPowerBattery", "0x01");
            Form1.lightBits_function_list_6.Add("PowerBits : BusPowerEmergency", "0x02");
            Form1.lightBits_function_list_6.Add("PowerBits : BusPowerEssential", "0x04");
            Form1.lightBits_function_list_6.Add("PowerBits : BusPowerNonEssential", "0x08");
            Form1.lightBits_function_list_6.Add("PowerBits : MainGenerator", "0x10");
            Form1.lightBits_function_list_6.Add("PowerBits : StandbyGenerator", "0x20");
            Form1.lightBits_function_list_6.Add("PowerBits : JetFuelStarter", "0x40");
            // Several blink labels reuse names from other tables but with different masks.
            // OuterMarker is 0x01 here but 0x4000 in list_4, and EPUOn is 0x200 here but 0x100000
            // in list_2. This follows from each table numbering its bits from 0x01.
            Form1.lightBits_function_list_7.Add("blinkBits : OuterMarker", "0x01");
            Form1.lightBits_function_list_7.Add("blinkBits : MiddleMarker", "0x02");
            Form1.lightBits_function_list_7.Add("blinkBits : PROBEHEAT", "0x04");
            Form1.lightBits_function_list_7.Add("blinkBits : AuxSrch", "0x08");
            Form1.lightBits_function_list_7.Add("blinkBits : Launch", "0x10");
            Form1.lightBits_function_list_7.Add("blinkBits : PriMode", "0x20");
            Form1.lightBits_function_list_7.Add("blinkBits : Unk", "0x40");
            Form1.lightBits_function_list_7.Add("blinkBits : Elec_Fault", "0x80");
            Form1.lightBits_function_list_7.Add("blinkBits : OXY_BROW", "0x100");
            Form1.lightBits_function_list_7.Add("blinkBits : EPUOn", "0x200");
            Form1.lightBits_function_list_7.Add("blinkBits : JFSOn_Slow", "0x400");
            Form1.lightBits_function_list_7.Add("blinkBits : JFSOn_Fast", "0x800");
        }
    }
}
