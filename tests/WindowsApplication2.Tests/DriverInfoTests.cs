/*
 * Tests reading driver info with command 0xAD. The button sends a fixed request, and the test
 * writes a reply frame to the peer end of the port, padded with zeros. Once the form's port holds
 * the bytes, the test fires the timeout, which makes the form parse what arrived. Info is a sample
 * payload whose series, model, current, time steps and compensation table are checked. Other cases
 * are a reply that ends at its checksum and a short payload whose length byte the form rejects.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class DriverInfoTests
    {
        /// <summary>
        /// The last 28 bytes are 14 pairs of compensation values; the first and last pairs show up
        /// as kH1/IP1 and kH14/IP14.
        /// </summary>
        static readonly byte[] Info =
        {
            0x40, 0, 0, 0x05, 0xDC, 0x0B, 0x85, 0xB5, 0x8A, 5, 8, 0x87, 4, 0x85,
            3, 5, 100,                          // 3 steps, start 5 min at 100 %
            0x8F, 90, 45, 80, 0x8C, 60,         // 2 h 30 (10-minute units), 45 min, 2 h
            0x1F,
            0, 100, 10, 99, 20, 98, 30, 97, 40, 96, 50, 95, 60, 94, 70, 93, 80, 92, 90, 91, 100, 90, 110, 90, 120, 90, 127, 89
        };

        /// <summary>
        /// Pads the frame with zeros to length bytes, 86 by default, so the form reads a fixed-size
        /// block.
        /// </summary>
        static void ReadInfo(Driver d, byte[] frame, int length = 86)
        {
            d.Get<Button>("button_read_driver_test").PerformClick();
            Assert.Equal(new byte[] { 0x80, 0x7F, 0xAD, 0x01, 0xDD, 0xDE }, d.Request());
            byte[] padded = new byte[length];
            frame.CopyTo(padded, 0);
            d.Peer.Write(padded, 0, padded.Length);
            // Polls up to 100 times 20 ms, about 2 s, until serialPort1 holds the whole block;
            // only then does TimeOut run the parse.
            for (int i = 0; i < 100 && d.Get<System.IO.Ports.SerialPort>("serialPort1").BytesToRead < length; i++)
                Thread.Sleep(20);
            d.TimeOut();
        }

        [Fact]
        public void Read_driver_info_fills_the_page_from_the_reply_on_the_port()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                ReadInfo(d, Driver.Frame(0xAD, Info));
                Assert.Equal("Succeed", d.Text("label_connect_status"));
                d.ShowResults();
                Assert.Equal(1, d.Get<ComboBox>("comboBox_series").SelectedIndex);
                Assert.Equal("GD-75W", d.Text("comboBox_model"));
                Assert.Equal("1.5", d.Text("textBox_Max_I"));
                Assert.Equal(new decimal[] { 5, 100, 2, 30, 90, 0, 45, 80, 2, 0, 60 },
                    new[] { "S0", "P0", "H1", "M1", "P1", "H2", "M2", "P2", "H3", "M3", "P3" }.Select(n => d.Get<NumericUpDown>("numericUpDown_time_ctr_" + n).Value));
                // Info lists three steps, so steps 1..3 are checked and step 4 is not.
                Assert.Equal(new[] { true, true, true, false }, Enumerable.Range(1, 4).Select(i => d.Get<CheckBox>("checkBox_time_ctr" + i).Checked));
                Assert.True(d.Get<CheckBox>("checkBox_enable_compensate").Checked);
                Assert.Equal(new[] { "0", "100", "127", "89" }, new[] { "textBox_kH1", "textBox_IP1", "textBox_kH14", "textBox_IP14" }.Select(d.Text));
                Assert.Equal("4", d.Text("textBox_X"));
                // The first four frame bytes as decimals with a leading space: 0x80, 0x7F and 0xAD
                // give 128, 127 and 173, and 52 is Info's length in bytes.
                Assert.Equal(" 128 127 173 52", d.Text("textBox_file"));
                // flag_send returns to 0 once the reply has been handled.
                Assert.Equal(0, d.Form.flag_send);
            }
        }

        [Fact]
        public void A_reply_with_nothing_after_its_checksum_is_read_without_waiting_for_more()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                d.Get<System.IO.Ports.SerialPort>("serialPort1").ReadTimeout = 2000;   // a read that waits fails, not hangs
                byte[] frame = Driver.Frame(0xAD, Info);
                // Passing frame.Length means no padding, so nothing follows the checksum on the
                // port.
                ReadInfo(d, frame, frame.Length);
                Assert.Equal("Succeed", d.Text("label_connect_status"));
            }
        }

        [Fact]
        public void A_wrong_length_byte_is_reported()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                // Only the first 16 bytes of Info are sent, and the form reports a wrong data
                // length.
                ReadInfo(d, Driver.Frame(0xAD, Info.Take(0x10).ToArray()));
                Assert.Equal("The data length is wrong", d.Text("label_connect_status"));
            }
        }
    }
}
