/*
 * Tests SerialClass and the main window's serial controls against a virtual board, whose port and
 * log file come from environment variables. Every test starts by resetting the shared static state
 * and loading the defaults again, then notes the log's length so that Received returns only what
 * this test sent. The board's port is given to module "aft" before anything is opened. Opening a
 * port writes a bare "\r", and each written value is followed by "\r", which the expected strings
 * include.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using F4ToArduino;
using SerialBMSPelnerix;
using Xunit;

namespace Cockpit.Tests
{
    /// <summary>
    /// Runs against the virtual board of stubs/serial-device/run, whose log records what it
    /// receives.
    /// </summary>
    public class SerialTests
    {
        readonly string port = Environment.GetEnvironmentVariable("SERIAL_DEVICE_PORT");
        readonly string log = Environment.GetEnvironmentVariable("SERIAL_DEVICE_LOG");
        readonly long logStart;
        readonly SerialClass serial = SerialClass.Instance;

        public SerialTests()
        {
            // The tables are static and shared by all tests, so they are cleared before
            // loadingDefault fills them again.
            TestState.Reset();
            new loadingDefault();
            logStart = new FileInfo(log).Length;
        }

        /// <summary>
        /// What the board received since the test started.
        /// </summary>
        string Received()
        {
            // Waits 300 ms so the board can log what it received, then skips the bytes logged
            // before this test started.
            Thread.Sleep(300);
            return File.ReadAllText(log).Substring((int)logStart);
        }

        void OpenTheBoardPort()
        {
            Form1.serial_settings["aft"] = port;
            Assert.True(serial.openAllPorts(Form1.serial_settings));
        }

        /// <summary>
        /// Lets the main window's timer tick until the queue is empty or two seconds have passed.
        /// </summary>
        static void LetTheTimerRun()
        {
            // At most 20 rounds of 100 ms, two seconds in all. DoEvents runs the message loop so
            // the form's serialTimer can tick on this thread.
            for (int i = 0; i < 20 && Form1.serialBuffer.Count > 0; i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        [Fact]
        public void OpenAndCloseButtonsOpenTheConfiguredPortAndCloseIt()
        {
            using (var form = new Form1())
            {
                form.Show();
                Form1.serial_settings["aft"] = port;
                TestState.Find<Button>(form, "openButton").PerformClick();
                Assert.True(serial.listOpenedPorts()[port].IsOpen);
                // Opening the port sends only a "\r".
                Assert.Equal("\r", Received());

                TestState.Find<Button>(form, "closeButton").PerformClick();
                Assert.Empty(serial.listOpenedPorts());
                Assert.Empty(Form1.serial_cache);
                // A second close returns false because no port is open any more.
                Assert.False(serial.closeAllOpenedPorts());
            }
        }

        [Fact]
        public void OpenWithNoPortConfiguredIsRefused()
        {
            // With only the defaults, no module has a usable port, so the call returns false and
            // opens nothing.
            Assert.False(serial.openAllPorts(Form1.serial_settings));
            Assert.Empty(serial.listOpenedPorts());
        }

        [Fact]
        public void SendQueuesACommandOnceAndTheTimerWritesIt()
        {
            using (var form = new Form1())
            {
                form.Show();
                TestState.Find<ComboBox>(form, "portComboBox").SelectedItem = port;
                TestState.Find<TextBox>(form, "commandTextBox").Text = " setstep_aft:100 ";
                TestState.Find<Button>(form, "sendButton").PerformClick();
                TestState.Find<Button>(form, "sendButton").PerformClick();
                // The second click queued nothing, because the same command was already waiting.
                Assert.Single(Form1.serialBuffer);

                LetTheTimerRun();
                // While no port is open, the timer leaves the command queued.
                Assert.Single(Form1.serialBuffer);

                OpenTheBoardPort();
                LetTheTimerRun();
                Assert.Empty(Form1.serialBuffer);
                // The "\r" from opening comes first, then the command with its surrounding spaces
                // trimmed and a "\r" after it.
                Assert.Equal("\rsetstep_aft:100\r", Received());
            }
        }

        [Fact]
        public void QueuedCommandsAreSentOldestFirst()
        {
            OpenTheBoardPort();
            serial.addBuffer(port, "setstep_aft:100");
            serial.addBuffer(port, "setstep_aft:200");
            Assert.True(serial.serialWriteDataUsingBuffer());
            Assert.True(serial.serialWriteDataUsingBuffer());
            // Returns false once the queue is empty.
            Assert.False(serial.serialWriteDataUsingBuffer());
            Assert.Equal("\rsetstep_aft:100\rsetstep_aft:200\r", Received());
        }

        [Fact]
        public void RepeatedValuesAreSkippedOnlyWhenTheirKindIsFiltered()
        {
            OpenTheBoardPort();
            Form1.cacheGauges = true;
            serial.serialWriteData(port, "setstep_aft", "100");
            serial.serialWriteData(port, "setstep_aft", "100");
            serial.serialWriteData(port, "setup_aft", "5");
            serial.serialWriteData(port, "setup_aft", "5");
            serial.serialWriteData(port, "display_ded", "A");
            serial.serialWriteData(port, "display_ded", "A");
            // Only the data value goes to the board. The second "100" is skipped, while both "5"
            // and both "A" are sent because only gauges are filtered.
            Assert.Equal("\r100\r5\r5\rA\rA\r", Received());
        }

        [Fact]
        public void AValueWhoseWriteFailedIsSentAgain()
        {
            OpenTheBoardPort();
            Form1.cacheGauges = true;
            serial.listOpenedPorts()[port].Close();
            // The write fails on the closed port, so "300" is not recorded as sent.
            Assert.False(serial.serialWriteData(port, "setstep_aft", "300"));

            serial.listOpenedPorts()[port].Open();
            Assert.True(serial.serialWriteData(port, "setstep_aft", "300"));
            // The "\r" logged when the port was opened, then "300" once, since the failed write
            // sent nothing.
            Assert.Equal("\r300\r", Received());
        }
    }
}
