/*
 * Sends command frames to the programmer over serialPort1 and collects the replies, while
 * timer1_Tick turns the shared fields into screen updates. send_command builds a frame and keeps
 * the command's low nibble in command_byte. It also sets flag_send and restarts time1_count, so
 * timer1 can time the reply out. timer2_Tick puts incoming bytes together in read_byte, checks
 * header, command and checksum, and sets flag_read_ok to a result code that timer1 acts on on its
 * next result cycle. The connect, read and configure buttons all go through send_command, and
 * send_param_datas packs the form's fields into the 144-byte write payload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Receive handler, run by timer2 because Mono never raises SerialPort.DataReceived.
        /// Frame: 80 7F CMD LEN DATA[LEN] CHK, CHK = (sum(DATA) + LEN) &amp; 0xFF. It collects one
        /// frame at a time into read_byte from read_num_now and, once LEN + 5 bytes are in, sets
        /// the fields that timer1 shows. While flag_send is 6 timer1 reads the port itself.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            byte sum;
            // IsOpen is checked first because SerialPort throws when BytesToRead is read on a
            // closed port.
            if ((flag_send == 6) || (serialPort1.IsOpen == false))
            {
                return;
            }
            try
            {
                while (serialPort1.BytesToRead > 0)
                {
                    read_byte[read_num_now] = (byte)serialPort1.ReadByte();
                    read_num_now++;
                    // The length byte is known only once four bytes are in, so the loop keeps
                    // collecting until then and until LEN + 5 bytes have arrived. For LEN 1 the
                    // frame is complete at the sixth byte.
                    if ((read_num_now < 4) || (read_num_now < read_byte[3] + 5))
                    {
                        continue;
                    }
                    // The index is reset before the frame is judged, so a rejected frame is
                    // dropped and the next byte starts a new one. The reply command must be 0xA0 |
                    // command_byte, so after sending 0xAD only an 0xAD reply is accepted.
                    read_num_now = 0;
                    // 应答不是对最后所发命令的，丢弃
                    if ((read_byte[0] != 0x80) || (read_byte[1] != 0x7F) || (read_byte[2] != (0xA0 | command_byte)))
                    {
                        continue;
                    }
                    // The sum starts at LEN and adds each data byte in byte arithmetic, so it
                    // wraps modulo 256. For example, LEN 2 with data 0xF0 0x20 gives 0x112, which
                    // wraps to 0x12.
                    sum = read_byte[3];
                    for (int i = 0; i < read_byte[3]; i++)
                    {
                        sum += read_byte[i + 4];
                    }
                    // flag_send is cleared before the checksum is judged, so even a corrupt reply
                    // stops timer1's timeout for this command.
                    flag_send = 0;
                    if (sum != read_byte[read_byte[3] + 4])
                    {
                        // A bad checksum gives result 11 for command 5 and result 2 (the plain
                        // failure text) for any other command.
                        flag_read_ok = (byte)((command_byte == 0x05) ? 11 : 2);
                    }
                    else if (command_byte == 0x02)
                    {
                        // Command 2 is the connect probe. Result 5 makes timer1 check the model id
                        // in the reply.
                        flag_read_ok = 5;
                    }
                    else if (command_byte == 0x03)
                    {
                        // Data start at read_byte[4] and each value is the low byte of a two-byte
                        // word. send_long 5 therefore points at the first low byte, and send_long
                        // + 2k at the k-th value.
                        send_long = 5;
                        flag_read_ok = 3;
                    }
                    else if (command_byte == 0x04)
                    {
                        // For command 4 the first data byte is a status: 0 gives result 4
                        // (configured), 1 gives 12 (wrong model), and any other value gives 2.
                        flag_read_ok = (byte)((read_byte[4] == 0) ? 4 : (read_byte[4] == 1) ? 12 : 2);
                    }
                    else if (command_byte == 0x05)
                    {
                        // Command 5 replies use the same word layout, so timer1's result 9 branch
                        // reads them from send_long 5 as well.
                        send_long = 5;
                        flag_read_ok = 9;
                    }
                }
            }
            catch (Exception ex)
            {
                // 串口已失效（编程器断开）：关闭，之后由 timer1 的超时处理
                read_num_now = 0;
                serialPort1.Close();
                MessageBox.Show(ex.Message + "串口读取");
            }
        }

        /// <summary>
        /// Writes 80 7F CMD LEN DATA CHK and waits for the reply under flag.
        /// </summary>
        private void send_command(byte command, byte[] data, byte flag)
        {
            // The frame is payload length plus 5 bytes (two header bytes, command, LEN and
            // checksum), so the 144-byte payload from send_param_datas gives a 149-byte frame with
            // LEN 0x90.
            byte[] frame = new byte[data.Length + 5];
            frame[0] = 0x80;
            frame[1] = 0x7F;
            frame[2] = command;
            frame[3] = (byte)data.Length;
            // The checksum slot starts at LEN and each data byte is added in byte arithmetic, the
            // same sum timer2_Tick checks. For the one-byte probe this is 0x01 + 0xDD = 0xDE.
            frame[data.Length + 4] = (byte)data.Length;
            for (int i = 0; i < data.Length; i++)
            {
                frame[i + 4] = data[i];
                frame[data.Length + 4] += data[i];
            }
            // Only the low nibble is kept because timer2_Tick expects the reply command 0xA0 |
            // command_byte. Every command sent in this file has 0xA as its high nibble.
            command_byte = (byte)(command & 0x0F);
            // State is reset before the write, so a reply is not assembled on top of leftover
            // bytes and the timeout counts from this send.
            read_num_now = 0;
            flag_send = flag;
            time1_count = 0;
            try
            {
                serialPort1.Write(frame, 0, frame.Length);
            }
            catch (Exception ex)
            {
                // A failed write leaves flag_send set, so timer1 still reports the failure through
                // that flag's timeout branch.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When the port is closed, this locks the port and baud pickers and starts a probe that
        /// may move through the listed ports. When it is open, it closes the port and sets result 6
        /// so timer1 shows the disconnected text.
        /// </summary>
        private void button_connect_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen == false)
            {
                comboBox_com.Enabled = false;
                comboBox_baud.Enabled = false;
                flag_connect_configure = 0;
                // com_count_now is how many more ports a probe timeout may move to. With 4 listed
                // ports it allows 3 moves.
                com_count_now = comboBox_com.Items.Count - 1;
                send_connect_command();
            }
            else
            {
                serialPort1.Close();
                flag_send = 0;
                if (flag_language == 0)
                {
                    button_connect.Text = "Connect";
                }
                else
                {
                    button_connect.Text = "连接";
                }
                comboBox_com.Enabled = true;
                comboBox_baud.Enabled = true;
                flag_read_ok = 6;
            }
        }

        /// <summary>
        /// Opens the chosen port if it is closed (a retry moves on to the next listed port) and
        /// sends the probe 80 7F A2 01 DD DE; timer1 gives up after read_time_out ticks.
        /// </summary>
        public void send_connect_command()
        {
            // The selection wraps after the last entry. With 3 entries and index 2 selected, the
            // next port tried is index 0.
            if ((flag_send == 11) && (com_count_now > 0))
            {
                serialPort1.Close();
                comboBox_com.SelectedIndex = (comboBox_com.SelectedIndex + 1) % comboBox_com.Items.Count;
                com_count_now--;
            }
            try
            {
                if (serialPort1.IsOpen == false)
                {
                    serialPort1.PortName = comboBox_com.Text;
                    serialPort1.BaudRate = Convert.ToInt32(comboBox_baud.Text);
                    serialPort1.Open();
                    if (flag_language == 0)
                    {
                        button_connect.Text = "Disconnect";
                    }
                    else
                    {
                        button_connect.Text = "断开";
                    }
                }
                // The probe goes out under flag 11, so on a timeout timer1's flag 11 branch either
                // calls this method again or gives up.
                send_command(0xA2, new byte[] { 0xDD }, 11);
            }
            catch
            {
                // 串口打不开：解锁，超时后显示连接失败
                comboBox_com.Enabled = true;
                comboBox_baud.Enabled = true;
                // Setting flag 11 without sending a frame makes timer1 treat a port that would not
                // open like a probe with no reply.
                flag_send = 11;
                time1_count = 0;
            }
            // read_time_out is set on both paths. On the success path send_command has already
            // restarted time1_count.
            read_time_out = 30;
        }

        /// <summary>
        /// True when the driver's model id is known (or all ones: no driver on the box).
        /// </summary>
        public bool continueGo(UInt64 id)
        {
            // Ids from 0 to model_count[0] − 1 index the model list. With model_count[0] of 10, id
            // 9 passes and id 10 fails. Result 12 makes timer1 show the wrong-model message.
            if ((id == 0xFFFFFFFFFF) || (id < model_count[0]))
            {
                return true;
            }
            flag_read_ok = 12;
            return false;
        }

        /// <summary>
        /// Command 0xA3 comes back checked as command 3, so the parameters arrive in timer1 as
        /// result 3 with send_long 5.
        /// </summary>
        private void button_read_driver_Click(object sender, EventArgs e)
        {
            send_command(0xA3, new byte[] { 0xDD }, 10);
        }

        /// <summary>
        /// The reply to 0xA5 becomes result 9 (temperatures, counters and version), or result 11 on
        /// a bad checksum.
        /// </summary>
        public void read_record()
        {
            send_command(0xA5, new byte[] { 0xDD }, 12);
        }

        private void button_read_driver_test_Click(object sender, EventArgs e)
        {
            // Flag 6 stops timer2_Tick from reading, and timer1 reads this reply itself when the
            // timeout expires. The text is cleared first because that branch appends the received
            // header to it.
            String_read_driver_test = "";
            send_command(0xAD, new byte[] { 0xDD }, 6);
        }

        /// <summary>
        /// The reconnect runs with flag_connect_configure 1, so timer1's result 5 branch calls
        /// send_param_datas once the model matches.
        /// </summary>
        private void button_configure_Click(object sender, EventArgs e)
        {
            flag_connect_configure = 1;
            send_connect_command();
        }

        /// <summary>Set current in mA: fraction of the model's maximum current in A.</summary>
        public float GetAdjustCurrent(UInt16 model, float fraction, float maxI)
        {
            // For example, fraction 0.5 with maxI 1.5 gives 750 mA.
            return fraction * maxI * 1000;
        }

        /// <summary>
        /// Marks each timed step enabled when it has a non-zero duration: step 0 by S0, steps 1–7
        /// by hours plus minutes. A step of 0 h 0 m is unchecked.
        /// </summary>
        public void JudgeTimeStepChecked()
        {
            checkBox_time_ctr0.Checked = numericUpDown_time_ctr_S0.Value > 0;
            checkBox_time_ctr1.Checked = numericUpDown_time_ctr_H1.Value + numericUpDown_time_ctr_M1.Value > 0;
            checkBox_time_ctr2.Checked = numericUpDown_time_ctr_H2.Value + numericUpDown_time_ctr_M2.Value > 0;
            checkBox_time_ctr3.Checked = numericUpDown_time_ctr_H3.Value + numericUpDown_time_ctr_M3.Value > 0;
            checkBox_time_ctr4.Checked = numericUpDown_time_ctr_H4.Value + numericUpDown_time_ctr_M4.Value > 0;
            checkBox_time_ctr5.Checked = numericUpDown_time_ctr_H5.Value + numericUpDown_time_ctr_M5.Value > 0;
            checkBox_time_ctr6.Checked = numericUpDown_time_ctr_H6.Value + numericUpDown_time_ctr_M6.Value > 0;
            checkBox_time_ctr7.Checked = numericUpDown_time_ctr_H7.Value + numericUpDown_time_ctr_M7.Value > 0;
        }

        /// <summary>
        /// Enables the time-adaptive (mode 1) and midnight (mode 2) controls; the mode comes from
        /// the two check boxes when source is 0 and from mode when source is 1.
        /// </summary>
        public void set_timeData(int source, byte mode)
        {
            if (source == 0)
            {
                // Time-adaptive wins when both boxes are checked. With neither checked the mode is
                // 0, which disables all three controls.
                mode = (byte)(checkBox_update_time_dimming.Checked ? 1 : (checkBox_enable_midnight.Checked ? 2 : 0));
            }
            numericUpDown1_adaptRefDay.Enabled = (mode == 1);
            numericUpDown_refDay2.Enabled = (mode == 2);
            comboBox_MiddTime.Enabled = (mode == 2);
        }

        public void DrawGSBC()
        {
            // Starts a two-tick countdown; timer1 decrements it and repaints the tabPage1 curve
            // when it reaches zero.
            flag_count_paint_tabPage1 = 2;
        }

        /// <summary>
        /// Writes the page to the driver (A4): 72 words, registers 6..77, each byte value in the
        /// low byte, laid out exactly as the flag_read_ok 3 branch of timer1_Tick reads them.
        /// </summary>
        public void send_param_datas(int mode)
        {
            // w holds the 72 values and data the 144-byte payload. Each value ends up in the low
            // byte of its word.
            byte[] w = new byte[72];
            byte[] data = new byte[144];
            int model = comboBox_model.SelectedIndex;
            try
            {
                // max_I_buf holds amperes, so max_I is in mA, the same unit textBox_Set100_I uses.
                float max_I = max_I_buf[0, model] * 1000;
                // Scales the set current to 0–1023 and rounds up. Subtracting 0.0001 keeps an
                // exact result from moving up a step. For example, 750 mA of 1500 gives 511.5,
                // which becomes 512, and 1500 of 1500 stays 1023.
                double set_I = Math.Ceiling(Convert.ToDouble(textBox_Set100_I.Text) * 1023 / max_I - 0.0001);
                // The clamp keeps an entry above the maximum, or a negative one, inside 0..1023.
                UInt16 I_set = (UInt16)Math.Min(1023, Math.Max(0, set_I));
                w[0] = (byte)(I_set >> 8);
                w[1] = (byte)I_set;
                w[2] = Convert.ToByte(textBox_min_value.Text);
                // Bit 0 or bit 1 records whether output-off is disabled or enabled. Line dimming
                // (0x04) takes precedence over timer dimming (0x08), matching how timer1 reads
                // bits 2–3 of this word.
                w[3] = (byte)((checkBox_output_off_enable.Checked ? 0x02 : 0x01)
                    | (checkBox_Dim_line.Checked ? 0x04 : (checkBox_Dim_timer.Checked ? 0x08 : 0x00)));
                w[4] = Convert.ToByte(textBox_off_value.Text);
                w[5] = Convert.ToByte(textBox_on_value.Text);
                w[6] = (byte)(checkBox_time_ctr0.Checked ? numericUpDown_time_ctr_S0.Value : 0);
                w[7] = (byte)numericUpDown_time_ctr_P0.Value;
                CheckBox[] steps = time_ctr_steps;
                NumericUpDown[] H = time_ctr_H;
                NumericUpDown[] M = time_ctr_M;
                NumericUpDown[] P = { numericUpDown_time_ctr_P1, numericUpDown_time_ctr_P2, numericUpDown_time_ctr_P3, numericUpDown_time_ctr_P4, numericUpDown_time_ctr_P5, numericUpDown_time_ctr_P6, numericUpDown_time_ctr_P7 };
                // Step i fills w[8+3i] to w[10+3i] with hour, minute and percent, so step 7 ends
                // at w[28]. An unchecked step sends zero time but keeps its percent.
                for (int i = 0; i < 7; i++)
                {
                    w[8 + i * 3] = (byte)(steps[i].Checked ? H[i].Value : 0);
                    w[9 + i * 3] = (byte)(steps[i].Checked ? M[i].Value : 0);
                    w[10 + i * 3] = (byte)P[i].Value;
                }
                w[29] = Convert.ToByte(textBox_OTP.Text);
                if (bOsramver == true || bMOSOSVIPVer == true)
                {
                    // timer1 subtracts the same two offsets when it reads this value back, so the
                    // box shows the entered value again. The addition wraps within a byte.
                    w[29] += (byte)(DeltaTC + DeltaOTP);
                }
                // The position in the list is the 3-bit voltage code, and 1--10V is sent as the
                // 0--10V code 1. Text not in the list gives −1, and −1 & 0x07 is 7, which timer1
                // shows as "error".
                w[30] = (byte)(Array.IndexOf(new string[] { "0--5V", "0--10V", "0--3.3V", "0--9V" }, comboBox_dimming_vol.Text.Replace("1--10V", "0--10V")) & 0x07);
                w[30] |= (byte)((checkBox_enable_xx_compensate.Checked ? 0x08 : 0) | (checkBox_enable_opposite.Checked ? 0x20 : 0) | (checkBox_enable_up_pull.Checked ? 0x40 : 0));
                // Only the low byte of the model index is written. w[31] to w[34] stay zero, so
                // w[31]..w[35] form the 40-bit id that timer1 reads at offsets 62–70, highest byte
                // first.
                w[35] = (byte)model;//型号 40 位，高位在前
                TextBox[] kH = compensate_kH;
                TextBox[] IP = compensate_IP;
                // Pair i goes to w[36+2i] and w[37+2i]: kH in 7 bits, and IP stored as IP − 70 in
                // 5 bits, so IP 85 becomes 15.
                for (int i = 0; i < 14; i++)
                {
                    w[36 + i * 2] = (byte)(Convert.ToByte(kH[i].Text) & 0x7F);
                    w[37 + i * 2] = (byte)((Convert.ToByte(IP[i].Text) - 70) & 0x1F);
                }
                // These flags share w[37] with the first IP value, in bits 7 and 5, above its 5
                // bits.
                w[37] |= (byte)((checkBox_enable_compensate.Checked ? 0x80 : 0) | (checkBox_enable_DVCC.Checked ? 0x20 : 0));
                w[64] = (byte)(checkBox_update_time_dimming.Checked ? 1 : (checkBox_enable_midnight.Checked ? 2 : 0));
                // Only one reference-day count is sent. It comes from the midnight control when
                // that box is checked and from the adaptive control otherwise.
                w[65] = (byte)(checkBox_enable_midnight.Checked ? numericUpDown_refDay2.Value : numericUpDown1_adaptRefDay.Value);
                w[66] = 0xFF;
                if (comboBox_MiddTime.Text != "")
                {
                    string[] hm = comboBox_MiddTime.Text.Split(':');
                    // The hour goes in the upper 6 bits and the quarter-hours in the low 2, so
                    // "23:45" gives 23 << 2 | 3 = 0x5F.
                    w[66] = (byte)((Convert.ToByte(hm[0]) << 2) | (Convert.ToByte(hm[1]) / 15));
                }
                w[67] = 0xFF;
                if (comboBox_initialTime_Hour.Text != "")
                {
                    // The high nibble holds the hour minus 7 and the low nibble holds 5-minute
                    // steps, so 9:20 gives 2 << 4 | 4 = 0x24.
                    w[67] = (byte)(((Convert.ToByte(comboBox_initialTime_Hour.Text) - 7) << 4) | (Convert.ToByte(comboBox_initialTime_Minute.Text) / 5));
                }
                // The stored hours and minutes go back as total minutes, big-endian. For example,
                // 2 h 5 m is 125, sent as 0x00 0x7D.
                w[68] = (byte)((RealHour * 60 + RealMinu) >> 8);
                w[69] = (byte)(RealHour * 60 + RealMinu);
                w[70] = AdjIH;
                w[71] = AdjIL;
            }
            catch (Exception ex)
            {
                // A field that cannot be parsed or does not fit a byte shows its exception text,
                // and nothing is sent, so flag_send keeps its value.
                MessageBox.Show(ex.Message);
                return;
            }
            // The even data bytes stay 0, so word k goes out as 0x00 followed by w[k].
            for (int i = 0; i < 72; i++)
            {
                data[i * 2 + 1] = w[i];
            }
            // Clearing the configure request stops a later connect result from sending again. Flag
            // 5 makes timer1 report a configure timeout if no reply arrives.
            flag_connect_configure = 0;
            send_command(0xA4, data, 5);
        }
    }
}
