/*
 * Checks that constructing loadingDefault fills Form1's static tables, which Form1 and the jobs
 * then read, with a fresh clear of that shared static state before each test.
 */
using F4ToArduino;
using SerialBMSPelnerix;
using Xunit;

namespace Cockpit.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            // xUnit builds a new instance for each test, so this Reset runs before every test;
            // since the tables are static, values from one test would otherwise carry into the
            // next.
            TestState.Reset();
        }

        [Fact]
        public void StartBuildsTheDefaultsThenOpensTheMainWindow()
        {
            // Constructed only for its effect on Form1's static fields; the instance itself is
            // discarded.
            new loadingDefault();
            using (var form = new Form1())
            {
                Assert.Single(form.MainTab.TabPages);
                Assert.Equal(27, Form1.serial_settings.Count);
            }
        }

        [Fact]
        public void DefaultTablesHoldWhatTheJobsRestOn()
        {
            new loadingDefault();
            Assert.Equal("stepper", Form1.ModuleTypeOf["aft"]);
            Assert.Equal("matrix", Form1.ModuleTypeOf["Matrix_A"]);
            Assert.Equal(240, Form1.steppers_settings["rpm"][65]);
            Assert.Equal(new[] { 1000, 1000 }, Form1.steppers_speed_accell["yaw"]);
            Assert.Equal("0x04", Form1.lightBits_function_list_7["blinkBits : PROBEHEAT"]);
            Assert.Equal("0x1000000", Form1.lightBits_function_list_2["Caution panel : PROBEHEAT"]);
            // Matrices A and E share one info object, so a change through either key shows through
            // both.
            Assert.Same(Form1.lightBits_matrix_info["A"], Form1.lightBits_matrix_info["E"]);
            Assert.Equal(0, Form1.lightBits_matrix_info["A"].Cols);
            Assert.Equal("", Form1.lightBits_matrix_info["A"].PortCom);
        }
    }
}
