/*
 * Checks that Configure writes the edited page to the driver and that reading the written data
 * back restores the same page, and that a write reply for another model is refused. Page takes a
 * snapshot of named text boxes, spinners and checkboxes as one object array, so a whole page
 * compares with a single Assert.Equal. The round trip first reads known parameters and edits
 * fields. It then writes, reads the old values back to overwrite the page, and finally replays the
 * written frame as a read reply.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class ConfigureTests
    {
        /// <summary>
        /// Text of these boxes and combo boxes goes first in each snapshot.
        /// </summary>
        static readonly string[] Boxes = { "textBox_Set100_I", "textBox_min_value", "textBox_off_value", "textBox_on_value", "textBox_OTP", "comboBox_dimming_vol", "textBox_kH5", "textBox_IP5", "comboBox_MiddTime", "comboBox_initialTime_Hour", "comboBox_initialTime_Minute" };
        /// <summary>
        /// Suffixes of numericUpDown_time_ctr_ spinners whose Value goes into the snapshot.
        /// </summary>
        static readonly string[] Numbers = { "S0", "P0", "H1", "M1", "P1", "H2", "M2", "P2", "H4", "M4", "P4" };
        /// <summary>
        /// Checked flags go last; checkBox_Dim_line is set in the test but is not part of the
        /// snapshot.
        /// </summary>
        static readonly string[] Checks = { "checkBox_time_ctr0", "checkBox_time_ctr2", "checkBox_time_ctr4", "checkBox_output_off_enable", "checkBox_Dim_timer", "checkBox_enable_opposite", "checkBox_enable_up_pull", "checkBox_enable_xx_compensate", "checkBox_enable_compensate", "checkBox_enable_DVCC", "checkBox_enable_midnight" };

        /// <summary>
        /// Texts, then spinner values as decimals, then Checked flags, always in list order, so two
        /// snapshots line up element by element.
        /// </summary>
        static object[] Page(Driver d)
        {
            return Boxes.Select(d.Text).Cast<object>()
                .Concat(Numbers.Select(n => (object)d.Get<NumericUpDown>("numericUpDown_time_ctr_" + n).Value))
                .Concat(Checks.Select(n => (object)d.Get<CheckBox>(n).Checked)).ToArray();
        }

        [Fact]
        public void Configure_writes_the_page_so_that_a_read_shows_it_again()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                ReadTests.Read(d, ReadTests.Parameters());
                // The successful read is followed by the form's record request, drained here so
                // the next Request sees Configure's traffic.
                d.Request();
                d.Get<TextBox>("textBox_Set100_I").Text = "1000";
                d.Get<TextBox>("textBox_min_value").Text = "15";
                d.Get<TextBox>("textBox_OTP").Text = "105";
                d.Get<ComboBox>("comboBox_dimming_vol").Text = "0--5V";
                d.Get<TextBox>("textBox_IP5").Text = "99";
                d.Get<ComboBox>("comboBox_MiddTime").Text = "01:45";
                d.Get<NumericUpDown>("numericUpDown_time_ctr_H4").Value = 3;
                d.Get<NumericUpDown>("numericUpDown_time_ctr_P4").Value = 40;
                d.Get<CheckBox>("checkBox_time_ctr4").Checked = true;
                d.Get<CheckBox>("checkBox_time_ctr2").Checked = false;
                d.Get<CheckBox>("checkBox_Dim_timer").Checked = true;
                d.Get<CheckBox>("checkBox_Dim_line").Checked = false;
                d.Get<CheckBox>("checkBox_enable_opposite").Checked = true;
                d.Get<CheckBox>("checkBox_enable_xx_compensate").Checked = true;
                d.Get<CheckBox>("checkBox_enable_DVCC").Checked = true;
                d.Get<NumericUpDown>("numericUpDown_time_ctr_H2").Value = 0;
                d.Get<NumericUpDown>("numericUpDown_time_ctr_M2").Value = 0;
                object[] page = Page(d);

                // Configure first probes the box; the probe is answered with model id 1, the read
                // the connect branch asks for is drained unanswered, and only then does the write
                // frame arrive.
                d.Get<Button>("button_configure").PerformClick();
                d.Request();
                d.Reply(ConnectTests.ProbeReply(1));
                d.ShowResults();
                d.Request();                    // the read the connect branch asks for
                byte[] write = d.Request();
                // Header 0x80 0x7F, command 0xA4 and length byte 144, the payload size a
                // 72-register read reply also carries, which lets the same frame be replayed as a
                // read reply below.
                Assert.Equal(new byte[] { 0x80, 0x7F, 0xA4, 144 }, write.Take(4));
                // A status byte of 0 means the write succeeded; the second test shows 1 being
                // refused.
                d.Reply(Driver.Frame(0xA4, new byte[] { 0 }));
                d.ShowResults();
                Assert.Equal("Succeed", d.Text("label_connect_status"));
                // The counter text keeps the form's full-width colon and suffix and reads 1 after
                // one successful write.
                Assert.Equal("Succeed：1 次", d.Text("tb_programTimes"));
                Assert.Equal(0, d.Form.flag_connect_configure);

                // Reading the original parameters again overwrites the edits, and NotEqual proves
                // the page really changed before the replay.
                ReadTests.Read(d, ReadTests.Parameters());
                Assert.NotEqual(page, Page(d));
                d.Get<Button>("button_read_driver").PerformClick();
                d.Request();
                // With the command byte set to 0xA3, the write frame is accepted as a read reply,
                // so a match shows that every snapshot field survived write and read.
                write[2] = 0xA3;
                d.Reply(write);
                d.ShowResults();
                Assert.Equal(page, Page(d));
            }
        }

        [Fact]
        public void A_write_for_another_model_is_refused()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                ReadTests.Read(d, ReadTests.Parameters());
                d.Request();
                // send_param_datas is called directly, without Configure's probe, so the next
                // request is the write itself.
                d.Form.send_param_datas(0);
                d.Request();
                d.Reply(Driver.Frame(0xA4, new byte[] { 1 }));
                d.ShowResults();
                Assert.Equal("wrong model,please read it", d.Text("label_connect_status"));
            }
        }
    }
}
