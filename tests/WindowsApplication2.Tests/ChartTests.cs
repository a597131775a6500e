/*
 * Drives the schedule chart through a Driver: it sets step checkboxes and hour and minute spinners
 * by control name, then checks three things. These are the total schedule length, the hour scale
 * label that the curve paint picks, and the raising of low step levels to the minimum.
 */
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class ChartTests
    {
        /// <summary>
        /// Sets step n's enable box, hours and minutes; the control names are built by appending n,
        /// so n must name a step the form has.
        /// </summary>
        static void Step(Driver d, int n, bool on, int h, int m)
        {
            d.Get<CheckBox>("checkBox_time_ctr" + n).Checked = on;
            d.Get<NumericUpDown>("numericUpDown_time_ctr_H" + n).Value = h;
            d.Get<NumericUpDown>("numericUpDown_time_ctr_M" + n).Value = m;
        }

        [Fact]
        public void The_schedule_length_counts_checked_steps_and_picks_the_scale()
        {
            using (var d = new Driver())
            {
                Step(d, 1, true, 6, 30);
                Step(d, 2, true, 8, 29);
                Step(d, 3, false, 5, 0);
                // Steps 1 and 2 are checked: 6:30 and 8:29 give 390 + 509 = 899 minutes, and
                // unchecked step 3 adds nothing for its 5 h.
                Assert.Equal(899, d.Form.check_all_time_ctr_long());
                d.Form.paint_time_curve();
                Assert.Equal("15", d.Text("label_time_H15"));

                // One more minute makes 900 and the label moves from 15 to 30, so 899 is the
                // longest schedule still drawn on the 15 scale.
                Step(d, 2, true, 8, 30);
                d.Form.paint_time_curve();
                Assert.Equal("30", d.Text("label_time_H15"));
            }
        }

        [Fact]
        public void Step_levels_below_the_minimum_are_raised_to_it()
        {
            using (var d = new Driver())
            {
                d.Get<TextBox>("textBox_min_value").Text = "20";
                d.Get<NumericUpDown>("numericUpDown_time_ctr_P0").Value = 5;
                d.Get<NumericUpDown>("numericUpDown_time_ctr_P7").Value = 19;
                d.Get<NumericUpDown>("numericUpDown_time_ctr_P3").Value = 50;
                // Only levels below the minimum move: P0 at 5 and P7 at 19 become 20, and P3 at 50
                // stays.
                d.Form.check_time_ctl_P_min();
                Assert.Equal(20, d.Get<NumericUpDown>("numericUpDown_time_ctr_P0").Value);
                Assert.Equal(20, d.Get<NumericUpDown>("numericUpDown_time_ctr_P7").Value);
                Assert.Equal(50, d.Get<NumericUpDown>("numericUpDown_time_ctr_P3").Value);
            }
        }
    }
}
