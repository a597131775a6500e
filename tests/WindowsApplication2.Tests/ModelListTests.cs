/*
 * Tests the model list the form loads at start: it lists the series and models from its model file
 * and fills the first model's ratings and default values. Choosing another series refills the
 * model list and selects its first entry. Also covered are the clock's rollover and one message
 * each for a malformed and a missing model file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsApplication2.Tests
{
    public class ModelListTests
    {
        /// <summary>
        /// Returns a combo box's items as strings so they compare with string arrays.
        /// </summary>
        static string[] Items(ComboBox box)
        {
            return box.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void Load_lists_the_series_and_models_of_the_model_file()
        {
            using (var d = new Driver())
            {
                ComboBox series = d.Get<ComboBox>("comboBox_series");
                ComboBox model = d.Get<ComboBox>("comboBox_model");
                Assert.Equal(new[] { "JZD", "GD", "AS", "HP", "GB" }, Items(series));
                Assert.Equal(new[] { "JZD-60W", "JZD-100W", "JZD-150W" }, Items(model));
                Assert.Equal("I:1.25A  U:48V  P:60W", d.Text("label_text_IUP"));
                Assert.Equal("1.05", d.Text("textBox_Set100_I"));
                Assert.Equal("10", d.Text("textBox_min_value"));
                Assert.Equal("90", d.Text("textBox_OTP"));
                Assert.Empty(d.Messages);

                // Index 3 is the HP series; its three models replace the list and the first is
                // selected.
                series.SelectedIndex = 3;
                Assert.Equal(new[] { "HP-240W", "HP-320W", "HP-400W" }, Items(model));
                Assert.Equal(0, model.SelectedIndex);
            }
        }

        [Fact]
        public void The_clock_rolls_seconds_into_minutes_and_hours()
        {
            using (var d = new Driver())
            {
                d.Form.time_S = 59;
                d.Form.time_M = 59;
                d.Form.time_H = 23;
                // Each pass adds a second here, so 23:59:59 becomes 0:00:01: the seconds carry
                // into minutes and hours, and hours wrap after 23.
                d.ShowResults();
                d.ShowResults();
                Assert.Equal(new[] { 1, 0, 0 }, new[] { d.Form.time_S, d.Form.time_M, d.Form.time_H });
            }
        }

        [Fact]
        public void A_wrong_or_missing_model_file_is_reported()
        {
            using (var d = new Driver())
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, "JZD,\nJZD-60W,60,48,1.25,1.3,10,1001,1,0,1,5,8,90,24*");
                d.Form.File_Driver_Model = file;
                d.Form.read_driver_model();
                File.Delete(file);
                // Once the file is deleted, a second load reports it missing; both messages are
                // kept in order.
                d.Form.read_driver_model();
                Assert.Equal(new[] { "The format of the driver model file is wrong,I set > I max", "The driver model file missing" }, d.Messages);
            }
        }
    }
}
