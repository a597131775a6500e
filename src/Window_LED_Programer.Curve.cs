/*
 * Helpers for the time-control and compensation tabs. Step controls are gathered into
 * index-aligned arrays so loops can walk them. The checked steps' durations are summed into
 * minutes, and step levels below the minimum are raised to it. Two plots are drawn straight onto
 * tab pages with CreateGraphics. Both use the same frame, x 35..335 and y 5..285, so the midnight
 * line matches the tabPage2_2 axis and the compensation curve sits in the same box on tabPage1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        // Steps 1..7 of tabPage2_1 and the 14 compensation pairs of tabPage1, in order.
        CheckBox[] time_ctr_steps
        {
            // Each getter builds a new array on every call. Entry i of time_ctr_steps, time_ctr_H
            // and time_ctr_M all belong to step i+1, and the loops rely on that alignment.
            get { return new CheckBox[] { checkBox_time_ctr1, checkBox_time_ctr2, checkBox_time_ctr3, checkBox_time_ctr4, checkBox_time_ctr5, checkBox_time_ctr6, checkBox_time_ctr7 }; }
        }
        NumericUpDown[] time_ctr_H
        {
            get { return new NumericUpDown[] { numericUpDown_time_ctr_H1, numericUpDown_time_ctr_H2, numericUpDown_time_ctr_H3, numericUpDown_time_ctr_H4, numericUpDown_time_ctr_H5, numericUpDown_time_ctr_H6, numericUpDown_time_ctr_H7 }; }
        }
        NumericUpDown[] time_ctr_M
        {
            get { return new NumericUpDown[] { numericUpDown_time_ctr_M1, numericUpDown_time_ctr_M2, numericUpDown_time_ctr_M3, numericUpDown_time_ctr_M4, numericUpDown_time_ctr_M5, numericUpDown_time_ctr_M6, numericUpDown_time_ctr_M7 }; }
        }
        TextBox[] compensate_kH
        {
            // kH and IP boxes pair by index, so compensate_kH[i] and compensate_IP[i] give point
            // i+1 of the curve.
            get { return new TextBox[] { textBox_kH1, textBox_kH2, textBox_kH3, textBox_kH4, textBox_kH5, textBox_kH6, textBox_kH7, textBox_kH8, textBox_kH9, textBox_kH10, textBox_kH11, textBox_kH12, textBox_kH13, textBox_kH14 }; }
        }
        TextBox[] compensate_IP
        {
            get { return new TextBox[] { textBox_IP1, textBox_IP2, textBox_IP3, textBox_IP4, textBox_IP5, textBox_IP6, textBox_IP7, textBox_IP8, textBox_IP9, textBox_IP10, textBox_IP11, textBox_IP12, textBox_IP13, textBox_IP14 }; }
        }

        /// <summary>
        /// Raises the step levels P0..P7 that lie below the minimum level (textBox_min_value).
        /// </summary>
        public void check_time_ctl_P_min()
        {
            decimal min;
            // If the text does not parse, every level is left unchanged.
            if (!decimal.TryParse(textBox_min_value.Text, out min))
            {
                return;
            }
            NumericUpDown[] P = { numericUpDown_time_ctr_P0, numericUpDown_time_ctr_P1, numericUpDown_time_ctr_P2, numericUpDown_time_ctr_P3, numericUpDown_time_ctr_P4, numericUpDown_time_ctr_P5, numericUpDown_time_ctr_P6, numericUpDown_time_ctr_P7 };
            foreach (NumericUpDown p in P)
            {
                // Setting Value above Maximum throws, so a minimum beyond a control's range is
                // skipped for that control. Example: min 10 raises a level of 5 to 10 and leaves
                // 30 alone.
                if (p.Value < min && min <= p.Maximum)
                {
                    p.Value = min;
                }
            }
        }

        /// <summary>
        /// Minutes of all checked steps 1..7 (H x 60 + M).
        /// </summary>
        public ushort check_all_time_ctr_long()
        {
            // Fetched once here, since each property access builds a fresh array.
            CheckBox[] steps = time_ctr_steps;
            NumericUpDown[] H = time_ctr_H;
            NumericUpDown[] M = time_ctr_M;
            decimal sum = 0;
            for (int i = 0; i < 7; i++)
            {
                if (steps[i].Checked)
                {
                    sum += H[i].Value * 60 + M[i].Value;
                }
            }
            // With the designer maxima of 24 hours and 59 minutes, seven steps give at most 10493
            // minutes, which fits a ushort.
            return (ushort)sum;
        }

        /// <summary>
        /// Vertical line at comboBox_MiddTime's time on the 15:00..11:00 axis of paint_time_curve
        /// (x 35..335, 15 px per hour).
        /// </summary>
        public void paint_middleline()
        {
            string[] hm = comboBox_MiddTime.Text.Split(':');
            int h, m;
            if (hm.Length != 2 || !int.TryParse(hm[0], out h) || !int.TryParse(hm[1], out m))
            {
                return;
            }
            // Shifts the clock so 15:00 becomes 0 and wraps past midnight; adding 24*60 keeps the
            // value non-negative before the modulo. Example: 01:00 gives (60 - 900 + 1440) % 1440
            // = 600 minutes, so x = 35 + 150 = 185.
            int minutes = (h * 60 + m - 15 * 60 + 24 * 60) % (24 * 60);
            // Times from 11:01 to 14:59 fall beyond the 20-hour axis and draw nothing.
            if (minutes > 20 * 60)
            {
                return;
            }
            int x = 35 + minutes * 15 / 60;
            System.Drawing.Graphics formGraphics = this.tabPage2_2.CreateGraphics();
            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Red, 2);
            myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            formGraphics.DrawLine(myPen, x, 5, x, 285);
        }

        void tabPage1_Paint(object sender, PaintEventArgs e)
        {
            // Drawn by the timer, as for tabPage2_2.
            flag_count_paint_tabPage1 = 2;
        }

        /// <summary>
        /// Draws the compensation curve on tabPage1: IP (%) against kH (thousand hours) for the
        /// 14 pairs. Plot area x 35..335 for kH 0..150 (2 px per kH), y 5..285 for IP 0..112 %
        /// (2.5 px per %).
        /// </summary>
        public void paint_tabPage1_curve()
        {
            TextBox[] kH = compensate_kH;
            TextBox[] IP = compensate_IP;
            System.Drawing.Graphics formGraphics = this.tabPage1.CreateGraphics();
            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.CadetBlue);
            formGraphics.DrawLine(myPen, 35, 5, 35, 285);
            formGraphics.DrawLine(myPen, 35, 285, 335, 285);
            myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            for (ushort m2 = 55; m2 <= 335; m2 += 20)//每 10 kH
            {
                formGraphics.DrawLine(myPen, m2, 5, m2, 285);
            }
            for (ushort m2 = 35; m2 < 285; m2 += 25)//每 10 %
            {
                formGraphics.DrawLine(myPen, 35, m2, 335, m2);
            }
            System.Drawing.Pen myPen2 = new System.Drawing.Pen(System.Drawing.Color.RoyalBlue, 2);
            // An X of 0 means no point has been plotted yet, because real points start at x 35
            // when kH is non-negative.
            System.Drawing.Point pt1 = new System.Drawing.Point(0, 0);
            int h, p;
            for (int i = 0; i < 14; i++)
            {
                // A pair with either box unparsable is skipped, so the line joins the nearest
                // valid neighbours across the gap.
                if (!int.TryParse(kH[i].Text, out h) || !int.TryParse(IP[i].Text, out p))
                {
                    continue;
                }
                // Example: kH 50 and IP 80 plot at (35 + 100, 285 - 200) = (135, 85).
                System.Drawing.Point pt2 = new System.Drawing.Point(35 + h * 2, 285 - (int)(p * 2.5));
                if (pt1.X > 0)
                {
                    formGraphics.DrawLine(myPen2, pt1, pt2);
                }
                // The 5 px dot is centred on the point.
                formGraphics.FillEllipse(System.Drawing.Brushes.RoyalBlue, pt2.X - 2, pt2.Y - 2, 5, 5);
                pt1 = pt2;
            }
        }
    }
}
