/*
 * Keeps one shared set of open serial ports, keyed by port name, and writes text commands to them.
 * Port names come from the system when the single instance is built. openAllPorts opens each of
 * those names that appears as a value in the given settings, then sends a bare carriage return on
 * it. serialWriteData writes one command per call and can skip a value equal to the last one
 * written for that port and parameter, using Form1's cache and flags. Commands can also be queued
 * in Form1.serialBuffer and drained one at a time by serialWriteDataUsingBuffer.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using SerialBMSPelnerix;

namespace F4ToArduino
{
    public sealed class SerialClass
    {
        private static SerialClass instance = null;
        private static readonly object padlock = new object();

        /// <summary>
        /// Static, so log lines from Dbg build up here for the life of the process; nothing in this
        /// class clears it.
        /// </summary>
        static System.Text.StringBuilder logData = new System.Text.StringBuilder();
        readonly List<string> serial_port_list = new List<string>();
        /// <summary>
        /// Holds the ports that closed during _closeAllOpenedPorts; they are removed from
        /// _serialPort after that loop, because a SortedList cannot be changed while it is being
        /// enumerated.
        /// </summary>
        readonly List<string> readyToremove_serialPort = new List<string>();
        /// <summary>
        /// A name is present from the moment openSerialPortCom creates its SerialPort, and
        /// serialWriteData refuses any port not found here.
        /// </summary>
        readonly SortedList<string, SerialPort> _serialPort = new SortedList<string, SerialPort>();
        /// <summary>
        /// Replaced by openAllPorts; only its values are read, as the names of the ports to open.
        /// </summary>
        SortedList<string, string>  serial_settings = new SortedList<string, string>();

        SerialClass()
        {
            getAvailablePorts();
        }

        /// <summary>
        /// The port and command are joined as one "port#command" string, so sending the same
        /// command to the same port again before it goes out queues it only once.
        /// </summary>
        public void addBuffer(string comPort, string command)
        {
            var concatSerialCommand = comPort + "#" + command;
            if (!Form1.serialBuffer.Contains(concatSerialCommand))
            {
                Form1.serialBuffer.Add(concatSerialCommand);
            }
        }
        public List<string> listSerialPort()
        {
            return serial_port_list;
        }
        public SortedList<string,SerialPort> listOpenedPorts()
        {
            return _serialPort;
        }

        public bool openAllPorts(SortedList<string, string> set)
        {
            serial_settings = set;
            return openAllSerialPorts();
        }
        public bool closeAllOpenedPorts()
        {
            return _closeAllOpenedPorts();
        }

        /// <summary>
        /// Returns true when the data is written or skipped as unchanged, and false when the port
        /// is not open or the write throws. A value is skipped only when the port already has a
        /// cache, the parameter does not start with "setup_", its prefix's Form1 flag is on and the
        /// cached value equals data. Example: with cache7Segments on and "12" last sent for
        /// "seg_1", a second "12" is skipped, while "13" is written and cached.
        /// </summary>
        public bool serialWriteData(string comPort,string parameter, string data)
        {
            bool unchanged = false;
            if (_serialPort.Count == 0)
            {
                Dbg("All Ports coms are closed");
                return false;
            }

            if (!_serialPort.ContainsKey(comPort))
            {
                Dbg(comPort + " closed");
                return false;
            }

            try
            {
                if (Form1.serial_cache.ContainsKey(comPort))
                {
                    if (!parameter.StartsWith("setup_"))
                    {
                        if ((parameter.StartsWith("lightbit") && Form1.cacheLightbits) ||
                            (parameter.StartsWith("matrix") && Form1.cacheMatrix) ||
                            (parameter.StartsWith("seg_") && Form1.cache7Segments) ||
                            (parameter.StartsWith("setstep_") && Form1.cacheGauges) ||
                            (parameter.StartsWith("display_") && Form1.cacheDisplays))
                        {
                            if (Form1.serial_cache[comPort].ContainsKey(parameter))
                            {
                                // A value equal to the last one sent is not written again.
                                if (Form1.serial_cache[comPort][parameter] == data)
                                {
                                    unchanged = true;
                                }
                            }
                        }
                        else
                        {
                            // Not filtered we send fo sure
                        }
                    }
                    else
                    {
                        // Always send "Setup Data"
                    }
                }
                else
                {
                    // The first write to a port creates its cache and is always sent, whatever the
                    // flags.
                    Form1.serial_cache.Add(comPort, new System.Collections.Generic.Dictionary<string, string>());
                }
                if (!unchanged)
                {
                    // Surrounding whitespace is trimmed and one carriage return ends the command.
                    // The "\r" sent by openSerialPortCom trims to an empty string, so only the
                    // terminator goes out.
                    _serialPort[comPort].Write(data.Trim() + "\r");
                    Dbg(comPort + "==>" + data);
                    // The untrimmed data is cached, so later comparisons use what the caller
                    // passed rather than what went on the wire.
                    Form1.serial_cache[comPort][parameter] = data;
                } else
                {
                    // Unchanged so do nothing
                }
                return true;
            }
            catch (Exception ex)
            {
                Dbg("Impossible d'envoyer sur le port " + comPort + " " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends at most one queued command per call, starting from the oldest, and removes it only
        /// when the write succeeds. Parameter "buffer" matches no cached prefix, so it is never
        /// skipped as a repeat.
        /// </summary>
        public bool serialWriteDataUsingBuffer()
        {
            // Returning right after RemoveAt keeps the index valid. An entry whose write fails
            // stays queued, and the next entry is tried.
            for (int i = 0; i < Form1.serialBuffer.Count; i++)
            {
                string serialwrite = Form1.serialBuffer[i];
                // The port name is the text before the first '#', as joined by addBuffer.
                string[] pieces = serialwrite.Split('#');

                string serialPort = pieces[0];
                string dataToSend = pieces[1];

                if (serialWriteData(serialPort, "buffer", dataToSend))
                {
                    Form1.serialBuffer.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        private bool _closeAllOpenedPorts()
        {
            if (_serialPort.Count == 0) return false;

            readyToremove_serialPort.Clear();
            foreach (var keyValuePair in _serialPort)
            {
                // A port that is not open or fails to close stays in _serialPort, which makes the
                // method return false. Its cache entry is dropped either way.
                closeSerialPortCom(keyValuePair.Key);
                Form1.serial_cache.Remove(keyValuePair.Key);
            }
            foreach (string value in readyToremove_serialPort)
            {
                _serialPort.Remove(value);
            }
            readyToremove_serialPort.Clear();
            if (_serialPort.Count == 0)
            {
                return true;
            }
            return false;
        }

        private bool openAllSerialPorts()
        {
            // Ouvre tous les ports seriels que l'on retrouve sur l'utilisateur
            var OnePortIsOpened = false;
            // Ports are tried in the order of the system list. The first one that fails to open
            // ends the call with false, and ports opened before it stay open.
            for (var i = 0; i < serial_port_list.Count; i++)
            {
                string value = serial_port_list[i];
                if (serial_settings.ContainsValue(value))
                {
                    Dbg("Found serial port configured for " + value);
                    if (openSerialPortCom(value))
                    {
                        OnePortIsOpened = true;
                    }
                    else
                    {
                        Dbg("Impossible d'ouvrir le port " + value);
                        return false;
                    }
                }
                else
                    continue;
            }

            // Returning true needs at least one configured port; if no name matches, the result is
            // false even though nothing failed.
            if (OnePortIsOpened == false)
            {
                Dbg("You must configure some datas before open the port, Otherwise, anything to send ! ...");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Replaces the port list with the current system names, whereas getAvailablePorts appends
        /// to it.
        /// </summary>
        private void refreshSerialPortList()
        {
            serial_port_list.Clear();
            var devices = SerialPort.GetPortNames();
            serial_port_list.AddRange(devices);
            Dbg("The serial ports list was refreshed successfully");
        }

        private bool closeSerialPortCom(string comPort)
        {
            if (_serialPort.Count == 0)
                return false;

            if (comPort == null || comPort == "")
            {
                Dbg("Please select com port !" + comPort);
                return false;
            }
            if (_serialPort[comPort].IsOpen)
            {

                try
                {

                    _serialPort[comPort].Close();
                    Dbg("port com " + comPort + " is now closed");
                    readyToremove_serialPort.Add(comPort);
                    return true;
                }
                catch (Exception)
                {
                    Dbg("Impossible de fermer le port " + comPort);
                    return false;
                }
            }
            else
                return false;
        }
        private void getAvailablePorts()
        {
            var ports = SerialPort.GetPortNames();
            serial_port_list.AddRange(ports);
        }
        private void Dbg(string dbg)
        {
            // Each log entry gets a day-first timestamp; only the message itself goes to the
            // console.
            logData.Append(DateTime.Now.ToString("dd/MM/yyyy H:mm:ss tt") + "\t" + dbg + "\r\n");
            Console.WriteLine(dbg);
        }
        private bool openSerialPortCom(string comPort)
        {
            if (comPort == null || comPort == "")
            {
                Dbg("Please select com port !" + comPort);
                return false;
            }

            if (_serialPort.ContainsKey(comPort))
            {
                Dbg("The port " + comPort + " is already opened");
                return false;
            }
            try
            {
                Dbg("==> Try to open port " + comPort ?? "");
                // The entry is added before configuration so that, if any step throws, the catch
                // can remove it and a later attempt is not refused as already opened.
                _serialPort[comPort] = new SerialPort();
                Dbg("==> Setup new Serial Port : " + comPort ?? "");
                _serialPort[comPort].PortName = comPort;
                Dbg("==> Set port Name : " + comPort ?? "");
                // The baud rate is stored as text in the application settings; a non-numeric value
                // makes int.Parse throw, and the port is then not opened.
                _serialPort[comPort].BaudRate = int.Parse(F4ToSerial.Properties.Settings.Default.SerialSpeed);
                Dbg("==> Set Baud Rate : " + F4ToSerial.Properties.Settings.Default.SerialSpeed ?? "");
                Dbg("==> Set Parity : None");
                _serialPort[comPort].Parity = Parity.None;
                Dbg("==> Set StopBits : One");
                _serialPort[comPort].StopBits = StopBits.One;
                Dbg("==> Set DataBits : 8");
                _serialPort[comPort].DataBits = 8;
                Dbg("==> Set Handshake : None");
                _serialPort[comPort].Handshake = Handshake.None;
                _serialPort[comPort].Open();
                if (_serialPort[comPort].IsOpen)
                {
                    Dbg("==> Port " + comPort + " is now open ! ");
                    Dbg("==> Initializing port " + comPort);
                    // Parameter "setup" matches none of the cached prefixes, so this carriage
                    // return is written. It also creates the port's cache entry if none exists.
                    serialWriteData(comPort,"setup", "\r");
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                if (_serialPort.ContainsKey(comPort))
                    _serialPort.Remove(comPort);
                Dbg("Impossible d'ouvrir le port " + comPort);
                return false;
            }
        }

        public static SerialClass Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both passed the outer test from each
                // creating one.
                if (instance == null)
                {
                    lock (padlock)
                    {
                        if (instance == null)
                        {
                            instance = new SerialClass();
                        }
                    }
                }
                return instance;
            }
        }
    }
}
