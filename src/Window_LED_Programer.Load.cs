/*
 * Sets up the programmer form: it declares the serial-link state fields, and on load it allocates
 * the per-series model tables, reads the driver model file and probes COM1 to COM255 to find which
 * ports open. Choosing a series rebuilds the model list from those tables. When the user commits a
 * new series while the port is open, the connection command is sent again with configuration
 * turned off. Fields such as flag_send, com_port and com_num_now are set here and read by the
 * serial polling logic.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        public byte[] read_byte;//串口接收缓冲
        public int read_num_now;//已收到的字节数
        public byte read_long;
        public int send_long;//应答数据区第一个字的低字节在 read_byte 中的位置
        public byte command_byte;//所发命令的低4位
        public byte flag_send;
        public byte flag_read_ok;
        public byte flag_connect_status;
        public byte flag_connect_configure;//1：连接验证之后配置驱动
        public byte flag_first_connect;
        public byte flag_count_paint_tabPage1;
        public byte flag_save_ok;
        public byte flag_name;
        public int time1_count;
        public int time1_name_count;
        public int read_time_out = 100;
        public int time_tick;
        public int time_S;
        public int time_M;
        public int time_H;
        public int click_form_flag;
        public int click_form_count;
        public byte[] com_port;//0x01：该串口可以打开
        public int com_num_now;
        public int com_count_now;//还可以尝试的串口数
        public UInt64 driver_model;
        public UInt16 I_set_16_data;
        public UInt32 u32ProgramTimes;
        public string String_read_driver_test = "";
        public byte bProduceOrUser;
        public bool bSYROVIOEurope;
        public byte AdjIH;
        public byte AdjIL;
        public byte RealHour;
        public byte RealMinu;

        public Window_LED_Programer()
        {
            InitializeComponent();
        }

        private void Window_LED_Programer_Load(object sender, EventArgs e)
        {
            // Every table is indexed [series, model] with room for 10 series of 300 models each.
            // They are allocated before read_driver_model runs, and the 10 rows match the % 10
            // indexing in change_model_follow_series.
            series_buf = new string[10];
            model_count = new UInt16[10];
            model_buf = new string[10, 300];
            max_P_buf = new float[10, 300];
            max_U_buf = new float[10, 300];
            min_U_buf = new float[10, 300];
            max_I_buf = new float[10, 300];
            min_I_buf = new byte[10, 300];
            product_xh = new UInt16[10, 300];
            bc_or_no = new byte[10, 300];
            dvcc_or_no = new byte[10, 300];
            off_or_no = new byte[10, 300];
            off_I_buf = new byte[10, 300];
            on_I_buf = new byte[10, 300];
            otp_buf = new byte[10, 300];
            def_I_buf = new float[10, 300];
            read_byte = new byte[256];
            com_port = new byte[256];

            File_Driver_Model = Directory.GetCurrentDirectory() + "\\Driver_model.txt";
            read_driver_model();

            // 自动扫描：记下能打开的串口，由 timer1 从最高的串口号开始发验证指令
            com_num_now = 0;
            // n runs from 1 to 255, so COM1 through COM255 are probed. A port that fails to open
            // throws, the exception is swallowed, and com_port[n] stays 0.
            for (int n = 1; n < com_port.Length; n++)
            {
                try
                {
                    serialPort1.PortName = "COM" + Convert.ToString(n);
                    serialPort1.Open();
                    serialPort1.Close();
                    com_port[n] = 0x01;
                    comboBox_com.Items.Add(serialPort1.PortName);
                    // After the loop this holds one past the highest port that opened. For
                    // example, if only COM3 and COM7 open it ends at 8, and it stays 0 if none
                    // open.
                    com_num_now = n + 1;
                }
                catch
                {
                }
            }
            // This guard is needed because setting SelectedIndex to 0 on an empty list would
            // throw.
            if (comboBox_com.Items.Count > 0)
            {
                comboBox_com.SelectedIndex = 0;
            }
            flag_send = 1;
        }

        /// <summary>
        /// Rebuilds the model list for the selected series and selects its first model.
        /// </summary>
        public void change_model_follow_series()
        {
            // With no series selected, SelectedIndex is -1 and the model list is left unchanged.
            if (comboBox_series.SelectedIndex < 0)
            {
                return;
            }
            selected_series = (UInt16)comboBox_series.SelectedIndex;
            comboBox_model.Items.Clear();
            // The % 10 keeps the row inside the 10-row tables, so index 12 would read row 2. The
            // number of models comes from model_count for that row.
            for (int k = 0; k < model_count[selected_series % 10]; k++)
            {
                comboBox_model.Items.Add(model_buf[selected_series % 10, k]);
            }
            if (comboBox_model.Items.Count > 0)
            {
                comboBox_model.SelectedIndex = 0;
            }
        }

        private void comboBox_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            change_model_follow_series();
        }

        /// <summary>
        /// This event is raised only for changes the user makes, unlike SelectedIndexChanged, which
        /// also fires when SelectedIndex is set in code.
        /// </summary>
        private void comboBox_series_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 连接状态下用户改变系列，重新验证
            if (serialPort1.IsOpen)
            {
                // Clearing this flag means the resent connection only verifies the link and does
                // not configure the driver afterwards.
                flag_connect_configure = 0;
                send_connect_command();
            }
        }

        public string GetHostName()
        {
            // Returns the local machine's host name.
            return System.Net.Dns.GetHostName();
        }
    }
}
