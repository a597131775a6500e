/*
 * Tests reading parameters with command 0xA3 and the record with command 0xA5. Parameters builds
 * 72 register values; Read wraps them as a reply and feeds them after the button's request. The
 * tests check where each register lands on the parameter, time and compensation pages and on the
 * record page. Two cases skip one part of the data while the rest still loads.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class ReadTests
    {
        // Registers 6..77 as the flag_read_ok 3 branch reads them, one byte value a word.
        internal static byte[] Parameters()
        {
            // Index 0 is register 6 and index 71 is register 77.
            byte[] p = new byte[72];
            p[0] = 2; p[1] = 0;                 // 512 of 1023
            // p[2], p[4] and p[5] come back as minimum 12, off 6 and on 9.
            p[2] = 12; p[3] = 0x06; p[4] = 6; p[5] = 9;
            p[6] = 3; p[7] = 90;                // start: 3 min at 90 %
            // Triples of hours, minutes and level: 1:30 at 100, 2:00 at 70, 0:45 at 60, at indices
            // 8..16, leaving 17..28 zero for steps 4..7.
            byte[] steps = { 1, 30, 100, 2, 0, 70, 0, 45, 60 };
            steps.CopyTo(p, 8);                 // steps 1..3; 4..7 empty
            p[29] = 100;                        // OTP
            p[30] = 0x03;                       // 0--9V
            p[35] = 1;                          // model id 1
            // Fourteen pairs from index 36; the last, i = 13, stores kH 117 and 23, shown as 117
            // and 93.
            for (int i = 0; i < 14; i++)
            {
                p[36 + i * 2] = (byte)(i * 9);
                p[37 + i * 2] = (byte)(i + 10); // IP 80..93
            }
            // Setting the top bit of IP1's byte turns compensation on while IP1 still shows 80, so
            // the flag is separate from the value.
            p[37] |= 0x80;                      // compensation on
            p[64] = 2; p[65] = 5;               // midnight, 5 days
            // (23 << 2) | 1 = 93; the low two bits count quarter hours, so 1 shows as 23:15.
            p[66] = (23 << 2) | 1;              // 23:15
            p[67] = 0x36;                       // 10:30
            // 0x0186 = 390 minutes, shown as 6h 30m.
            p[68] = 0x01; p[69] = 0x86;         // 390 min
            p[70] = 0xFF; p[71] = 0xFF;
            return p;
        }

        /// <summary>
        /// Clicks read, checks the fixed request, replies with the values spread as words and lets
        /// the form show them; after a successful read the record request is left pending for the
        /// caller.
        /// </summary>
        internal static void Read(Driver d, byte[] parameters)
        {
            d.Get<Button>("button_read_driver").PerformClick();
            Assert.Equal(new byte[] { 0x80, 0x7F, 0xA3, 0x01, 0xDD, 0xDE }, d.Request());
            d.Reply(Driver.Frame(0xA3, Driver.Words(parameters)));
            d.ShowResults();
        }

        [Fact]
        public void Read_fills_the_parameter_time_and_compensation_pages_then_asks_for_the_record()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                Read(d, Parameters());
                Assert.Equal("Read data successfully", d.Text("label_connect_status"));
                Assert.Equal("925", d.Text("textBox_Set100_I"));
                Assert.Equal("1.85", d.Text("textBox_Max100_I"));
                Assert.Equal(new[] { "12", "6", "9", "100", "0--9V" },
                    new[] { d.Text("textBox_min_value"), d.Text("textBox_off_value"), d.Text("textBox_on_value"), d.Text("textBox_OTP"), d.Text("comboBox_dimming_vol") });
                Assert.True(d.Get<CheckBox>("checkBox_output_off_enable").Checked);
                Assert.True(d.Get<CheckBox>("checkBox_Dim_line").Checked);
                Assert.Equal(new decimal[] { 3, 90, 1, 30, 100, 2, 0, 70, 0, 45, 60 },
                    new[] { "S0", "P0", "H1", "M1", "P1", "H2", "M2", "P2", "H3", "M3", "P3" }.Select(n => d.Get<NumericUpDown>("numericUpDown_time_ctr_" + n).Value));
                Assert.Equal(new[] { true, true, true, true, false, false, false, false },
                    Enumerable.Range(0, 8).Select(i => d.Get<CheckBox>("checkBox_time_ctr" + i).Checked));
                Assert.Equal("117", d.Text("textBox_kH14"));
                Assert.Equal("93", d.Text("textBox_IP14"));
                Assert.Equal("80", d.Text("textBox_IP1"));
                Assert.True(d.Get<CheckBox>("checkBox_enable_compensate").Checked);
                Assert.True(d.Get<CheckBox>("checkBox_enable_midnight").Checked);
                Assert.Equal("23:15", d.Text("comboBox_MiddTime"));
                Assert.Equal("6h 30m", d.Text("textBox_realTime"));
                // A successful read is followed by the record request, command 0xA5.
                Assert.Equal(new byte[] { 0x80, 0x7F, 0xA5, 0x01, 0xDD, 0xDE }, d.Request());
            }
        }

        [Fact]
        public void Read_record_fills_the_record_page()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                d.Form.read_record();
                d.Request();
                // The words decode as follows: 0x00012345 shows as 74565, 125 as >120, 45 as < 50,
                // 0x1020 as 4128, 7 as 007 and 23 as 2.3.
                d.Reply(Driver.Frame(0xA5, Driver.Words(0, 65, 0, 1, 0x23, 0x45, 0, 125, 0, 45, 0, 88, 0, 0, 0x10, 0x20, 7, 23)));
                d.ShowResults();
                Assert.Equal("Succeed", d.Text("label_connect_status"));
                Assert.Equal(new[] { "65", "74565", ">120", "< 50", "88", "4128", "007", "2.3" },
                    new[] { "textBox_current_temp", "textBox_gwcs", "textBox_Max_temp", "textBox_Max_temp_time1", "textBox_Max_temp_time0", "textBox_work_time_Y", "textBox_version_high", "textBox_version" }.Select(d.Text));
            }
        }

        [Fact]
        public void A_calibration_box_that_holds_no_number_skips_only_the_calibration()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                // With no number in textBox_AdjustMaxI, only the calibration is skipped, and OTP
                // still loads.
                d.Get<TextBox>("textBox_AdjustMaxI").Text = "";
                byte[] p = Parameters();
                p[70] = 95; p[71] = 5;          // calibrated at 95.05 %
                Read(d, p);
                Assert.Equal("Read data successfully", d.Text("label_connect_status"));
                Assert.Equal("100", d.Text("textBox_OTP"));
                d.Request();                    // the record request
                // With 1000 and calibration 95.05 %, 1000 / 0.9505 ≈ 1052.1, shown as 1052.
                d.Get<TextBox>("textBox_AdjustMaxI").Text = "1000";
                Read(d, p);
                Assert.Equal("1052", d.Text("textBox_adjustTest"));
            }
        }

        [Fact]
        public void A_time_step_out_of_range_leaves_the_shown_steps()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                d.Get<NumericUpDown>("numericUpDown_time_ctr_H1").Value = 4;
                byte[] p = Parameters();
                // Hour 21 for step 3 is out of range, so the step page keeps H1 at 4 and M1 at 0,
                // while the minimum still loads.
                p[14] = 21;                     // step 3: 21 h
                Read(d, p);
                Assert.Equal(4, d.Get<NumericUpDown>("numericUpDown_time_ctr_H1").Value);
                Assert.Equal(0, d.Get<NumericUpDown>("numericUpDown_time_ctr_M1").Value);
                Assert.Equal("12", d.Text("textBox_min_value"));
            }
        }
    }
}
