/*
 * Runs the form's periodic work on timer1 and turns the flags set by the serial code into screen
 * updates. send_command and timer2_Tick fill read_byte and set flag_send and flag_read_ok. Here
 * each flag_read_ok result is decoded once into the form's controls, and the flag_send states are
 * handled: a checked parameter reply, the connection status, and on timeout the port scan or a
 * failure text. For flag_send 6 the reply is read and checked straight from the port. Some results
 * start further commands, such as the record read after a parameter read or the configure write
 * after a connect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;


namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// Timer handler that drives the whole programmer link: it counts down deferred chart
        /// repaints, cycles the status label colour, and every 20 ticks handles any pending read
        /// result (flag_read_ok) or send result (flag_send). After that it advances the name and
        /// click counters, and once time1_count reaches read_time_out it handles the timeout for
        /// whatever command is outstanding.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            String com_num;
            // Only six bytes of probe_frame are used, for the probe written during the port scan.
            Byte[] probe_frame = new Byte[16];
            UInt16 info_value;
            // test_flag collects error bits while a flag_send 7 reply is decoded; it is 0 before
            // and after that decode.
            Byte test_flag=0;
            Byte check_sum = 0;
            Byte temp = 0;
            // temp and cj are shared scratch bytes, used for the packed time fields, the flag_send
            // 6 byte count, the loop index and the received checksum.
            Byte cj = 0;
            UInt32 j;
            // Chart repaints are deferred through a countdown, so the repaint runs once, on the
            // tick where the counter reaches zero, and not on every tick while it is set.
            if (flag_count_paint_time_curve > 0)
            {
                // The counter is decremented before it is tested, so a value of 1 repaints on the
                // very next tick and 0 means nothing is pending.
                flag_count_paint_time_curve--;
                if (flag_count_paint_time_curve == 0)
                {
                    paint_time_curve();
                }
            }
            // DrawGSBC sets this countdown to 2, so that repaint runs two ticks later.
            if (flag_count_paint_tabPage1 > 0)
            {
                flag_count_paint_tabPage1--;
                if (flag_count_paint_tabPage1 == 0)
                {
                    paint_tabPage1_curve();
                }
            }
            
            
            // Ticks 10 and 20 split the work: tick 10 only fades the status colour and refreshes
            // time data. Tick 20 and above resets the counter and handles the clock, colour fade
            // and all pending results, so results are handled at most once every 20 ticks.
            time_tick++;
            if (time_tick == 10)
            {
                // Red or Green marks a fresh result; the fade moves it to BlueViolet, then
                // YellowGreen, then DimGray, so a new status stands out for a few cycles and then
                // dims.
                if ((label_connect_status.ForeColor == Color.Red) || (label_connect_status.ForeColor == Color.Green))
                {
                    label_connect_status.ForeColor = Color.BlueViolet;
                }
                else if (label_connect_status.ForeColor == Color.BlueViolet)
                {
                    label_connect_status.ForeColor = Color.YellowGreen;
                }
                else if (label_connect_status.ForeColor == Color.YellowGreen)
                {
                    label_connect_status.ForeColor = Color.DimGray;
                    // In this mode a "配置成功" message left over from a configure step is replaced
                    // once the colour has faded.
                    if (bProduceOrUser == 1 && label_connect_status.Text == "配置成功")
                        label_connect_status.Text = "请操作";
                }

                // Once every 20 ticks the two mode check boxes are read again, so the
                // reference-day and midnight controls follow them.
                set_timeData(0, 0);
            }
            else if (time_tick >= 20)
            {
                // Using >= instead of == lets the counter recover if it was ever pushed past 20.
                time_tick = 0;
                // flag_save_ok is cleared on the next result cycle after it is set.
                if (flag_save_ok == 1)
                {
                    flag_save_ok = 0;
                }

                // time_S advances once per result cycle, that is every 20 ticks.
                time_S++;
                // Seconds, minutes and hours roll over in a chain.
                if (time_S >= 60) { time_S = 0; time_M++; if (time_M >= 60) { time_M = 0; time_H++; if (time_H >= 24) time_H = 0; } }
                // This fade chain is longer than the one at tick 10. From Red, tick 20 gives
                // BlueViolet, tick 10 gives YellowGreen, the next tick 20 gives Gray, then
                // LightSkyBlue, then DimGray. DimGray and any other colour are left as they are.
                if ((label_connect_status.ForeColor == Color.Red) || (label_connect_status.ForeColor == Color.Green))
                {
                    label_connect_status.ForeColor = Color.BlueViolet;
                }
                else if (label_connect_status.ForeColor == Color.BlueViolet)
                {
                    label_connect_status.ForeColor = Color.YellowGreen;
                }
                else if (label_connect_status.ForeColor == Color.YellowGreen)
                {
                    label_connect_status.ForeColor = Color.Gray;
                }
                else if (label_connect_status.ForeColor == Color.Gray)
                {
                    label_connect_status.ForeColor = Color.LightSkyBlue;
                }
                else if (label_connect_status.ForeColor == Color.LightSkyBlue)
                {
                    label_connect_status.ForeColor = Color.DimGray;
                }

                if (flag_read_ok == 3)
                {
                    // Result 3: a block of driver parameters. send_long is the offset of the first
                    // data byte in read_byte, and fields sit at even offsets from it, one every 2
                    // bytes.
                    flag_read_ok = 0;
                    #region 

                        // The largest field read below is at send_long + 142, so values over 100
                        // are rejected before any indexing.
                        if (send_long > 100)
                        {
                            return;
                        }
                        // The model id is a 40-bit value built from five bytes at offsets 62 to
                        // 70, highest byte first. continueGo decides whether to go on with it; when
                        // it returns false the rest of this result is dropped, and flag_read_ok is
                        // already 0.
                        if (!continueGo(((UInt64)read_byte[(send_long + 62)] << 32) | ((UInt64)read_byte[(send_long + 64)] << 24) | ((UInt64)read_byte[(send_long + 66)] << 16) | ((UInt64)read_byte[(send_long + 68)] << 8) | ((UInt64)read_byte[(send_long + 70)])))
                        {
                            return;
                        }
                        // Current setting as a 16-bit big-endian word taken from offsets 0 and 2.
                        // The code treats it as a 0–1023 scale: for example 0x02 0x00 gives 512,
                        // about 50%.
                        I_set_16_data = (UInt16)((read_byte[send_long] << 8 & 65280) | (read_byte[send_long + 2] & 255));

                        if (I_set_16_data > 1023)
                        {
                        }
                        // driver_model keeps the id that continueGo accepted. An all-ones id
                        // passes continueGo but fails the range test below, so it selects entry 0.
                        driver_model = ((UInt64)read_byte[(send_long + 62)] << 32) | ((UInt64)read_byte[(send_long + 64)] << 24) | ((UInt64)read_byte[(send_long + 66)] << 16) | ((UInt64)read_byte[(send_long + 68)] << 8) | ((UInt64)read_byte[(send_long + 70)]);

                        // A model id outside the known list falls back to entry 0, so
                        // SelectedIndex never goes out of range.
                        if (driver_model < model_count[0])
                        {
                            comboBox_model.SelectedIndex = (int)driver_model;
                        }
                        else
                        {
                            comboBox_model.SelectedIndex = 0;    //0型号；    
                        }
                        // The maximum shown always comes from row 0 of max_I_buf for the selected
                        // model.
                        textBox_Max100_I.Text = Convert.ToString(max_I_buf[0,comboBox_model.SelectedIndex]);

                        float p;
                        // The set current is the 0–1023 fraction of the model's maximum, passed
                        // through GetAdjustCurrent. 1023f forces floating division; with the
                        // integer 1023 the fraction would be 0 for every setting below 1023.
                        p=GetAdjustCurrent((UInt16)comboBox_model.SelectedIndex, I_set_16_data / 1023f, max_I_buf[0,comboBox_model.SelectedIndex]);
                        // The mA value is truncated. For example, 512/1023 of 1.5 A gives 750.73,
                        // shown as 750.
                        textBox_Set100_I.Text = Convert.ToString((UInt16)p);    
                        // Each field is the low byte at an even offset from send_long, the word
                        // layout send_param_datas writes, so offset 4 is word 2, the minimum
                        // value.
                        textBox_min_value.Text = Convert.ToString(read_byte[send_long + 4]);    //最小25%min_voltage
                        
                        // Default range; the two checks below may override it in some versions,
                        // and byte 60 later sets the final text.
                        comboBox_dimming_vol.Text = "0--10V";

                         // Bits 0–1 of byte 6 choose between the two dimming inputs and set the
                         // output-off checkbox. Other values leave the checkboxes as they were.
                         if ((read_byte[send_long + 6] & 0x03) == 0x01)
                        {//外接电位器
                            if (bOsramver == true)
                            {
                                comboBox_dimming_vol.Text = "1--10V";
                            }
                            checkBox_output_off_enable.Checked = false;


                        }
                         else if ((read_byte[send_long + 6] & 0x03) == 0x02)
                         {//数字接口
                             if (bOsramver == true)
                             {
                                 comboBox_dimming_vol.Text = "0--10V";
                             }
                             checkBox_output_off_enable.Checked = true;

                         }
                        else
                        {
                        }

                        // Bits 2–3 of byte 6: 0x04 selects line dimming and 0x08 selects timer
                        // dimming; each clears the other.
                        if ((read_byte[send_long + 6] & 0x0C) == 0x04)
                        {//外接电位器
                            checkBox_Dim_line.Checked = true;
                            checkBox_Dim_timer.Checked = false;

                        }
                        else if ((read_byte[send_long + 6] & 0x0C) == 0x08)
                        {//数字接口
                            checkBox_Dim_timer.Checked = true;
                            checkBox_Dim_line.Checked = false;

                        }
                        else
                        {
                        }
                        #region 时控参数

                        // Offsets 8 and 10 are words 4 and 5, the off and on values, and they are
                        // shown without a range check.
                        textBox_off_value.Text = Convert.ToString(read_byte[send_long + 8]);
                        textBox_on_value.Text = Convert.ToString(read_byte[send_long + 10]);


                        try
                        {
                            bool istimeCtrTrue = true;
                            // All seven timed steps are validated before any is shown: hour up to
                            // 20, minute up to 59, percent up to 100. One bad step skips the whole
                            // set, so no half-updated schedule is displayed.
                            for (Byte index = 0; index < 7; index++)
                            {
                                // Step i's hour, minute and percent sit at 16 + 6i, 18 + 6i and 20
                                // + 6i, which are words 8 + 3i to 10 + 3i, so step 7 ends at
                                // offset 56.
                                if (read_byte[send_long + 16 + index * 6] > 20 || read_byte[send_long + 18 + index * 6] > 59 || read_byte[send_long + 20 + index * 6] > 100)
                                {
                                    istimeCtrTrue = false;
                                    break;
                                }
                            }
                            if (istimeCtrTrue)
                            {
                                // A byte is never below 0, so only the upper bound actually limits
                                // these values.
                                if (read_byte[send_long + 12] >= 0 && read_byte[send_long + 12] <= 10)
                                {
                                    numericUpDown_time_ctr_S0.Value = read_byte[send_long + 12];    //时控起始，分钟--
                                }

                                // Only offsets 12 and 14 are range-checked here. Steps 1–7 were
                                // checked by the loop above, and a value a control rejects throws
                                // into the catch.
                                if (read_byte[send_long + 14] >= 0 && read_byte[send_long + 14] <= 100)
                                {
                                    numericUpDown_time_ctr_P0.Value = read_byte[send_long + 14];
                                }
                                #region
                                numericUpDown_time_ctr_H1.Value = read_byte[send_long + 16];
                                numericUpDown_time_ctr_M1.Value = read_byte[send_long + 18];
                                numericUpDown_time_ctr_P1.Value = read_byte[send_long + 20];

                                numericUpDown_time_ctr_H2.Value = read_byte[send_long + 22];
                                numericUpDown_time_ctr_M2.Value = read_byte[send_long + 24];
                                numericUpDown_time_ctr_P2.Value = read_byte[send_long + 26];

                                numericUpDown_time_ctr_H3.Value = read_byte[send_long + 28];
                                numericUpDown_time_ctr_M3.Value = read_byte[send_long + 30];
                                numericUpDown_time_ctr_P3.Value = read_byte[send_long + 32];

                                numericUpDown_time_ctr_H4.Value = read_byte[send_long + 34];
                                numericUpDown_time_ctr_M4.Value = read_byte[send_long + 36];
                                numericUpDown_time_ctr_P4.Value = read_byte[send_long + 38];

                                numericUpDown_time_ctr_H5.Value = read_byte[send_long + 40];
                                numericUpDown_time_ctr_M5.Value = read_byte[send_long + 42];
                                numericUpDown_time_ctr_P5.Value = read_byte[send_long + 44];

                                numericUpDown_time_ctr_H6.Value = read_byte[send_long + 46];
                                numericUpDown_time_ctr_M6.Value = read_byte[send_long + 48];
                                numericUpDown_time_ctr_P6.Value = read_byte[send_long + 50];


                                numericUpDown_time_ctr_H7.Value = read_byte[send_long + 52];
                                numericUpDown_time_ctr_M7.Value = read_byte[send_long + 54];
                                numericUpDown_time_ctr_P7.Value = read_byte[send_long + 56];
                                #endregion
                            }
                        }
                        catch (Exception ex)
                        {
                            // NumericUpDown throws when Value is outside its Minimum/Maximum. The
                            // message warns that the timed steps from this read should not be
                            // trusted.
                            MessageBox.Show(ex.Message + "   错误：返回的时控参数超出范围，本次读取的时控参数可视作无效");
                        }
                        #endregion

                        // The step check boxes are not read from the driver. They follow from the
                        // times just written, so a step of 0 h 0 m comes back unchecked.
                        JudgeTimeStepChecked();
                        #region 
                        // Byte 128 picks the adaptive mode: 1 is time-adaptive, 2 is midnight. Any
                        // other value clears midnight and sets time-adaptive only in this version.
                        set_timeData(1, read_byte[send_long + 128]);
                        // set_timeData follows the raw byte. When a 0 is read and bOsramver checks
                        // time-adaptive below, its control stays disabled until the tick-10
                        // refresh enables it.
                        if (read_byte[send_long + 128] == 0x01)
                        {
                            checkBox_update_time_dimming.Checked = true;
                            checkBox_enable_midnight.Checked = false;
                        }
                        else if (read_byte[send_long + 128] == 0x02)
                        {
                            checkBox_update_time_dimming.Checked = false;
                            checkBox_enable_midnight.Checked = true;
                        }
                        else
                        {
                            if (bOsramver == true)
                                checkBox_update_time_dimming.Checked = true;
                            else
                                checkBox_update_time_dimming.Checked = false;

                            checkBox_enable_midnight.Checked = false;
                        }

                        // The reference day count is accepted for 1–15. A value outside that range
                        // resets both controls to 10 days.
                        if (read_byte[send_long + 130] <= 15 && read_byte[send_long + 130] > 0)
                        {
                            // When neither mode box is checked, a valid count is not shown in
                            // either control.
                            if (checkBox_update_time_dimming.Checked == true)
                                numericUpDown1_adaptRefDay.Value = read_byte[send_long + 130];
                            if (checkBox_enable_midnight.Checked == true)
                                numericUpDown_refDay2.Value = read_byte[send_long + 130];

                        }
                        else
                        {
                            numericUpDown1_adaptRefDay.Value = 10;
                            numericUpDown_refDay2.Value = 10;
                        }

                        #region

                        // 0xFF marks an unset field. Otherwise the upper 6 bits are the hour and
                        // the low 2 bits are quarter-hours; for example 0x5A gives 22 and 2, shown
                        // as "22:30".
                        if (read_byte[send_long + 132] != 0xFF)  //混合调光
                        {
                            temp = read_byte[send_long + 132];
                            cj = (Byte)(temp >> 2);
                            // The text is rebuilt piece by piece. An hour below 10 gets a leading
                            // zero and quarter 0 is shown as "00", so 0x24 gives "09:00".
                            comboBox_MiddTime.Text = "";
                            if (cj < 10)
                                comboBox_MiddTime.Text += "0" + Convert.ToString(cj) + ":";
                            else
                                comboBox_MiddTime.Text += Convert.ToString(cj) + ":";

                            // (temp & 3) * 15 gives 15, 30 or 45 for quarters 1 to 3.
                            if ((temp & 3) == 0)
                                comboBox_MiddTime.Text += "00";
                            else
                                comboBox_MiddTime.Text += Convert.ToString((temp & 3) * 15);


                        }
                        #endregion
                        #region
                        // The high nibble plus 7 gives the hour and the low nibble counts 5-minute
                        // steps; for example 0x36 gives "10" and "30".
                        if (read_byte[send_long + 134] != 0xFF)
                        {
                            temp = read_byte[send_long + 134];
                            cj = (Byte)(temp & 0x0F);

                            // With 4 bits the hour runs from 7 to 22, and the low nibble 0–15
                            // gives minutes 0–75. This undoes the w[67] packing in
                            // send_param_datas.
                            comboBox_initialTime_Hour.Text = Convert.ToString(((temp & 0xF0) >> 4) + 7);
                            // Minute 0 is shown as "00" and other steps as plain numbers, so step
                            // 1 shows "5" with no leading zero.
                            if (cj == 0)
                                comboBox_initialTime_Minute.Text = "00";
                            else
                                comboBox_initialTime_Minute.Text = Convert.ToString(cj * 5);


                        }

                        if (read_byte[send_long + 136] != 0xFF)
                        {
                            // Minutes as a big-endian word split into hours and minutes; for
                            // example 0x01 0x86 is 390, shown as "6h 30m".
                            UInt16 tempf = (UInt16)((read_byte[send_long + 136] << 8) + read_byte[send_long + 138]);
                            RealHour = (Byte)(tempf / 60);
                            RealMinu = (Byte)(tempf % 60);
                            textBox_realTime.Text = Convert.ToString(RealHour) + "h " + Convert.ToString(RealMinu) + "m";


                        }

                        // Percentages above 100 are ignored, so AdjIH and AdjIL keep their earlier
                        // values.
                        if (read_byte[send_long + 140] != 0xFF)
                        {
                            if (read_byte[send_long + 140] <= 100)
                                AdjIH = read_byte[send_long + 140];
                        }
                        if (read_byte[send_long + 142] != 0xFF)
                        {
                            if (read_byte[send_long + 142] <= 100)
                                AdjIL = read_byte[send_long + 142];
                        }
                        // AdjIH and AdjIL form a percentage with two decimals. For example 95 and
                        // 5 give "95.05". The current is scaled by 100/95.05, and adding
                        // 0.44444445 before truncating rounds up any fraction of about 0.56 or
                        // more.
                        // Text in textBox_AdjustMaxI that is not a number skips the calibration.
                        Int16 AdjustMaxI;
                        // AdjIH must be above 0, so the divisor built from it is never zero.
                        if (AdjIH <= 100 && AdjIL < 100 && AdjIH > 0 && Int16.TryParse(textBox_AdjustMaxI.Text, out AdjustMaxI))
                        {
                            double temp_num;
                            int AdjustI = AdjustMaxI;
                            // The string gives AdjIL two decimal places, so 50 becomes ".50" and 5
                            // becomes ".05".
                            string s = System.Convert.ToString(AdjIH);
                            if (AdjIL < 10)
                                s += ".0" + System.Convert.ToString(AdjIL);
                            else
                                s += "." + System.Convert.ToString(AdjIL);

                            // InvariantCulture makes "." the decimal separator whatever the
                            // Windows locale, so the built string parses the same everywhere.
                            temp_num = double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
                            // For example, AdjustMaxI 1000 at 95.05 gives 1052.08; adding
                            // 0.44444445 gives 1052.52, which truncates to 1052.
                            AdjustI = (int)((AdjustI) / (temp_num / 100.0) + 0.44444445);
                            // Only textBox_adjustTest shows the result; textBox_AdjustMaxI keeps
                            // what was entered.
                            textBox_adjustTest.Text = System.Convert.ToString(AdjustI);

                        }


                        #endregion
                        if (bOsramver == true || bMOSOSVIPVer == true)
                        {
                            // The reported temperature is shifted by DeltaTC and DeltaOTP and
                            // capped at OTPSpecTc for display. The subtraction is on bytes, so a
                            // result below zero wraps to a large value and is then shown as the
                            // cap.
                            OTPSetTcX = (Byte)(read_byte[send_long + 58] - DeltaTC - DeltaOTP);
                            // For example, a stored 95 with DeltaTC 5 and DeltaOTP 0 shows 90 when
                            // OTPSpecTc is above 90.
                            if (OTPSetTcX >= OTPSpecTc)
                            {
                                 textBox_OTP.Text = Convert.ToString(OTPSpecTc);

                                 // Only with bSYROVIOEurope is the stored OTPSetTcX capped as well
                                 // as the displayed text.
                                 if (bSYROVIOEurope == true)
                                 {
                                     OTPSetTcX = OTPSpecTc;
                                 }
                            }
                            else
                            {
                                textBox_OTP.Text = Convert.ToString(OTPSetTcX);
                            }
                         }
                         else
                            textBox_OTP.Text = Convert.ToString(read_byte[send_long + 58]);

                        // Bits 0–2 of byte 60 code the dimming voltage, and only 0–3 are valid.
                        // Code 1 means 0–10V, or in this version 1–10V when output-off is not
                        // enabled.
                        if ((read_byte[send_long + 60] & 0x07) <= 3)
                        {
                            if (bOsramver == true)
                            {
                            }
                            else if (bVSVer == true)
                            {
                                if ((read_byte[send_long + 60] & 0x07) == 0x01)
                                {
                                    if (checkBox_output_off_enable.Checked == true)
                                        comboBox_dimming_vol.Text = "0--10V";
                                    else
                                        comboBox_dimming_vol.Text = "1--10V";
                                }
                                else if ((read_byte[send_long + 60] & 0x07) == 0x03)
                                {
                                    comboBox_dimming_vol.Text = "0--9V";
                                }
                                else if ((read_byte[send_long + 60] & 0x07) == 0x00)
                                {
                                    comboBox_dimming_vol.Text = "0--5V";
                                }
                                else if ((read_byte[send_long + 60] & 0x07) == 0x02)
                                {

                                    comboBox_dimming_vol.Text = "0--3.3V";
                                }
                                else
                                {
                                    comboBox_dimming_vol.Text = "error";
                                }


                            }
                            else
                            {
                                // Codes 0–3 map to 0--5V, 0--10V, 0--3.3V and 0--9V, the same list
                                // order that send_param_datas uses to encode them.
                                if ((read_byte[send_long + 60] & 0x07) == 0x01)
                                {
                                    comboBox_dimming_vol.Text = "0--10V";
                                }
                                else if ((read_byte[send_long + 60] & 0x07) == 0x03)
                                {
                                    comboBox_dimming_vol.Text = "0--9V";
                                }
                                else if ((read_byte[send_long + 60] & 0x07) == 0x00)
                                {
                                    comboBox_dimming_vol.Text = "0--5V";
                                }
                                else if ((read_byte[send_long + 60] & 0x07) == 0x02)
                                {

                                    comboBox_dimming_vol.Text = "0--3.3V";
                                }

                                else
                                {
                                    comboBox_dimming_vol.Text = "error";
                                }
                            }
                        }
                        else
                        {
                            // A code of 4 to 7 shows "error" and a message box, and the rest of
                            // the result is still decoded.
                            comboBox_dimming_vol.Text = "error";
                            if (flag_language == 0)
                            {
                                MessageBox.Show("Dimming vol is wrong");
                            }
                            else
                            {
                                MessageBox.Show("调光电压错误");
                            }

                        }


                        {
                            // Bits 3–4 of byte 60: 0x08 alone enables the option and 00 disables
                            // it, while 0x10 or 0x18 leave the box as it was.
                            if ((read_byte[send_long + 60] & 0x18) == 0x00)
                            {
                                checkBox_enable_xx_compensate.Checked = false;
                            }
                            else if ((read_byte[send_long + 60] & 0x18) == 0x08)
                            {
                                checkBox_enable_xx_compensate.Checked = true;
                            }
                            else
                            {
                            }

                            // Bit 7 of byte 60 must be clear; when it is clear, bits 5 and 6 set
                            // the reverse-dimming and pull-up options.
                            if ((read_byte[send_long + 60] & 0x80) == 0x00)
                            {
                                {
                                    if ((read_byte[send_long + 60] & 0x20) == 0x00)
                                    {
                                        checkBox_enable_opposite.Checked = false;
                                    }
                                    else
                                    {
                                        checkBox_enable_opposite.Checked = true;
                                    }

                                    if ((read_byte[send_long + 60] & 0x40) == 0x00)
                                    {
                                        checkBox_enable_up_pull.Checked = false;
                                    }
                                    else
                                    {
                                        checkBox_enable_up_pull.Checked = true;
                                    }

                                }

                            }
                            else
                            {
                                // When bit 7 is set, both check boxes keep their earlier state and
                                // only the message is shown.
                                if (flag_language == 0)
                                {
                                    MessageBox.Show("Reverse dimming is wrong");
                                }
                                else
                                {
                                    MessageBox.Show("反向调光错误");
                                }

                            }


                            if ((read_byte[send_long + 74] & 0x20) == 0x00)
                            {
                                checkBox_enable_DVCC.Checked = false;
                            }
                            else
                            {
                                checkBox_enable_DVCC.Checked = true;
                            }
                        }

                        // Bit 7 of byte 74 enables compensation. Byte 74 also holds the DVCC flag
                        // in bit 5 and the first IP value in bits 0–4.
                        if ((read_byte[send_long + 74] & 0x80) == 0x00)
                        {
                            checkBox_enable_compensate.Checked = false;
                        }
                        else
                        {
                            checkBox_enable_compensate.Checked = true;
                        }

                        #region
                        // Fourteen compensation pairs, 4 bytes apart. kH uses the low 7 bits, and
                        // IP is the low 5 bits plus 70, so IP runs from 70 to 101.
                        textBox_kH1.Text = Convert.ToString(read_byte[send_long + 72] & 0x7F);
                        // Masking to 5 bits keeps the flag bits of this byte out of IP1. For
                        // example, 0x9F gives 31 + 70 = 101.
                        textBox_IP1.Text = Convert.ToString((read_byte[send_long + 74] & 0x1F) + 70);

                        textBox_kH2.Text = Convert.ToString(read_byte[send_long + 76] & 0x7F);
                        textBox_IP2.Text = Convert.ToString((read_byte[send_long + 78] & 0x1F) + 70);

                        textBox_kH3.Text = Convert.ToString(read_byte[send_long + 80] & 0x7F);
                        textBox_IP3.Text = Convert.ToString((read_byte[send_long + 82] & 0x1F) + 70);

                        textBox_kH4.Text = Convert.ToString(read_byte[send_long + 84] & 0x7F);
                        textBox_IP4.Text = Convert.ToString((read_byte[send_long + 86] & 0x1F) + 70);

                        textBox_kH5.Text = Convert.ToString(read_byte[send_long + 88] & 0x7F);
                        textBox_IP5.Text = Convert.ToString((read_byte[send_long + 90] & 0x1F) + 70);

                        textBox_kH6.Text = Convert.ToString(read_byte[send_long + 92] & 0x7F);
                        textBox_IP6.Text = Convert.ToString((read_byte[send_long + 94] & 0x1F) + 70);

                        textBox_kH7.Text = Convert.ToString(read_byte[send_long + 96] & 0x7F);
                        textBox_IP7.Text = Convert.ToString((read_byte[send_long + 98] & 0x1F) + 70);

                        textBox_kH8.Text = Convert.ToString(read_byte[send_long + 100] & 0x7F);
                        textBox_IP8.Text = Convert.ToString((read_byte[send_long + 102] & 0x1F) + 70);

                        textBox_kH9.Text = Convert.ToString(read_byte[send_long + 104] & 0x7F);
                        textBox_IP9.Text = Convert.ToString((read_byte[send_long + 106] & 0x1F) + 70);

                        textBox_kH10.Text = Convert.ToString(read_byte[send_long + 108] & 0x7F);
                        textBox_IP10.Text = Convert.ToString((read_byte[send_long + 110] & 0x1F) + 70);

                        textBox_kH11.Text = Convert.ToString(read_byte[send_long + 112] & 0x7F);
                        textBox_IP11.Text = Convert.ToString((read_byte[send_long + 114] & 0x1F) + 70);

                        textBox_kH12.Text = Convert.ToString(read_byte[send_long + 116] & 0x7F);
                        textBox_IP12.Text = Convert.ToString((read_byte[send_long + 118] & 0x1F) + 70);

                        textBox_kH13.Text = Convert.ToString(read_byte[send_long + 120] & 0x7F);
                        textBox_IP13.Text = Convert.ToString((read_byte[send_long + 122] & 0x1F) + 70);

                        textBox_kH14.Text = Convert.ToString(read_byte[send_long + 124] & 0x7F);
                        textBox_IP14.Text = Convert.ToString((read_byte[send_long + 126] & 0x1F) + 70);
                        #endregion

                        #endregion

                        if (flag_language == 0)
                        {
                            // The success text and Green are set only after every field has been
                            // filled, so an early return above leaves the previous text in place.
                            label_connect_status.Text = "Read data successfully";
                        }
                        else
                        {
                            label_connect_status.Text = "读取数据成功";
                        }
                        label_connect_status.ForeColor = Color.Green;

                        // The curve is redrawn and the record is read only after every field has
                        // been filled in.
                        DrawGSBC();

                        // read_record sends command 0xA5 under flag 12, so its reply arrives as
                        // result 9 on a later cycle and fills in the temperatures.
                        read_record();


                    #endregion
                }
                else if (flag_read_ok == 9)
                {
                    #region 
                    // Result 9: temperatures, counter, run time and version. The same offset guard
                    // applies as for result 3.
                    flag_read_ok = 0;

                        if (send_long > 100)
                        {
                            return;
                        }

                        // Temperatures are clamped for display outside 50–120, and some versions
                        // subtract DeltaTC from the shown value.
                        if (read_byte[(send_long + 2)] > 120)
                        {
                            // In these versions the shown value is shifted by DeltaTC. With
                            // DeltaTC 5, a reading of 85 shows 80 and anything above 120 shows
                            // ">115".
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_current_temp.Text = ">" + Convert.ToString(120 - DeltaTC);
                            else
                                textBox_current_temp.Text = ">120";
                        }
                        else if (read_byte[(send_long + 2)] < 50)
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_current_temp.Text = "< " + Convert.ToString(50 - DeltaTC);
                            else
                                textBox_current_temp.Text = "< 50";
                        }
                        else
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_current_temp.Text = Convert.ToString(read_byte[(send_long + 2)] - DeltaTC);
                            else
                                textBox_current_temp.Text = Convert.ToString(read_byte[(send_long + 2)]);
                        }


                        // Four bytes form a big-endian 32-bit value, and only its low 20 bits are
                        // kept. For example 00 12 34 56 gives 0x23456.
                        j = (((UInt32)read_byte[send_long + 4]) << 24) + (((UInt32)read_byte[send_long + 6]) << 16) + (((UInt32)read_byte[send_long + 8]) << 8) + read_byte[send_long + 10];
                        j &= 0xFFFFF;
                        // For example, 0x23456 is shown as 144470.
                        textBox_gwcs.Text = Convert.ToString(j);

                        // The maximum temperature and the two further temperatures at offsets 14,
                        // 18 and 22 use the same clamping as the current one.
                        if (read_byte[(send_long + 14)] > 120 )
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp.Text = ">" + Convert.ToString(120 - DeltaTC);
                            else
                                textBox_Max_temp.Text = ">120";
                        }
                        else if (read_byte[(send_long + 14)] < 50)
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp.Text = "< " + Convert.ToString(50 - DeltaTC);
                            else
                                textBox_Max_temp.Text = "< 50";
                        }
                        else
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp.Text = Convert.ToString(read_byte[(send_long + 14)] - DeltaTC);
                            else
                                textBox_Max_temp.Text = Convert.ToString(read_byte[(send_long + 14)]);
                        }



                        if (read_byte[(send_long + 18)] > 120)
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp_time1.Text = ">" + Convert.ToString(120 - DeltaTC);
                            else
                                textBox_Max_temp_time1.Text = ">120";
                        }
                        else if (read_byte[(send_long + 18)] < 50)
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp_time1.Text = "< " + Convert.ToString(50 - DeltaTC);
                            else
                                textBox_Max_temp_time1.Text = "< 50";
                        }
                        else
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp_time1.Text = Convert.ToString(read_byte[(send_long + 18)] - DeltaTC);
                            else
                                textBox_Max_temp_time1.Text = Convert.ToString(read_byte[(send_long + 18)]);
                        }


                        if (read_byte[(send_long + 22)] > 120)
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp_time0.Text = ">" + Convert.ToString(120 - DeltaTC);
                            else
                                textBox_Max_temp_time0.Text = ">120";
                        }
                        else if (read_byte[(send_long + 22)] < 50)
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp_time0.Text = "< " + Convert.ToString(50 - DeltaTC);
                            else
                                textBox_Max_temp_time0.Text = "< 50";
                        }
                        else
                        {
                            if (bOsramver == true || bVSVer == true || bMOSOSVIPVer == true)
                                textBox_Max_temp_time0.Text = Convert.ToString(read_byte[(send_long + 22)] - DeltaTC);
                            else
                                textBox_Max_temp_time0.Text = Convert.ToString(read_byte[(send_long + 22)]);
                        }

                        // Run time as a big-endian 32-bit value, taken from 4 bytes spaced 2
                        // apart.
                        j = (((UInt32)read_byte[(send_long + 24)]) << 24) + (((UInt32)read_byte[(send_long + 26)]) << 16) + (((UInt32)read_byte[(send_long + 28)]) << 8) + read_byte[(send_long + 30)];
                        // For example, 00 00 01 2C gives 300.
                        textBox_work_time_Y.Text = Convert.ToString(j);

                        // Padded to three digits; for example 7 is shown as "007".
                        if (read_byte[(send_long + 32)] > 99)
                        {
                            textBox_version_high.Text = Convert.ToString(read_byte[(send_long + 32)]);

                        }
                        else if (read_byte[send_long + 32] > 9)
                        {
                            textBox_version_high.Text = "0" + Convert.ToString(read_byte[(send_long + 32)]);
                        }
                        else
                        {
                            textBox_version_high.Text = "00" + Convert.ToString(read_byte[(send_long + 32)]);
                        }

                        // One byte gives a major.minor version; for example 23 becomes "2.3".
                        textBox_version.Text = Convert.ToString(read_byte[(send_long + 34)] / 10) + "." + Convert.ToString(read_byte[(send_long + 34)] % 10);

                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Succeed";
                        }
                        else
                        {
                            label_connect_status.Text = "读取成功";
                        }
                        label_connect_status.ForeColor = Color.Green;

                    #endregion

                }
                else if (flag_read_ok == 2)
                {
                    // Result 2 comes from a bad checksum, or from a configure reply whose status
                    // byte is neither 0 nor 1.
                    flag_read_ok = 0;
                    #region 
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "fail";
                        }
                        else
                        {
                            label_connect_status.Text = "失败";
                        }
                        label_connect_status.ForeColor = Color.Red;
                    #endregion
                }
                else if (flag_read_ok == 4)
                {
                    flag_read_ok = 0;
                    #region 
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Succeed";
                        }
                        else
                        {
                            label_connect_status.Text = "配置成功";
                        }
                        // A successful configure also shows Red, which starts the colour fade
                        // again. Each successful configure adds one to the session count.
                        label_connect_status.ForeColor = Color.Red;
                        u32ProgramTimes++;
                        tb_programTimes.Text = label_connect_status.Text + "：" + u32ProgramTimes.ToString() + " 次";
                    #endregion
                }
                else if (flag_read_ok == 12)
                {
                    // continueGo sets result 12 for an unknown model id, and a configure reply
                    // with status 1 sets it too.
                    flag_read_ok = 0;
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "wrong model,please read it";
                    }
                    else
                    {
                        label_connect_status.Text = "型号错误，请读取驱动";
                    }
                    label_connect_status.ForeColor = Color.Red;
                }
                else if (flag_read_ok == 11)
                {
                    // Result 11 comes only from a command 5 reply with a bad checksum.
                    flag_read_ok = 0;
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Read version failed";
                    }
                    else
                    {
                        label_connect_status.Text = "读取版本失败";
                    }
                    label_connect_status.ForeColor = Color.Red;
                }
                else if (flag_read_ok == 5)
                {
                    // Result 5: connect reply with the model id at fixed offsets 17–25. When
                    // continueGo returns false, flag_read_ok stays 5, so the same reply is checked
                    // again on each result cycle.
                    if (!continueGo(((UInt64)read_byte[(17)] << 32) | ((UInt64)read_byte[(19)] << 24) | ((UInt64)read_byte[(21)] << 16) | ((UInt64)read_byte[(23)] << 8) | ((UInt64)read_byte[(25)])))
                    {
                        return;
                    }

                    // flag_connect_status 1 is what the flag_send 2 branch later shows as
                    // connected.
                    flag_read_ok = 0;
                    flag_connect_status = 1;
                    #region

                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Connected";
                    }
                    else
                    {
                        label_connect_status.Text = "连接成功";
                    }
                        // An all-ones id means no driver answered, so no read is started
                        // automatically.
                        if ((((UInt64)read_byte[(17)] << 32) | ((UInt64)read_byte[(19)] << 24) | ((UInt64)read_byte[(21)] << 16) | ((UInt64)read_byte[(23)] << 8) | ((UInt64)read_byte[(25)])) != 0xFFFFFFFFFF)
                        {
                            // PerformClick sends command 0xA3 under flag 10, so the parameters
                            // arrive as result 3 on a later cycle.
                            button_read_driver.PerformClick();   //读取驱动
                        }
                        label_connect_status.ForeColor = Color.Green;
                        driver_model = ((UInt64)read_byte[(17)] << 32) | ((UInt64)read_byte[(19)] << 24) | ((UInt64)read_byte[(21)] << 16) | ((UInt64)read_byte[(23)] << 8) | ((UInt64)read_byte[(25)]);
                        // The inner else branch cannot run, because the outer test already
                        // requires driver_model < model_count[0]. The configure step runs only
                        // when the model already matches.
                        if (comboBox_model.SelectedIndex != (int)driver_model && driver_model < model_count[0])
                        {
                            if (driver_model < model_count[0])
                            {
                                comboBox_model.SelectedIndex = (int)driver_model;
                            }
                            else
                            {
                                comboBox_model.SelectedIndex = 0;    //0型号；
                            }
                            if (flag_language == 0)
                            {
                                label_connect_status.Text = "Connected";
                            }
                            else
                            {
                                label_connect_status.Text = "连接成功";
                            }
                            label_connect_status.ForeColor = Color.Green;
                        }
                        else if (flag_connect_configure == 1)
                        {
                            // flag_connect_configure is 1 here only when button_configure_Click
                            // started the connect, and send_param_datas clears it again.
                            send_param_datas(0);
                        }
                    #endregion
                }
                else if (flag_read_ok == 6)
                {
                    #region
                    // Result 6 is set by button_connect_Click when it closes the port.
                    flag_read_ok = 0;
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Disconnected";
                    }
                    else
                    {
                        label_connect_status.Text = "未连接";
                    }
                    label_connect_status.ForeColor = Color.Red;
                    #endregion
                }




                // flag_send 7 is set further down after a checked reply has been stored in
                // read_byte from offset 0.
                if (flag_send == 7)      //读取驱动信息有数据返回，串口接收中断end触发flag_send=7;
                {
                    #region 

                    test_flag = 0;
                    // These two boxes show diagnostics from the flag_send 6 read: read_num_now and
                    // the header text, for example " 128 127 173 20".
                    textBox_X.Text = Convert.ToString(read_num_now);
                    textBox_file.Text = String_read_driver_test;
                    #region 系列
                    try
                    {
                        // flag_read_ok 7 marks this decode as running. Both catch blocks and a
                        // step count over 7 set it back to 0.
                        flag_read_ok = 7;

                        // The earlier series is saved so the code can tell below whether the index
                        // changed.
                        info_value = (Byte)(comboBox_series.SelectedIndex);

                        // The top 3 bits of byte 4 give the series. An unknown code resets the
                        // series and model and sets bit 0 of test_flag.
                        if ((read_byte[4] & 0xE0) == 0x20)
                        {//JZD系列
                            // Codes 0x20 to 0xA0, in steps of 0x20, map to series 0–4. For
                            // example, byte 4 = 0x45 has top bits 0x40 and selects series 1.
                            comboBox_series.SelectedIndex = 0;
                        }
                        else if ((read_byte[4] & 0xE0) == 0x40)
                        {//GD系列
                            comboBox_series.SelectedIndex = 1;
                        }
                        else if ((read_byte[4] & 0xE0) == 0x60)
                        {//AS系列
                            comboBox_series.SelectedIndex = 2;
                        }
                        else if ((read_byte[4] & 0xE0) == 0x80)
                        {//大功率系列
                            comboBox_series.SelectedIndex = 3;
                        }
                        else if ((read_byte[4] & 0xE0) == 0xA0)
                        {//GB系列
                            comboBox_series.SelectedIndex = 4;
                        }
                        else
                        {
                            comboBox_series.SelectedIndex = 0;    //0型号；
                            comboBox_model.SelectedIndex = 0;    //0型号；

                            test_flag += 0x01;
                        }
                        // change_model_follow_series is called only when the index did not change.
                        // A changed index presumably refreshes the model list through the combo
                        // box's own event.
                        if (info_value == (Byte)(comboBox_series.SelectedIndex))
                        {
                            change_model_follow_series();    //改变系列，改变型号列表；
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here clears flag_read_ok, but the decode goes on with the
                        // fields that follow.
                        MessageBox.Show(ex.Message + "  read series");
                        flag_read_ok = 0;
                    }


                    //驱动最大电流
                    info_value = (UInt16)((read_byte[5] << 8 & 0xFF00) | (read_byte[6] & 0xFF));
                    // The word from bytes 5–6 is overwritten straight away, so the maximum current
                    // comes from bytes 7–8, in mA; for example 0x05DC is 1500, shown as 1.5.
                    info_value = (UInt16)((read_byte[7] << 8 & 0xFF00) | (read_byte[8] & 0xFF));
                    textBox_Max_I.Text = Convert.ToString((float)(info_value / 1000.0));   //mA--转换为A;

                            // 调光策略

                    if (read_byte[9] == 0x0A)
                    {//外接电位器
                        // Byte 9 picks the dimming inputs: 0x0A line only, 0x0B timer only, 0x0D
                        // timer with compatible signal; any other value checks both line and
                        // timer.
                        checkBox_Dim_line.Checked = true;
                        checkBox_Dim_timer.Checked = false;
                        checkBox_compatible_signal_dimming.Checked = false;
                    }
                    else if (read_byte[9] == 0x0B)
                    {//数字接口
                        checkBox_Dim_line.Checked = false;
                        checkBox_Dim_timer.Checked = true;
                        checkBox_compatible_signal_dimming.Checked = false;
                    }
                    else if (read_byte[9] == 0x0D)
                    {//数字接口-兼容信号调光
                        checkBox_Dim_line.Checked = false;
                        checkBox_Dim_timer.Checked = true;
                        checkBox_compatible_signal_dimming.Checked = true;
                    }
                    else
                    {
                        //两种
                        checkBox_Dim_line.Checked = true;
                        checkBox_Dim_timer.Checked = true;
                        checkBox_compatible_signal_dimming.Checked = false;

                    }


                    //soft start
                    if ((read_byte[10] & 0x80) == 0x00)
                    {
                        checkBox_soft_start.Checked = false;
                    }
                    else
                    {
                        checkBox_soft_start.Checked = true;
                    }
                    // The low 7 bits times 10 give the soft-start value; for example 0x85 has the
                    // enable bit set and the value 50.
                    comboBox_soft_start_value.Text = Convert.ToString((read_byte[10]&0x7F) * 10);


                    //驱动实际功率计算设置


                    if ((read_byte[11] & 0xF0) == 0xB0)//高字节 高4BIT
                    {
                        // A high nibble of 0xB in byte 11 sets the sense direction. A low nibble
                        // of 5 selects DIM gear 0 and any other value selects gear 1, so 0xB5 sets
                        // both.
                        checkBox_sense_direction.Checked = true;
                    }
                    else
                    {
                        checkBox_sense_direction.Checked = false;
                    }

                    if ((read_byte[11] & 0x0F) == 0x05)//低字节 低4BIT
                    {
                        comboBox_DIM_gear.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox_DIM_gear.SelectedIndex=1;
                    }

                           //OFF功能及设置

                    if ((read_byte[12] & 0x80) == 0)
                    {//0xXX--off禁用
                        // Bit 7 of byte 12 is the output-off enable, and its low 7 bits hold the
                        // minimum value read just below.
                        checkBox_output_off_enable.Checked = false;
                    }
                    else
                    {//0xXX--off启用
                        checkBox_output_off_enable.Checked = true;
                    }

                    // Percentages above 100 are shown as 10 and do not raise an error flag.
                    info_value = (Byte)(read_byte[12] & 0x7F);
                    if (info_value > 100)
                    {
                        info_value = 10;
                    }
                    textBox_min_value.Text = Convert.ToString(info_value);


                    // The off value (byte 13) and the on value (byte 14) use the whole byte, with
                    // the same replacement of values over 100.
                    info_value = read_byte[13];
                    if (info_value > 100)
                    {
                        info_value = 10;
                    }
                    textBox_off_value.Text = Convert.ToString(info_value);


                    info_value = read_byte[14];
                    if (info_value > 100)
                    {
                        info_value = 10;
                    }
                    textBox_on_value.Text = Convert.ToString(info_value);




                    {
                        if ((read_byte[15] & 0x80) != 0)
                        {
                            // Bit 7 of byte 15 enables adaptive duration, and the reference days
                            // use only its low 6 bits, so 0x87 means enabled with 7 days.
                            checkBox_Enable_Adaptive_duration.Checked = true;

                            // Reference days are valid for 1–15 and the first duration for 1–24; a
                            // value outside these ranges is replaced by a default and sets bit 3
                            // of test_flag.
                            info_value = (Byte)(read_byte[15] & 0x3F);//代表调光参考天数；
                            if ((info_value < 1) || (info_value > 15))
                            {
                                info_value = 7;
                                test_flag |= 0x08;

                            }
                            numericUpDown_Reference_days.Value = info_value;  //参考的总天数；
                            
                            // Byte 16 supplies 5 bits (0–31), and only 1–24 is accepted.
                            info_value = (Byte)(read_byte[16] & 0x1F);//首个普通调光时长；
                            if ((info_value < 1) || (info_value > 24))
                            {
                                info_value = 1;
                                test_flag |= 0x08;

                            }
                        }
                        else
                        {//不启用自适应
                            checkBox_Enable_Adaptive_duration.Checked = false;
                            
                        }

                        // When adaptive mode is off, info_value still holds the on value from byte
                        // 14.
                        numericUpDown_default_H.Value = info_value;//首个普通调光 ，菜单2 的adjust_default_H;
                    }




                    //渐变时间
                    if ((read_byte[17] & 0x80) != 0)
                    {//循环使能
                        checkBox_circulate.Checked = true;
                    }
                    else
                    {
                        checkBox_circulate.Checked = false;
                    }

                    // Only the listed fade values map to an entry; any other value leaves the
                    // selection unchanged.
                    info_value = (Byte)(read_byte[17] & 0x7F);
                    if (info_value == 0)
                    {
                        // Fade codes 0, 1, 2, 5, 10, 20 and 50 map to entries 0 to 6 in that
                        // order. For example, code 10 selects entry 4.
                        comboBox_gradual_change.SelectedIndex = 0;
                    }
                    else if (info_value == 1)
                    {
                        comboBox_gradual_change.SelectedIndex = 1;
                    }

                    else if (info_value == 2)
                    {
                        comboBox_gradual_change.SelectedIndex = 2;
                    }

                    else if (info_value == 5)
                    {
                        comboBox_gradual_change.SelectedIndex = 3;
                    }

                    else if (info_value == 10)
                    {
                        comboBox_gradual_change.SelectedIndex = 4;
                    }

                    else if (info_value == 20)
                    {
                        comboBox_gradual_change.SelectedIndex = 5;
                    }

                    else if (info_value == 50)
                    {
                        comboBox_gradual_change.SelectedIndex = 6;

                    }
                    #endregion
                    #region
                    // All seven steps are cleared first, so steps beyond the count in byte 18 stay
                    // unchecked.
                    checkBox_time_ctr1.Checked = false;
                    checkBox_time_ctr2.Checked = false;
                    checkBox_time_ctr3.Checked = false;
                    checkBox_time_ctr4.Checked = false;
                    checkBox_time_ctr5.Checked = false;
                    checkBox_time_ctr6.Checked = false;
                    checkBox_time_ctr7.Checked = false;
                    
                    try
                    {
                        // Byte 18 is the step count. Step n's packed time and percent are at 19 +
                        // 2n and 20 + 2n, so step 1 uses bytes 21 and 22 and step 7 uses bytes 33
                        // and 34.
                        if (read_byte[18] >= 1)
                        {
                            checkBox_time_ctr1.Checked = true;

                            info_value = read_byte[21];
                            // With bit 7 clear the byte is plain minutes. With bit 7 set the low 7
                            // bits count 10-minute units; for example 0x8F is 15, shown as 2 h 30
                            // min.
                            if ((info_value & 0x80) == 0x00)
                            {
                                numericUpDown_time_ctr_H1.Value = 0;
                                // For example, 0x2D is 45 minutes with hour 0.
                                numericUpDown_time_ctr_M1.Value = info_value;
                            }
                            else
                            {
                                info_value &= 0x7F;
                                numericUpDown_time_ctr_H1.Value = info_value / 6;
                                numericUpDown_time_ctr_M1.Value = (info_value % 6) * 10;

                            }

                            // The percent is written without a check. A value outside the
                            // control's Minimum/Maximum throws, and the catch reports the whole
                            // parameter read.
                            numericUpDown_time_ctr_P1.Value = read_byte[22];

                        }
                        if (read_byte[18] >= 2)
                        {
                            checkBox_time_ctr2.Checked = true;

                            info_value = read_byte[23];
                            if ((info_value & 0x80) == 0x00)
                            {
                                numericUpDown_time_ctr_H2.Value = 0;
                                numericUpDown_time_ctr_M2.Value = info_value;
                            }
                            else
                            {
                                info_value &= 0x7F;
                                numericUpDown_time_ctr_H2.Value = info_value / 6;
                                numericUpDown_time_ctr_M2.Value = (info_value % 6) * 10;

                            }
                            numericUpDown_time_ctr_P2.Value = read_byte[24];
                        }

                        if (read_byte[18] >= 3)
                        {
                            checkBox_time_ctr3.Checked = true;

                            info_value = read_byte[25];
                            if ((info_value & 0x80) == 0x00)
                            {
                                numericUpDown_time_ctr_H3.Value = 0;
                                numericUpDown_time_ctr_M3.Value = info_value;
                            }
                            else
                            {
                                info_value &= 0x7F;
                                numericUpDown_time_ctr_H3.Value = info_value / 6;
                                numericUpDown_time_ctr_M3.Value = (info_value % 6) * 10;

                            }
                            numericUpDown_time_ctr_P3.Value = read_byte[26];
                        }

                        if (read_byte[18] >= 4)
                        {
                            checkBox_time_ctr4.Checked = true;
                            info_value = read_byte[27];
                            if ((info_value & 0x80) == 0x00)
                            {
                                numericUpDown_time_ctr_H4.Value = 0;
                                numericUpDown_time_ctr_M4.Value = info_value;
                            }
                            else
                            {
                                info_value &= 0x7F;
                                numericUpDown_time_ctr_H4.Value = info_value / 6;
                                numericUpDown_time_ctr_M4.Value = (info_value % 6) * 10;

                            }

                            numericUpDown_time_ctr_P4.Value = read_byte[28];
                        }

                        if (read_byte[18] >= 5)
                        {
                            checkBox_time_ctr5.Checked = true;

                            info_value = read_byte[29];
                            if ((info_value & 0x80) == 0x00)
                            {
                                numericUpDown_time_ctr_H5.Value = 0;
                                numericUpDown_time_ctr_M5.Value = info_value;
                            }
                            else
                            {
                                info_value &= 0x7F;
                                numericUpDown_time_ctr_H5.Value = info_value / 6;
                                numericUpDown_time_ctr_M5.Value = (info_value % 6) * 10;

                            }

                            numericUpDown_time_ctr_P5.Value = read_byte[30];
                        }
                        if (read_byte[18] >= 6)
                        {
                            checkBox_time_ctr6.Checked = true;

                            info_value = read_byte[31];
                            if ((info_value & 0x80) == 0x00)
                            {
                                numericUpDown_time_ctr_H6.Value = 0;
                                numericUpDown_time_ctr_M6.Value = info_value;
                            }
                            else
                            {
                                info_value &= 0x7F;
                                numericUpDown_time_ctr_H6.Value = info_value / 6;
                                numericUpDown_time_ctr_M6.Value = (info_value % 6) * 10;
                            }
                            numericUpDown_time_ctr_P6.Value = read_byte[32];
                        }

                        if (read_byte[18] >= 7)
                        {
                            checkBox_time_ctr7.Checked = true;

                            info_value = read_byte[33];
                            if ((info_value & 0x80) == 0x00)
                            {
                                numericUpDown_time_ctr_H7.Value = 0;
                                numericUpDown_time_ctr_M7.Value = info_value;
                            }
                            else
                            {
                                info_value &= 0x7F;
                                numericUpDown_time_ctr_H7.Value = info_value / 6;
                                numericUpDown_time_ctr_M7.Value = (info_value % 6) * 10;

                            }

                            numericUpDown_time_ctr_P7.Value = read_byte[34];
                        }

                        // More than 7 steps is an error; the count is capped at 7 so the offset
                        // below stays within the seven-step layout.
                        if (read_byte[18] > 7)
                        {//时控个数读取出错
                            flag_read_ok = 0;
                            // read_byte[18] itself is rewritten to 7, so every later offset uses
                            // the capped count.
                            read_byte[18] = 7;
                            test_flag += 0x04;
                        }


                        //定时起始设置
                        if (read_byte[19] > 0)
                        {//0xXX--时控启用
                            checkBox_time_ctr0.Checked = true;
                        }
                        else
                        {//0xXX--时控禁用
                            checkBox_time_ctr0.Checked = false;
                        }

                        // S0 takes the raw byte even when it is 0, and byte 20 below is the step-0
                        // percent.
                        numericUpDown_time_ctr_S0.Value = read_byte[19];

                        numericUpDown_time_ctr_P0.Value = read_byte[20];

                        #region 光强补偿
                        // The compensation block starts right after the last step, at 23 +
                        // 2·(count−1). When count is 0 the index is 21, and 0x1F there marks
                        // compensation as present.
                        if (read_byte[23 + 2 * (read_byte[18] - 0x01)] != 0x1F)

                        {
                            checkBox_enable_compensate.Checked = false;

                        }
                        else
                        {
                            // With 3 steps the marker is byte 27, and the pairs run from bytes 28
                            // and 29 up to bytes 54 and 55.
                            checkBox_enable_compensate.Checked = true;
                            // Unlike the result 3 layout, kH and IP are shown here as raw bytes,
                            // with no mask and no +70 offset.
                            textBox_kH1.Text = Convert.ToString(read_byte[24 + 2 * (read_byte[18] - 1)]);
                            textBox_IP1.Text = Convert.ToString(read_byte[25 + 2 * (read_byte[18] - 1)]);

                            textBox_kH2.Text = Convert.ToString(read_byte[26 + 2 * (read_byte[18] - 1)]);
                            textBox_IP2.Text = Convert.ToString(read_byte[27 + 2 * (read_byte[18] - 1)]);


                            textBox_kH3.Text = Convert.ToString(read_byte[28 + 2 * (read_byte[18] - 1)]);
                            textBox_IP3.Text = Convert.ToString(read_byte[29 + 2 * (read_byte[18] - 1)]);

                            textBox_kH4.Text = Convert.ToString(read_byte[30 + 2 * (read_byte[18] - 1)]);
                            textBox_IP4.Text = Convert.ToString(read_byte[31 + 2 * (read_byte[18] - 1)]);

                            textBox_kH5.Text = Convert.ToString(read_byte[32 + 2 * (read_byte[18] - 1)]);
                            textBox_IP5.Text = Convert.ToString(read_byte[33 + 2 * (read_byte[18] - 1)]);

                            textBox_kH6.Text = Convert.ToString(read_byte[34 + 2 * (read_byte[18] - 1)]);
                            textBox_IP6.Text = Convert.ToString(read_byte[35 + 2 * (read_byte[18] - 1)]);

                            textBox_kH7.Text = Convert.ToString(read_byte[36 + 2 * (read_byte[18] - 1)]);
                            textBox_IP7.Text = Convert.ToString(read_byte[37 + 2 * (read_byte[18] - 1)]);

                            textBox_kH8.Text = Convert.ToString(read_byte[38 + 2 * (read_byte[18] - 1)]);
                            textBox_IP8.Text = Convert.ToString(read_byte[39 + 2 * (read_byte[18] - 1)]);

                            textBox_kH9.Text = Convert.ToString(read_byte[40 + 2 * (read_byte[18] - 1)]);
                            textBox_IP9.Text = Convert.ToString(read_byte[41 + 2 * (read_byte[18] - 1)]);

                            textBox_kH10.Text = Convert.ToString(read_byte[42 + 2 * (read_byte[18] - 1)]);
                            textBox_IP10.Text = Convert.ToString(read_byte[43 + 2 * (read_byte[18] - 1)]);

                            textBox_kH11.Text = Convert.ToString(read_byte[44 + 2 * (read_byte[18] - 1)]);
                            textBox_IP11.Text = Convert.ToString(read_byte[45 + 2 * (read_byte[18] - 1)]);

                            textBox_kH12.Text = Convert.ToString(read_byte[46 + 2 * (read_byte[18] - 1)]);
                            textBox_IP12.Text = Convert.ToString(read_byte[47 + 2 * (read_byte[18] - 1)]);

                            textBox_kH13.Text = Convert.ToString(read_byte[48 + 2 * (read_byte[18] - 1)]);
                            textBox_IP13.Text = Convert.ToString(read_byte[49 + 2 * (read_byte[18] - 1)]);

                            textBox_kH14.Text = Convert.ToString(read_byte[50 + 2 * (read_byte[18] - 1)]);
                            textBox_IP14.Text = Convert.ToString(read_byte[51 + 2 * (read_byte[18] - 1)]);

                        }
                        #endregion




                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message + "  read driver param");
                        flag_read_ok = 0;
                    }
                    #endregion


                    // flag_send is cleared even when a step threw, so this reply is never
                    // processed twice.
                    flag_send = 0;

                    // Each bit of test_flag maps to one message. Bit 1 is never set in the code
                    // shown.
                    if ((test_flag & 0x01) != 0)
                    {
                        if (flag_language == 0)
                        {
                            MessageBox.Show("Driver series is wrong");
                        }
                        else
                        {
                            MessageBox.Show("产品系列错误");
                        }
                    }
                    if ((test_flag & 0x02) != 0)
                    {
                        if (flag_language == 0)
                        {
                            MessageBox.Show("The param of soft start is wrong");
                        }
                        else
                        {
                            MessageBox.Show("软启动参数错误");
                        }
                    }
                    if ((test_flag & 0x04) != 0)
                    {
                        if (flag_language == 0)
                        {
                            MessageBox.Show("The param of Adrapt duration is wrong");
                        }
                        else
                        {
                            MessageBox.Show("错误：定时调光工步数超出范围");

                        }

                    }

                    if ((test_flag & 0x08) != 0)
                    {
                        if (flag_language == 0)
                        {
                            MessageBox.Show("The param of Time DIM is wrong");
                        }
                        else
                        {
                            MessageBox.Show("错误：自适应编程调光参数超出范围");

                        }
 
                    }
                    test_flag = 0;
                    #endregion
                }
                else if (flag_send == 2)
                {
                    // The port scan below sets flag_send 2 once no port has answered.
                    flag_send = 0;
                    // Each branch sets one message and then overwrites it, so only the second text
                    // and colour are shown.
                    if (flag_connect_status > 0)
                    {
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Disconnect";
                        }
                        else
                        {
                            label_connect_status.Text = "断开";
                        }
                       
                        label_connect_status.ForeColor = Color.Red;
                        comboBox_com.Enabled = false;


                        // flag_connect_status 1 ends as Green "Connected" and 2 ends Red. Any
                        // other positive value keeps the Red text set above.
                        if (flag_language == 0)
                        {
                            if (flag_connect_status ==1)
                            {
                                label_connect_status.Text = "Connected";
                                label_connect_status.ForeColor = Color.Green;
                            }
                            else if (flag_connect_status == 2)
                            {
                                label_connect_status.Text = "Connected,no driver";
                                label_connect_status.ForeColor = Color.Red;
                            }
                           
                        }
                        else
                        {
                            if (flag_connect_status == 1)
                            {
                                label_connect_status.Text = "连接成功";
                                label_connect_status.ForeColor = Color.Green;
                            }
                            else if (flag_connect_status == 2)
                            {
                                label_connect_status.Text = "连接失败";
                                label_connect_status.ForeColor = Color.Red;
                            }

                        }
                    }
                    else
                    {
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Connect";
                        }
                        else
                        {
                            label_connect_status.Text = "连接";
                        }
                        label_connect_status.ForeColor = Color.Green;
                        // The port picker is unlocked when no link was found.
                        comboBox_com.Enabled = true;


                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Disconnected";
                        }
                        else
                        {
                            label_connect_status.Text = "连接失败";
                        }
                        label_connect_status.ForeColor = Color.Red;
                    }
                }
            }
            // Once flag_name is set, it is raised by one when its own count reaches 25 and cleared
            // at 50. For example, 1 becomes 2 and then 0, 50 ticks after the count started.
            if (flag_name > 0)
            {
                time1_name_count++;
                if (time1_name_count >= 50)
                {
                    flag_name = 0;
                    time1_name_count = 0;
                }
                else if (time1_name_count == 25)
                {
                    flag_name++;
                }
            }

            // Counting from 0, click_form_flag is cleared 31 ticks after it is set, because the
            // count must go above 30.
            if (click_form_flag > 0)
            {
                click_form_count++;
                if (click_form_count > 30)
                {
                    click_form_count = 0;
                    click_form_flag = 0;
                }
            }





            time1_count++;
            // Timeout for the command in flag_send. read_time_out is in timer ticks and is set to
            // 30 when a probe is sent.
            if (time1_count >= read_time_out)
            {
                time1_count = 0;
                // With flag_send 0 nothing is outstanding, and the counter just starts again.
                if (flag_send == 0)
                {
                }
                else if (flag_send == 1)
                {//读取驱动超时，
                    #region
                    // flag_send 1 is the automatic port scan. The current port is closed before
                    // the next one is tried.
                    serialPort1.Close();
                    flag_send = 0;
                    // The port scan goes down through com_port, looking for the next lower index
                    // marked available (0x01). Index 0 is never probed.
                    while (com_num_now > 0)
                    {
                        com_num_now--;
                        if (com_port[com_num_now] == 0x01)
                        {
                            break;
                        }
                    }

                    // com_num_now now holds the next port to try. If com_port marks 2 and 5 and
                    // the scan was on 5, COM2 is probed next, and the timeout after that ends the
                    // scan.
                    if (com_num_now > 0)
                    {//在可用的串口数据中 ，如果还有未发送的串口号开始发验证指令
                        #region 
                        try
                        {
                            // The port name is built from the index, so index 3 probes COM3.
                            com_num = "COM" + Convert.ToString(com_num_now);
                            comboBox_com.Text = com_num;
                            serialPort1.PortName = com_num;

                            // Any bytes already waiting are drained with ReadLine, then the 6-byte
                            // probe is written and the timeout is restarted.
                            serialPort1.Open();
                            if (serialPort1.IsOpen == true)
                            {
                                if (serialPort1.BytesToRead > 0)
                                {
                                    serialPort1.ReadLine();
                                }
                                // The probe is written directly instead of through send_command,
                                // so command_byte and flag_send are set by hand below.
                                probe_frame[0] = 0x80;//验证
                                probe_frame[1] = 0x7F;
                                probe_frame[2] = 0xA2;
                                probe_frame[3] = 0x01;
                                probe_frame[4] = 0xDD;
                                probe_frame[5] = 0xDE;

                                serialPort1.Write(probe_frame, 0, 6);
                                time1_count = 0;
                                read_time_out = 30;
                            }
                        }
                        catch
                        {
                        }


                        // These are set even when opening the port failed, so the scan continues
                        // on the next timeout.
                        flag_send = 1;
                        read_long = 1;
                        // read_num_now 0 makes timer2_Tick start a new frame with the next byte.
                        read_num_now = 0;
                        // command_byte 2 makes timer2_Tick accept an A2 reply and turn it into
                        // result 5.
                        command_byte = 0x02;
                        #endregion
                    }
                    else
                    {//没有找到能打开的串口停止扫描
                        flag_connect_status = 0;//串口无反应
                        flag_send = 2;//连接失败
                        // Setting the counter to 98 makes the next timeout come after fewer ticks.
                        // On the first failed scan no message is shown.
                        time1_count = 98;

                        if (flag_first_connect > 0)
                        {
                            if (flag_language == 0)
                            {
                                label_connect_status.Text = "Disconneted";
                            }
                            else
                            {
                                label_connect_status.Text = "无数据返回，与编程器连接失败";
                            }
                            label_connect_status.ForeColor = Color.Red;
                        }
                        else
                        {
                            flag_first_connect = 1;
                        }
                    }
                    #endregion
                }
                else if (flag_send == 5)
                {//配置超时，失败
                    #region
                    // send_param_datas sets flag_send 5. A configure reply would have cleared it
                    // in timer2_Tick before this point.
                    flag_send = 0;
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Time out,Configure failed";
                    }
                    else
                    {
                        label_connect_status.Text = "超时，配置失败";
                    }
                    label_connect_status.ForeColor = Color.Red;
                    #endregion
                }
                else if (flag_send == 9)//设置当前型号的时候 超时，失败
                {//选择型号，配置失败
                    #region
                    flag_send = 0;
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Time out,Configure failed";
                    }
                    else
                    {
                        label_connect_status.Text = "超时，配置失败";
                    }
                    label_connect_status.ForeColor = Color.Red;
                    #endregion
                }
                else if (flag_send == 13)
                {
                    #region
                    flag_send = 0;
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Time out,Down load failed";
                    }
                    else
                    {
                        label_connect_status.Text = "超时，下载失败";
                    }
                    label_connect_status.ForeColor = Color.Red;
                    #endregion
                }
                else if ((flag_send == 10) ||(flag_send==12))
                {//超时，读取失败
                    #region
                    // Flag 10 is the parameter read and flag 12 the record read; both time out
                    // with the same text.
                    flag_send = 0;
                    if (flag_language == 0)
                    {
                        label_connect_status.Text = "Time out,read failed";
                    }
                    else
                    {
                        label_connect_status.Text = "超时，读取失败";
                    }
                    label_connect_status.ForeColor = Color.Red;

                    #endregion
                }
                else if (flag_send == 6)
                {
                    #region
                    // The byte count is cast to a byte. A reply needs at least 20 bytes waiting
                    // before it is parsed.
                    cj = (byte)serialPort1.BytesToRead;
                    if (cj < 20)
                    {
                        // Fewer than 20 waiting bytes ends the read. The count and the text
                        // collected so far are shown, and the input is discarded below.
                        flag_send = 0;
                        textBox_X.Text = Convert.ToString(cj);
                        textBox_file.Text = String_read_driver_test;
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Time out,read failed";
                        }
                        else
                        {
                            label_connect_status.Text = "超时，读取失败";
                        }
                        label_connect_status.ForeColor = Color.Red;
                    }
                    else
                    {
                        // The header and length are read one byte at a time, which leaves
                        // read_num_now at 4.
                        read_num_now = 0;
                        read_byte[read_num_now] = (byte)serialPort1.ReadByte();
                        read_num_now++;

                        read_byte[read_num_now] = (byte)serialPort1.ReadByte();
                        read_num_now++;

                        read_byte[read_num_now] = (byte)serialPort1.ReadByte();
                        read_num_now++;

                        read_byte[read_num_now] = (byte)serialPort1.ReadByte();
                        read_num_now++;
                        // Header 0x80 0x7F 0xAD, then a length byte of 0x14–0x3E, then the data
                        // and a checksum byte.
                        if ((read_byte[0] == 0x80) && (read_byte[1] == 0x7F) && (read_byte[2] == 0xAD))
                        {

                            // The header bytes are appended in decimal, so the text becomes " 128
                            // 127 173" before the length is added.
                            String_read_driver_test += " ";
                            String_read_driver_test += Convert.ToString(read_byte[0]);
                            String_read_driver_test += " ";
                            String_read_driver_test += Convert.ToString(read_byte[1]);
                            String_read_driver_test += " ";
                            String_read_driver_test += Convert.ToString(read_byte[2]);


                            // LEN 0x14–0x3E is 20 to 62 data bytes. With 62, the checksum sits at
                            // index 66.
                            if ((read_byte[3] < 0x14) || (read_byte[3] > 0x3E))
                            {//返回数据长度错误
                                // A bad length ends the read, and the remaining bytes are
                                // discarded below.
                                flag_send = 0;
                                if (flag_language == 0)
                                {
                                    label_connect_status.Text = "The data length is wrong";
                                }
                                else
                                {
                                    label_connect_status.Text = "数据长度错误";
                                }
                                label_connect_status.ForeColor = Color.Red;

                            }
                            else
                            {
                                // flag_send is cleared before the data are read, so a failed check
                                // is not retried.
                                flag_send = 0;

                                String_read_driver_test += " ";
                                String_read_driver_test += Convert.ToString(read_byte[3]);

                                // The data read below needs LEN + 1 bytes waiting, the data plus
                                // the checksum. Otherwise the reply is left unread and then
                                // discarded.
                                read_long = read_byte[3];
                                cj = (byte)serialPort1.BytesToRead;
                                if (cj >= (read_long + 1))
                                {
                                    #region
                                    try
                                    {
                                        // At most 80 bytes are read, so read_byte is written only
                                        // up to index 83. The length byte allows a checksum index
                                        // of up to 66.
                                        for (temp = 0; ((temp < cj) && (temp < 80)); temp++)
                                        {
                                            read_byte[temp + 4] = (byte)serialPort1.ReadByte();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message + "串口读取1");
                                    }

                                    flag_read_ok = 0;
                                    // check_sum is a byte, so the sum wraps as in timer2_Tick. For
                                    // example, LEN 20 with data summing to 0x3F0 gives (0x3F0 +
                                    // 0x14) & 0xFF = 0x04.
                                    check_sum = 0;

                                    // cj is reused for the received checksum byte at index LEN +
                                    // 4.
                                    cj = read_byte[read_long + 4];
                                    temp = 0;

                                    // The checksum is the byte-wrapping sum of the data bytes plus
                                    // the length byte, compared with the byte that follows the
                                    // data.
                                    while (temp < read_long)
                                    {
                                        check_sum += read_byte[temp + 4];
                                        temp++;
                                    }
                                    check_sum += read_long;
                                    if (check_sum == cj)
                                    {
                                        flag_read_ok = 1;
                                        // A good checksum restarts time1_count, so the next
                                        // timeout counts from here.
                                        time1_count = 0;
                                    }
                                    #endregion

                                    if (flag_read_ok == 1)
                                    {//CRC校验结果，flag_read_ok== 1 收到驱动参数；对应软件“读取成功”；
                                        // flag_send 7 hands the checked bytes to the decode branch
                                        // above on the next result cycle, up to 20 ticks later.
                                        flag_send = 7;
                                        if (flag_language == 0)
                                        {
                                            label_connect_status.Text = "Succeed";
                                        }
                                        else
                                        {
                                            label_connect_status.Text = "读取成功";

                                        }
                                        label_connect_status.ForeColor = Color.Green;
                                    }
                                    else
                                    {//防止读驱动超时重读的时候来了半截数据；
                                        flag_read_ok = 0;
                                        if (flag_language == 0)
                                        {
                                            label_connect_status.Text = "Data error,read failed";
                                        }
                                        else
                                        {
                                            label_connect_status.Text = "校验错误，读取失败";
                                        }
                                        label_connect_status.ForeColor = Color.Red;
                                    }
                                }
                                else
                                {
                                }
                            }
                        }
                        else
                        {
                            // A wrong header shows a message box instead of a status text, and the
                            // input is still discarded below.
                            flag_send = 0;
                            if (flag_language == 0)
                            {
                                MessageBox.Show("Data error,read failed");
                            }
                            else
                            {
                                MessageBox.Show("头字节或者命令字错误，读取失败");
                            }

                        }
                        // One more byte is read before the buffer is cleared, only when one is
                        // waiting: ReadByte would block with no read timeout set.
                        if (serialPort1.BytesToRead > 0)
                            serialPort1.ReadByte();
                    }
                    // Leftover input is discarded, so a late partial reply is not mixed into the
                    // next read.
                    serialPort1.DiscardInBuffer();
                    #endregion
                }
                else if (flag_send == 8)    //显示功率计算电压电流电阻目标各段最大功率
                {
                    ;
                }
                else if (flag_send == 11)//等到发送，型号切换后验证 超时，连接失败
                {
                    #region
                    // flag_connect_configure 0 means the probe came from button_connect_Click or
                    // an earlier retry. A value of 1 means a configure was pending, so no other
                    // port is tried.
                    if (flag_connect_configure == 0)//验证是由系列开关引起的
                    {
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Disconnected";
                        }
                        else
                        {
                            label_connect_status.Text = "未连接";
                        }
                        label_connect_status.ForeColor = Color.Red;
                        // When other ports remain, the connect command is sent again; otherwise
                        // the port is closed and the controls are unlocked.
                        if (com_count_now > 0)
                        {
                            // send_connect_command sees that flag_send is still 11 and moves to
                            // the next listed port before it probes.
                            send_connect_command();
                        }
                        else
                        {
                            flag_send = 0;
                            // The port may already be closed if it failed to open; in that case
                            // send_connect_command's catch has already enabled the pickers.
                            if (serialPort1.IsOpen == true)
                            {
                                serialPort1.Close();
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
                            }
                            if (flag_language == 0)
                            {
                                MessageBox.Show("Connect failed");
                            }
                            else
                            {
                                MessageBox.Show("连接失败");
                            }

                        }
                    }
                    else
                    {
                        // With a configure pending, the timeout only reports that the model was
                        // not obtained. It does not try another port or close the port.
                        flag_send = 0;
                        if (flag_language == 0)
                        {
                            label_connect_status.Text = "Failed to obtain model ";
                        }
                        else
                        {
                            label_connect_status.Text = "超时，获取型号失败";
                        }
                        label_connect_status.ForeColor = Color.Red;
                    }
                    #endregion
                }
                else if (flag_send > 15)
                {//output ok
                    // A flag above 15 is cleared at its timeout without any message.
                    flag_send = 0;
                }
            }
        }
    }
}
