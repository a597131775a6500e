/*
 * Draws an LED level-over-time curve for up to eight schedule channels onto the tabPage2_2 tab.
 * Every value is read straight from the form's check boxes and numeric controls. paint_time_curve
 * picks one of two layouts from checkBox_enable_midnight: a 15- or 30-hour count axis, or a
 * 20-hour axis labelled with clock times from 15:00, which also calls paint_middleline. In both
 * layouts, channel 0 can set a starting level. Channels 1 to 7 then each add a step whose height
 * comes from their P control and whose length comes from their H and M controls, and the running
 * minute total is kept in time_ctr_long_sum. The tab's Paint handler draws nothing; it only sets
 * flag_count_paint_time_curve to 2.
 */
using System.Drawing;
using System.Windows.Forms;


namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        /// <summary>
        /// The tab page whose client area paint_time_curve draws the axes, grid and curve on,
        /// through a Graphics object from CreateGraphics.
        /// </summary>
        private TabPage tabPage2_2;
        /// <summary>
        /// When checked, paint_time_curve forces the 30-hour scale in the count layout. It also
        /// keeps cycling channels 1 to 7 until the running total reaches the axis end, instead of
        /// drawing them once and holding the last level.
        /// </summary>
        private CheckBox checkBox_circulate;
        /// <summary>
        /// The H, M and P controls form one set per channel 1 to 7. H and M give the step length as
        /// H times 60 plus M minutes, and P gives its height, mapped to pixels as 285 minus P times
        /// 2.8.
        /// </summary>
        private NumericUpDown numericUpDown_time_ctr_M2;
        private NumericUpDown numericUpDown_time_ctr_H7;
        private NumericUpDown numericUpDown_time_ctr_H6;
        private NumericUpDown numericUpDown_time_ctr_H5;
        private NumericUpDown numericUpDown_time_ctr_H4;
        private NumericUpDown numericUpDown_time_ctr_H3;
        private NumericUpDown numericUpDown_time_ctr_H2;
        private NumericUpDown numericUpDown_time_ctr_M1;
        private NumericUpDown numericUpDown_time_ctr_H1;
        private NumericUpDown numericUpDown_time_ctr_P1;
        private NumericUpDown numericUpDown_time_ctr_M7;
        private NumericUpDown numericUpDown_time_ctr_M6;
        private NumericUpDown numericUpDown_time_ctr_M5;
        private NumericUpDown numericUpDown_time_ctr_M4;
        private NumericUpDown numericUpDown_time_ctr_M3;
        /// <summary>
        /// One enable box per channel. A channel is drawn only if its box is checked and its H plus
        /// M is above zero.
        /// </summary>
        private CheckBox checkBox_time_ctr1;
        private CheckBox checkBox_time_ctr7;
        private CheckBox checkBox_time_ctr6;
        private CheckBox checkBox_time_ctr5;
        private CheckBox checkBox_time_ctr4;
        private CheckBox checkBox_time_ctr3;
        private CheckBox checkBox_time_ctr2;
        private NumericUpDown numericUpDown_time_ctr_P7;
        private NumericUpDown numericUpDown_time_ctr_P6;
        private NumericUpDown numericUpDown_time_ctr_P5;
        private NumericUpDown numericUpDown_time_ctr_P4;
        private NumericUpDown numericUpDown_time_ctr_P3;
        private NumericUpDown numericUpDown_time_ctr_P2;
        /// <summary>
        /// Channel 0 has no H or M. When checkBox_time_ctr0 is checked and S0 is above zero, P0
        /// sets the level the curve starts at on the left axis; S0's number is not otherwise used
        /// for drawing.
        /// </summary>
        private NumericUpDown numericUpDown_time_ctr_S0;
        private CheckBox checkBox_time_ctr0;
        private NumericUpDown numericUpDown_time_ctr_P0;
        /// <summary>
        /// Left-axis labels, placed 28 pixels apart from y 280 up to y 4, so each sits beside one
        /// horizontal grid line or the bottom axis.
        /// </summary>
        private Label label_time_graphic_0;
        private Label label_time_graphic_1;
        private Label label_time_graphic_2;
        private Label label_time_graphic_3;
        private Label label_time_graphic_4;
        private Label label_time_graphic_5;
        private Label label_time_graphic_6;
        private Label label_time_graphic_7;
        private Label label_time_graphic_8;
        private Label label_time_graphic_9;
        private Label label_time_graphic_10;
        /// <summary>
        /// Bottom-axis labels. paint_time_curve sets their position, text and visibility for the
        /// chosen layout, and label_time_H is shown only in the count layout.
        /// </summary>
        private Label label_time_H4;
        private Label label_time_H3;
        private Label label_time_H2;
        private Label label_time_H1;
        private Label label_time_H0;
        private Label label_time_H14;
        private Label label_time_H13;
        private Label label_time_H12;
        private Label label_time_H11;
        private Label label_time_H10;
        private Label label_time_H9;
        private Label label_time_H8;
        private Label label_time_H7;
        private Label label_time_H6;
        private Label label_time_H5;
        private Label label_time_H15;
        private Label label_time_H;
        /// <summary>
        /// Selects the layout: unchecked gives the 15- or 30-hour count axis, checked gives the
        /// 20-hour clock-time axis.
        /// </summary>
        private CheckBox checkBox_enable_midnight;
        



        /// <summary>
        /// Minutes covered by the steps drawn in the latest completed loop pass. It is assigned at
        /// the end of each pass, not on the return taken when a step reaches the axis end, so in
        /// that case it keeps its previous value.
        /// </summary>
        public ushort time_ctr_long_sum = 0;
        /// <summary>
        /// Set to 2 by tabPage2_2_Paint each time the tab raises a repaint.
        /// </summary>
        public byte flag_count_paint_time_curve = 0;
        /// <summary>
        /// Draws axes, a dash-dot grid and labels, then walks channels 1 to 7 in order. For each
        /// usable channel it draws a vertical join to the new level and a horizontal run for that
        /// channel's minutes. x is 35 plus minutes times x_t_rate/60, so x_t_rate is pixels per
        /// hour; y is 285 minus level times 2.8. Nothing is cleared first, and drawing through
        /// CreateGraphics is not kept, so a repaint of the tab erases it until this method runs
        /// again.
        /// </summary>
        public void paint_time_curve()
        {
            double x_t_rate;
            ushort time_all_max;
            // time_hour, time_minute and time_pwm are indexed by channel number and filled from
            // the controls as channels are read. The lines themselves are computed from the
            // controls directly.
            ushort[] time_hour = new ushort[8];
            ushort[] time_minute = new ushort[8];
            ushort[] time_pwm = new ushort[8];
            // Only zero versus nonzero matters: zero means there is no earlier point yet, so the
            // first vertical join is skipped.
            int drawmcounter = 0;


            // Count-axis layout; the else branch further down draws the clock-time layout with the
            // same step logic.
            if (checkBox_enable_midnight.Checked == false)//3OCLOCK ver 
            {
                x_t_rate = 0;
                time_hour = new ushort[8];
                time_minute = new ushort[8];
                time_pwm = new ushort[8];

                drawmcounter = 0;
                System.Drawing.Graphics formGraphics = this.tabPage2_2.CreateGraphics();
                // myPen draws the axes solid first. Its DashStyle is changed further down so the
                // same pen then draws the grid.
                System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.CadetBlue);//R
                // The axes bound a 300 by 280 pixel plot box from x 35 to 335 and y 5 to 285, and
                // every curve coordinate below is mapped into this box.
                formGraphics.DrawLine(myPen, 35, 5, 35, 285);//縦
                formGraphics.DrawLine(myPen, 35, 285, 335, 285);//横
                // pt1 is the last point reached, the end of the previous run, and pt2 the next
                // one; every curve segment goes from pt1 to pt2.
                System.Drawing.Point pt1 = new System.Drawing.Point(0, 0);
                System.Drawing.Point pt2 = new System.Drawing.Point(0, 0);
                // The curve pen is 2 pixels wide and its colour follows bOsramver; axes and grid
                // keep the thinner myPen.
                System.Drawing.Pen myPen2;
                if (bOsramver == true)
                {
                    myPen2 = new System.Drawing.Pen(System.Drawing.Color.Orange, 2);//Osramのみ
                }
                else
                {
                    myPen2 = new System.Drawing.Pen(System.Drawing.Color.RoyalBlue, 2);//スタンダード
                }
                // Called before any P value is read for plotting, so whatever it does to the
                // controls is reflected in this drawing.
                check_time_ctl_P_min();
                // Switched only after the two axis lines are drawn, so the axes stay solid while
                // the grid is dash-dot.
                myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                // Vertical grid every 20 pixels from x 55 to 335: one line per hour on the 15-hour
                // scale, or per two hours on the 30-hour scale.
                for (ushort m2 = 55; m2 <= 335; m2 += 20)
                {                                                      //縦の線
                    formGraphics.DrawLine(myPen, m2, 5, m2, 285);
                }
                // Horizontal grid every 28 pixels at y 5, 33 and so on down to 257, ten lines.
                // With the axis at 285, each gap is ten units of P.
                for (ushort m2 = 5; m2 < 285; m2 += 28)//横の線
                {
                    formGraphics.DrawLine(myPen, 35, m2, 335, m2);
                }
                label_time_graphic_0.Location = new Point(3, 280);
                label_time_graphic_1.Location = new Point(3, 252);
                label_time_graphic_2.Location = new Point(3, 224);
                label_time_graphic_3.Location = new Point(3, 196);
                label_time_graphic_4.Location = new Point(3, 168);
                label_time_graphic_5.Location = new Point(3, 140);
                label_time_graphic_6.Location = new Point(3, 112);
                label_time_graphic_7.Location = new Point(3, 84);
                label_time_graphic_8.Location = new Point(3, 56);
                label_time_graphic_9.Location = new Point(3, 28);
                label_time_graphic_10.Location = new Point(1, 4);
                // Bottom labels sit every 20 pixels starting at x 29, each just left of a vertical
                // grid line, with label_time_H past the right end.
                label_time_H0.Location = new Point(29, 298);
                label_time_H1.Location = new Point(49, 298);
                label_time_H2.Location = new Point(69, 298);
                label_time_H3.Location = new Point(89, 298);
                label_time_H4.Location = new Point(109, 298);
                label_time_H5.Location = new Point(129, 298);
                label_time_H6.Location = new Point(149, 298);
                label_time_H7.Location = new Point(169, 298);
                label_time_H8.Location = new Point(189, 298);
                label_time_H9.Location = new Point(209, 298);
                label_time_H10.Location = new Point(229, 298);
                label_time_H11.Location = new Point(249, 298);
                label_time_H12.Location = new Point(269, 298);
                label_time_H13.Location = new Point(289, 298);
                label_time_H14.Location = new Point(309, 298);
                label_time_H15.Location = new Point(329, 298);
                label_time_H.Location = new Point(345, 298);
                // These labels are made visible again because the clock-time layout hides H11 to
                // H15 and label_time_H.
                label_time_H11.Visible = true;
                label_time_H12.Visible = true;
                label_time_H13.Visible = true;
                label_time_H14.Visible = true;
                label_time_H15.Visible = true;
                label_time_H.Visible = true;
                // The 0 label reads the same on both count scales; H1 to H15 are rewritten below
                // for the chosen scale.
                label_time_H0.Text = "0";
                // The 30-hour scale is used when check_all_time_ctr_long() returns 900 or more
                // (the 15-hour scale's time_all_max in minutes) or whenever cycling is on.
                if (check_all_time_ctr_long() >= 900 || checkBox_circulate.Checked)
                {
                    label_time_H1.Text = "2";
                    label_time_H2.Text = "4";
                    label_time_H3.Text = "6";
                    label_time_H4.Text = "8";
                    label_time_H5.Text = "10";
                    label_time_H6.Text = "12";
                    label_time_H7.Text = "14";
                    label_time_H8.Text = "16";
                    label_time_H9.Text = "18";
                    label_time_H10.Text = "20";
                    label_time_H11.Text = "22";
                    label_time_H12.Text = "24";
                    label_time_H13.Text = "26";
                    label_time_H14.Text = "28";
                    label_time_H15.Text = "30";
                    // 10 pixels per hour across 300 pixels gives 30 hours, matching 1800 minutes.
                    // For example, 90 minutes lands at x 35 plus 90 times 10/60, which is 50.
                    x_t_rate = 10;
                    time_all_max = 30 * 60;
                }
                else
                {
                    label_time_H1.Text = "1";
                    label_time_H2.Text = "2";
                    label_time_H3.Text = "3";
                    label_time_H4.Text = "4";
                    label_time_H5.Text = "5";
                    label_time_H6.Text = "6";
                    label_time_H7.Text = "7";
                    label_time_H8.Text = "8";
                    label_time_H9.Text = "9";
                    label_time_H10.Text = "10";
                    label_time_H11.Text = "11";
                    label_time_H12.Text = "12";
                    label_time_H13.Text = "13";
                    label_time_H14.Text = "14";
                    label_time_H15.Text = "15";
                    // 20 pixels per hour gives 15 hours or 900 minutes. The same 90 minutes now
                    // lands at x 65, on the grid line labelled 1.
                    x_t_rate = 20;
                    time_all_max = 15 * 60;
                }
                // Start time in minutes of the next step; with cycling on it keeps growing across
                // passes.
                ushort t_ctr_long;
                t_ctr_long = 0;
                drawmcounter = 0;
                // If channel 0 is usable, the curve starts at x 35 at P0's height, and
                // drawmcounter becomes nonzero so channel 1's vertical join is drawn from there.
                // For example, P0 of 50 gives y 285 minus 140, which is 145.
                if (checkBox_time_ctr0.Checked == true && numericUpDown_time_ctr_S0.Value > 0)
                {
                    pt1.X = 35;
                    pt1.Y = 285 - (int)((double)numericUpDown_time_ctr_P0.Value * 2.8);
                    drawmcounter++;
                }
                else
                {
                    // Otherwise pt1 is a placeholder at the corner. It is never drawn from,
                    // because drawmcounter stays zero until the first usable channel has set a
                    // real pt1.
                    pt1.X = 0;
                    pt1.Y = 0;
                }
                // Each pass walks channels 1 to 7 once. It ends through a return when a step
                // reaches time_all_max, or after one pass when cycling is off; with cycling on,
                // another pass starts from the current total.
                while (t_ctr_long < time_all_max)
                {
                    // A checked channel with zero length is skipped like an unchecked one. It adds
                    // no point, and the next usable channel joins straight from the previous
                    // level.
                    if (checkBox_time_ctr1.Checked == true && (numericUpDown_time_ctr_H1.Value + numericUpDown_time_ctr_M1.Value > 0))
                    {                   //有効か
                        time_hour[1] = (ushort)numericUpDown_time_ctr_H1.Value;//時のデータ
                        time_minute[1] = (ushort)numericUpDown_time_ctr_M1.Value;//分
                        time_pwm[1] = (ushort)numericUpDown_time_ctr_P1.Value;//直線の高さ決定
                        // pt2 is at the current time but at this channel's height, so the segment
                        // from pt1 is vertical and marks the level change at the step boundary.
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        // A P of 100 gives y 5, the top grid line, and 0 gives y 285, the bottom
                        // axis. The int cast drops the fraction, so a P of 33 gives 285 minus 92,
                        // which is 193.
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P1.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        // The step length is computed in decimal and cast back to ushort. For
                        // example, H 1 and M 30 add 90 minutes, so a step starting at 0 ends at
                        // 90.
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H1.Value * 60 + numericUpDown_time_ctr_M1.Value));
                        // A step that reaches or passes the axis end is clipped there, and the
                        // method returns at once. The remaining channels and the update of
                        // time_ctr_long_sum are skipped.
                        if (t_ctr_long >= time_all_max)
                        {
                            // time_all_max always maps to x 335: 1800 times 10/60, 900 times 20/60
                            // and 1200 times 15/60 are each 300.
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            return;
                        }
                        // Otherwise a horizontal run is drawn to the step's end at the same
                        // height, and pt1 moves there for the next channel's vertical join.
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        // Channel 1 adds 2 and channels 2 to 7 add 4; only whether the counter is
                        // nonzero is ever tested.
                        drawmcounter += 2;
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    // Channels 2 to 7 repeat channel 1's steps with their own controls, each
                    // starting where the previous usable step ended.
                    if (checkBox_time_ctr2.Checked == true && (numericUpDown_time_ctr_H2.Value + numericUpDown_time_ctr_M2.Value > 0))
                    {                   //有効か
                        time_hour[2] = (ushort)numericUpDown_time_ctr_H2.Value;//時のデータ
                        time_minute[2] = (ushort)numericUpDown_time_ctr_M2.Value;//分
                        time_pwm[2] = (ushort)numericUpDown_time_ctr_P2.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P2.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        // Worked example on the 15-hour scale: channel 1 with H 2 ends at 120
                        // minutes, x 75. A channel 2 with M 30 then starts there and runs to 150
                        // minutes, x 85.
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H2.Value * 60 + numericUpDown_time_ctr_M2.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr3.Checked == true && (numericUpDown_time_ctr_H3.Value + numericUpDown_time_ctr_M3.Value > 0))
                    {                   //有効か
                        time_hour[3] = (ushort)numericUpDown_time_ctr_H3.Value;//時のデータ
                        time_minute[3] = (ushort)numericUpDown_time_ctr_M3.Value;//分
                        time_pwm[3] = (ushort)numericUpDown_time_ctr_P3.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P3.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H3.Value * 60 + numericUpDown_time_ctr_M3.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr4.Checked == true && (numericUpDown_time_ctr_H4.Value + numericUpDown_time_ctr_M4.Value > 0))
                    {                   //有効か
                        time_hour[4] = (ushort)numericUpDown_time_ctr_H4.Value;//時のデータ
                        time_minute[4] = (ushort)numericUpDown_time_ctr_M4.Value;//分
                        time_pwm[4] = (ushort)numericUpDown_time_ctr_P4.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P4.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H4.Value * 60 + numericUpDown_time_ctr_M4.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr5.Checked == true && (numericUpDown_time_ctr_H5.Value + numericUpDown_time_ctr_M5.Value > 0))
                    {                   //有効か
                        time_hour[5] = (ushort)numericUpDown_time_ctr_H5.Value;//時のデータ
                        time_minute[5] = (ushort)numericUpDown_time_ctr_M5.Value;//分
                        time_pwm[5] = (ushort)numericUpDown_time_ctr_P5.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P5.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H5.Value * 60 + numericUpDown_time_ctr_M5.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr6.Checked == true && (numericUpDown_time_ctr_H6.Value + numericUpDown_time_ctr_M6.Value > 0))
                    {                   //有効か
                        time_hour[6] = (ushort)numericUpDown_time_ctr_H6.Value;//時のデータ
                        time_minute[6] = (ushort)numericUpDown_time_ctr_M6.Value;//分
                        time_pwm[6] = (ushort)numericUpDown_time_ctr_P6.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P6.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H6.Value * 60 + numericUpDown_time_ctr_M6.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    // Channel 7 is the last in a pass; after it, the end-of-pass checks below
                    // decide whether the loop continues.
                    if (checkBox_time_ctr7.Checked == true && (numericUpDown_time_ctr_H7.Value + numericUpDown_time_ctr_M7.Value > 0))
                    {                   //有効か
                        time_hour[7] = (ushort)numericUpDown_time_ctr_H7.Value;//時のデータ
                        time_minute[7] = (ushort)numericUpDown_time_ctr_M7.Value;//分
                        time_pwm[7] = (ushort)numericUpDown_time_ctr_P7.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P7.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H7.Value * 60 + numericUpDown_time_ctr_M7.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }
 

                    // A pass that added no minutes means no channel was usable. Channel 1 is
                    // switched on with a 1-minute step on the form itself, and because t_ctr_long
                    // is still 0, the loop runs again and draws that step.
                    if (t_ctr_long == 0)
                    {   //データゼロだったらチャンネル1を強制的に有効にして1分を設定する
                        checkBox_time_ctr1.Checked = true;
                        numericUpDown_time_ctr_M1.Value = 1;
                    }
                    else
                    {
                        // Without cycling, the schedule is drawn once. The last run is then
                        // extended flat to the right edge at pt2's height, which still holds the
                        // last usable channel's level, and setting t_ctr_long to time_all_max ends
                        // the loop.
                        if (checkBox_circulate.Checked == false)
                        {
                            t_ctr_long = time_all_max;
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//止まった時間を０％で引く
                        }
                    }
                    // With cycling on, this holds the total after the latest full pass; the loop
                    // then continues with another pass.
                    time_ctr_long_sum = t_ctr_long;
                }
            }
            else //Syrovio ver 
            {
                // Clock-time layout: the same step drawing on a 20-hour axis at 15 pixels per
                // hour, with paint_middleline called after every drawn step, on the clipped return
                // and once after the loop.
                x_t_rate = 0;

                time_hour = new ushort[8];
                time_minute = new ushort[8];
                time_pwm = new ushort[8];
                drawmcounter = 0;
                System.Drawing.Graphics formGraphics = this.tabPage2_2.CreateGraphics();
                System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.CadetBlue);//R
                formGraphics.DrawLine(myPen, 35, 5, 35, 285);//縦
                formGraphics.DrawLine(myPen, 35, 285, 335, 285);//横
                System.Drawing.Point pt1 = new System.Drawing.Point(0, 0);
                System.Drawing.Point pt2 = new System.Drawing.Point(0, 0);
                System.Drawing.Pen myPen2;
                if (bOsramver == true)
                {
                    myPen2 = new System.Drawing.Pen(System.Drawing.Color.Orange, 2);//Osramのみ
                }
                else
                {
                    myPen2 = new System.Drawing.Pen(System.Drawing.Color.RoyalBlue, 2);//スタンダード
                }
                check_time_ctl_P_min();
                myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                // Vertical grid every 15 pixels from x 50 to 335, one line per hour, twenty lines
                // in all.
                for (ushort m2 = 50; m2 <= 335; m2 += 15)
                {                                                      //縦の線
                    formGraphics.DrawLine(myPen, m2, 5, m2, 285);
                }
                for (ushort m2 = 5; m2 < 285; m2 += 28)//横の線
                {
                    formGraphics.DrawLine(myPen, 35, m2, 335, m2);
                }
                label_time_graphic_0.Location = new Point(3, 280);
                label_time_graphic_1.Location = new Point(3, 252);
                label_time_graphic_2.Location = new Point(3, 224);
                label_time_graphic_3.Location = new Point(3, 196);
                label_time_graphic_4.Location = new Point(3, 168);
                label_time_graphic_5.Location = new Point(3, 140);
                label_time_graphic_6.Location = new Point(3, 112);
                label_time_graphic_7.Location = new Point(3, 84);
                label_time_graphic_8.Location = new Point(3, 56);
                label_time_graphic_9.Location = new Point(3, 28);
                label_time_graphic_10.Location = new Point(1, 4);
                // Bottom labels are 30 pixels, or two hours, apart from x 21. Only H0 to H10 are
                // used, so H11 to H15 and label_time_H are hidden.
                label_time_H0.Location = new Point(21, 298);
                label_time_H1.Location = new Point(51, 298);
                label_time_H2.Location = new Point(81, 298);
                label_time_H3.Location = new Point(111, 298);
                label_time_H4.Location = new Point(141, 298);
                label_time_H5.Location = new Point(171, 298);
                label_time_H6.Location = new Point(201, 298);
                label_time_H7.Location = new Point(231, 298);
                label_time_H8.Location = new Point(261, 298);
                label_time_H9.Location = new Point(291, 298);
                label_time_H10.Location = new Point(321, 298);
                label_time_H11.Visible = false;
                label_time_H12.Visible = false;
                label_time_H13.Visible = false;
                label_time_H14.Visible = false;
                label_time_H15.Visible = false;
                label_time_H.Visible = false;
                // Label text runs in two-hour steps from 15:00 through midnight to 11:00. So x 35
                // stands for 15:00, and the axis end, 20 hours later, for 11:00.
                label_time_H0.Text = "15:00";
                label_time_H1.Text = "17:00";
                label_time_H2.Text = "19:00";
                label_time_H3.Text = "21:00";
                label_time_H4.Text = "23:00";
                label_time_H5.Text = "01:00";
                label_time_H6.Text = "03:00";
                label_time_H7.Text = "05:00";
                label_time_H8.Text = "07:00";
                label_time_H9.Text = "09:00";
                label_time_H10.Text = "11:00";
                // 15 pixels per hour across 300 pixels gives 20 hours, which is 1200 minutes.
                x_t_rate = 15;
                time_all_max = 20 * 60;

                ushort t_ctr_long;
                t_ctr_long = 0;
                drawmcounter = 0;
                // Channel 0's starting point is chosen exactly as in the count layout.
                if (checkBox_time_ctr0.Checked == true && numericUpDown_time_ctr_S0.Value > 0)
                {
                    pt1.X = 35;
                    pt1.Y = 285 - (int)((double)numericUpDown_time_ctr_P0.Value * 2.8);
                    drawmcounter++;
                }
                else
                {
                    pt1.X = 0;
                    pt1.Y = 0;
                }
                // Same pass structure as the count layout; only the scale and the paint_middleline
                // calls differ.
                while (t_ctr_long < time_all_max)
                {
                    if (checkBox_time_ctr1.Checked == true && (numericUpDown_time_ctr_H1.Value + numericUpDown_time_ctr_M1.Value > 0))
                    {                   //有効か
                        time_hour[1] = (ushort)numericUpDown_time_ctr_H1.Value;//時のデータ
                        time_minute[1] = (ushort)numericUpDown_time_ctr_M1.Value;//分
                        time_pwm[1] = (ushort)numericUpDown_time_ctr_P1.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P1.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        // For example, a channel 1 starting at 0 with H 3 and M 0 brings
                        // t_ctr_long to 180, and its run ends at x 35 plus 45, which is 80, the
                        // 18:00 position.
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H1.Value * 60 + numericUpDown_time_ctr_M1.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            // paint_middleline runs before returning, so it still runs when a step
                            // is clipped at the axis end.
                            paint_middleline();
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 2;
                        // Called after each drawn step too, so it runs once per usable channel in
                        // every pass.
                        paint_middleline();
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr2.Checked == true && (numericUpDown_time_ctr_H2.Value + numericUpDown_time_ctr_M2.Value > 0))
                    {                   //有効か
                        time_hour[2] = (ushort)numericUpDown_time_ctr_H2.Value;//時のデータ
                        time_minute[2] = (ushort)numericUpDown_time_ctr_M2.Value;//分
                        time_pwm[2] = (ushort)numericUpDown_time_ctr_P2.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P2.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H2.Value * 60 + numericUpDown_time_ctr_M2.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            paint_middleline();
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                        paint_middleline();
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr3.Checked == true && (numericUpDown_time_ctr_H3.Value + numericUpDown_time_ctr_M3.Value > 0))
                    {                   //有効か
                        time_hour[3] = (ushort)numericUpDown_time_ctr_H3.Value;//時のデータ
                        time_minute[3] = (ushort)numericUpDown_time_ctr_M3.Value;//分
                        time_pwm[3] = (ushort)numericUpDown_time_ctr_P3.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P3.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H3.Value * 60 + numericUpDown_time_ctr_M3.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            paint_middleline();
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                        paint_middleline();
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr4.Checked == true && (numericUpDown_time_ctr_H4.Value + numericUpDown_time_ctr_M4.Value > 0))
                    {                   //有効か
                        time_hour[4] = (ushort)numericUpDown_time_ctr_H4.Value;//時のデータ
                        time_minute[4] = (ushort)numericUpDown_time_ctr_M4.Value;//分
                        time_pwm[4] = (ushort)numericUpDown_time_ctr_P4.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P4.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H4.Value * 60 + numericUpDown_time_ctr_M4.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            paint_middleline();
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                        paint_middleline();
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr5.Checked == true && (numericUpDown_time_ctr_H5.Value + numericUpDown_time_ctr_M5.Value > 0))
                    {                   //有効か
                        time_hour[5] = (ushort)numericUpDown_time_ctr_H5.Value;//時のデータ
                        time_minute[5] = (ushort)numericUpDown_time_ctr_M5.Value;//分
                        time_pwm[5] = (ushort)numericUpDown_time_ctr_P5.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P5.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H5.Value * 60 + numericUpDown_time_ctr_M5.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            paint_middleline();
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                        paint_middleline();
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr6.Checked == true && (numericUpDown_time_ctr_H6.Value + numericUpDown_time_ctr_M6.Value > 0))
                    {                   //有効か
                        time_hour[6] = (ushort)numericUpDown_time_ctr_H6.Value;//時のデータ
                        time_minute[6] = (ushort)numericUpDown_time_ctr_M6.Value;//分
                        time_pwm[6] = (ushort)numericUpDown_time_ctr_P6.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P6.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H6.Value * 60 + numericUpDown_time_ctr_M6.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            paint_middleline();
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                        paint_middleline();
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                    if (checkBox_time_ctr7.Checked == true && (numericUpDown_time_ctr_H7.Value + numericUpDown_time_ctr_M7.Value > 0))
                    {                   //有効か
                        time_hour[7] = (ushort)numericUpDown_time_ctr_H7.Value;//時のデータ
                        time_minute[7] = (ushort)numericUpDown_time_ctr_M7.Value;//分
                        time_pwm[7] = (ushort)numericUpDown_time_ctr_P7.Value;//直線の高さ決定
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        pt2.Y = 285 - (int)((double)numericUpDown_time_ctr_P7.Value * 2.8);
                        if (drawmcounter > 0)
                        {
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        }
                        pt1 = pt2;
                        t_ctr_long = (ushort)(t_ctr_long + (numericUpDown_time_ctr_H7.Value * 60 + numericUpDown_time_ctr_M7.Value));
                        if (t_ctr_long >= time_all_max)
                        {
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                            paint_middleline();
                            return;
                        }
                        pt2.X = 35 + (int)((double)t_ctr_long * (x_t_rate / 60));
                        formGraphics.DrawLine(myPen2, pt1, pt2);//直線を引く
                        pt1 = pt2;
                        drawmcounter += 4;
                        paint_middleline();
                    }
                    else
                    {
                        time_hour[1] = 0;//起動しない
                        time_minute[1] = 0;
                        time_pwm[1] = 0;//直線の高さ決定
                    }

                   

                    // Same fallback as the count layout: channel 1 is forced on with 1 minute, and
                    // the loop repeats with it.
                    if (t_ctr_long == 0)
                    {   //データゼロだったらチャンネル1を強制的に有効にして1分を設定する
                        checkBox_time_ctr1.Checked = true;
                        numericUpDown_time_ctr_M1.Value = 1;
                    }
                    else
                    {
                        // Without cycling, the last level is held flat to x 335 and the loop ends,
                        // as in the count layout.
                        if (checkBox_circulate.Checked == false)
                        {
                            t_ctr_long = time_all_max;
                            pt2.X = 35 + (int)((double)time_all_max * (x_t_rate / 60));
                            formGraphics.DrawLine(myPen2, pt1, pt2);//止まった時間を０％で引く
                        }
                    }
                    // Updated only at the end of a pass, as in the count layout.
                    time_ctr_long_sum = t_ctr_long;
                }
                // Reached only with cycling off. With cycling on, the loop can end only through a
                // clipped step, which calls paint_middleline before returning.
                paint_middleline();
            }
        }
        /// <summary>
        /// Handles a repaint of the tab by recording it in flag_count_paint_time_curve instead of
        /// drawing; the curve itself appears only when paint_time_curve is called.
        /// </summary>
        void tabPage2_2_Paint(object sender, PaintEventArgs e)
        {
            flag_count_paint_time_curve = 2;//再描画要求があったので 次のタイマーイベント 2回以上長押ししてるか？ではないかで再描画するかを決める
        }
    }
}
