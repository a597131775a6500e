using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication2.Tests
{
    /// <summary>
    /// The program's form, shown (so Load runs as at start) with its timers stopped: a test runs
    /// timer1 and the receive handler (timer2) itself. With a port, a socat pseudo-terminal pair
    /// stands between serialPort1 and the test's peer port.
    /// </summary>
    public class Driver : IDisposable
    {
        public Window_LED_Programer Form;
        public SerialPort Peer;
        public List<string> Messages = new List<string>();
        Process socat;
        string dir;
        System.Windows.Forms.Timer closer;

        public Driver(bool port = false)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += CloseMessageBox;
            closer.Start();
            Form = new Window_LED_Programer();
            Form.Show();
            Get<System.Windows.Forms.Timer>("timer1").Enabled = false;
            Get<System.Windows.Forms.Timer>("timer2").Enabled = false;
            Form.flag_send = 0;
            if (port)
            {
                dir = Path.Combine(Path.GetTempPath(), "ledtest" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                socat = Process.Start("socat", "PTY,link=" + dir + "/COM7,raw,echo=0 PTY,link=" + dir + "/peer,raw,echo=0");
                for (int i = 0; i < 100 && !(File.Exists(dir + "/COM7") && File.Exists(dir + "/peer")); i++)
                    Thread.Sleep(50);
                Peer = new SerialPort(dir + "/peer") { ReadTimeout = 3000 };
                Peer.Open();
                Get<ComboBox>("comboBox_com").Items.Add(dir + "/COM7");
                Get<ComboBox>("comboBox_com").SelectedIndex = Get<ComboBox>("comboBox_com").Items.Count - 1;
            }
        }

        public void OpenPort()
        {
            SerialPort port = Get<SerialPort>("serialPort1");
            port.PortName = dir + "/COM7";
            port.Open();
        }

        // MessageBox.Show blocks under Mono: close it from its own modal loop, keeping its text.
        void CloseMessageBox(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    f.Close();
                    return;
                }
            }
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Window_LED_Programer).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Call(string name, params object[] args)
        {
            typeof(Window_LED_Programer).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>One timer1 tick that handles pending results (the 20th tick).</summary>
        public void ShowResults()
        {
            Form.time_tick = 19;
            Call("timer1_Tick", null, EventArgs.Empty);
        }

        /// <summary>The tick on which the outstanding command times out.</summary>
        public void TimeOut()
        {
            Form.time_tick = 0;
            Form.time1_count = Form.read_time_out - 1;
            Call("timer1_Tick", null, EventArgs.Empty);
        }

        /// <summary>Reads the frame the program sent from the peer end.</summary>
        public byte[] Request()
        {
            byte[] head = ReadPeer(4);
            byte[] rest = ReadPeer(head[3] + 1);
            byte[] frame = new byte[head.Length + rest.Length];
            head.CopyTo(frame, 0);
            rest.CopyTo(frame, 4);
            return frame;
        }

        byte[] ReadPeer(int n)
        {
            byte[] b = new byte[n];
            for (int i = 0; i < n; i++)
                b[i] = (byte)Peer.ReadByte();
            return b;
        }

        /// <summary>80 7F CMD LEN DATA CHK, CHK = (sum(DATA) + LEN) &amp; 0xFF.</summary>
        public static byte[] Frame(byte command, byte[] data)
        {
            byte[] frame = new byte[data.Length + 5];
            frame[0] = 0x80;
            frame[1] = 0x7F;
            frame[2] = command;
            frame[3] = (byte)data.Length;
            frame[data.Length + 4] = (byte)data.Length;
            for (int i = 0; i < data.Length; i++)
            {
                frame[i + 4] = data[i];
                frame[data.Length + 4] += data[i];
            }
            return frame;
        }

        /// <summary>Word data: each byte value in the low byte of a 16-bit word.</summary>
        public static byte[] Words(params byte[] values)
        {
            byte[] data = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++)
                data[i * 2 + 1] = values[i];
            return data;
        }

        /// <summary>Puts a reply on the line and runs the receive handler once it is waiting.</summary>
        public void Reply(byte[] frame)
        {
            Peer.Write(frame, 0, frame.Length);
            SerialPort port = Get<SerialPort>("serialPort1");
            for (int i = 0; i < 100 && port.BytesToRead < frame.Length; i++)
                Thread.Sleep(20);
            Call("timer2_Tick", null, EventArgs.Empty);
        }

        public void Dispose()
        {
            closer.Stop();
            Get<SerialPort>("serialPort1").Close();
            Form.Close();
            if (socat != null)
            {
                Peer.Close();
                socat.Kill();
                socat.WaitForExit();
                Directory.Delete(dir, true);
            }
        }
    }
}
