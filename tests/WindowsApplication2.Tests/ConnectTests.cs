/*
 * Covers connecting: the connect button sends a fixed probe frame, and the model id in the reply
 * decides the form's response. It can show Connected, select the model and ask for a read, or it
 * can refuse the box. ProbeReply builds those replies. The tests also cover a later probe answered
 * with id 0xFF that asks for no read, disconnecting, a probe that gets no reply and times out, and
 * replies whose last byte breaks the checksum.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// Request the form sends for a probe: header 0x80 0x7F and command 0xA2, byte for byte.
        /// </summary>
        static readonly byte[] Probe = { 0x80, 0x7F, 0xA2, 0x01, 0xDD, 0xDE };

        // Registers 31..41; 37..41 hold the model id.
        internal static byte[] ProbeReply(byte id)
        {
            // For id 0xFF the four words before the id are also 0xFF; for any other id they are 0.
            byte high = (byte)(id == 0xFF ? 0xFF : 0);
            // Eleven words for registers 31..41: zeros, then 95 and 65, the four high words and
            // the id last.
            return Driver.Frame(0xA2, Driver.Words(0, 0, 0, 0, 95, 65, high, high, high, high, id));
        }

        [Fact]
        public void Connect_probes_the_box_and_reads_a_driver_it_finds()
        {
            using (var d = new Driver(port: true))
            {
                d.Get<Button>("button_connect").PerformClick();
                Assert.Equal(Probe, d.Request());
                d.Reply(ProbeReply(1));
                d.ShowResults();
                Assert.Equal("Connected", d.Text("label_connect_status"));
                Assert.Equal("Disconnect", d.Text("button_connect"));
                // Id 1 selects index 1 of comboBox_model, and the form then sends the read request
                // with command 0xA3.
                Assert.Equal(1, d.Get<ComboBox>("comboBox_model").SelectedIndex);
                Assert.Equal(new byte[] { 0x80, 0x7F, 0xA3, 0x01, 0xDD, 0xDE }, d.Request());

                d.Form.send_connect_command();
                Assert.Equal(Probe, d.Request());
                d.Reply(ProbeReply(0xFF));
                d.ShowResults();
                Assert.Equal("Connected", d.Text("label_connect_status"));
                // After id 0xFF the status stays Connected, but nothing is sent; the sleep gives a
                // read request time to arrive if one were sent.
                Thread.Sleep(300);
                Assert.Equal(0, d.Peer.BytesToRead);

                d.Get<Button>("button_connect").PerformClick();
                d.ShowResults();
                Assert.Equal("Disconnected", d.Text("label_connect_status"));
                Assert.Equal("Connect", d.Text("button_connect"));
                Assert.True(d.Get<ComboBox>("comboBox_com").Enabled);
            }
        }

        [Fact]
        public void An_unknown_model_id_is_refused_and_no_reply_times_out()
        {
            using (var d = new Driver(port: true))
            {
                d.Get<Button>("button_connect").PerformClick();
                d.Request();
                d.Reply(ProbeReply(7));
                d.ShowResults();
                // The refusal for id 7 is checked after a second pass of pending results.
                d.ShowResults();
                Assert.Equal("wrong model,please read it", d.Text("label_connect_status"));

                d.Form.send_connect_command();
                d.Request();
                // With no reply, the timeout raises exactly one Connect failed message and resets
                // the button to Connect.
                d.TimeOut();
                Assert.Equal(new[] { "Connect failed" }, d.Messages);
                Assert.Equal("Connect", d.Text("button_connect"));
            }
        }

        [Fact]
        public void A_bad_checksum_fails_the_reply()
        {
            using (var d = new Driver(port: true))
            {
                d.OpenPort();
                d.Form.send_connect_command();
                d.Request();
                byte[] reply = ProbeReply(1);
                // Raising the last byte by one breaks the checksum, so the probe ends with status
                // fail.
                reply[reply.Length - 1]++;
                d.Reply(reply);
                d.ShowResults();
                Assert.Equal("fail", d.Text("label_connect_status"));

                d.Form.read_record();
                d.Request();
                // A record reply of 18 zero values spread as words, also broken in its last byte,
                // gives Read version failed.
                reply = Driver.Frame(0xA5, Driver.Words(new byte[18]));
                reply[reply.Length - 1]++;
                d.Reply(reply);
                d.ShowResults();
                Assert.Equal("Read version failed", d.Text("label_connect_status"));
            }
        }
    }
}
