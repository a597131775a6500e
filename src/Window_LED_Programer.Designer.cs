namespace WindowsApplication2
{
    partial class Window_LED_Programer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_com = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.button_connect = new System.Windows.Forms.Button();
            this.label_connect_status = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_series = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_model = new System.Windows.Forms.ComboBox();
            this.label_text_IUP = new System.Windows.Forms.Label();
            this.button_read_driver = new System.Windows.Forms.Button();
            this.button_configure = new System.Windows.Forms.Button();
            this.button_read_driver_test = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage0 = new System.Windows.Forms.TabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Max_I = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Max_U = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Max_P = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Max100_I = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Set100_I = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_min_value = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_off_value = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_on_value = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_OTP = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_AdjustMaxI = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_adjustTest = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_dimming_vol = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_soft_start_value = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox_DIM_gear = new System.Windows.Forms.ComboBox();
            this.checkBox_output_off_enable = new System.Windows.Forms.CheckBox();
            this.checkBox_enable_xx_compensate = new System.Windows.Forms.CheckBox();
            this.checkBox_enable_DVCC = new System.Windows.Forms.CheckBox();
            this.checkBox_Dim_line = new System.Windows.Forms.CheckBox();
            this.checkBox_Dim_timer = new System.Windows.Forms.CheckBox();
            this.checkBox_compatible_signal_dimming = new System.Windows.Forms.CheckBox();
            this.checkBox_enable_opposite = new System.Windows.Forms.CheckBox();
            this.checkBox_enable_up_pull = new System.Windows.Forms.CheckBox();
            this.checkBox_sense_direction = new System.Windows.Forms.CheckBox();
            this.checkBox_soft_start = new System.Windows.Forms.CheckBox();
            this.checkBox_Enable_Adaptive_duration = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.numericUpDown_Reference_days = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown_default_H = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_file = new System.Windows.Forms.TextBox();
            this.checkBox_enable_compensate = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_kH1 = new System.Windows.Forms.TextBox();
            this.textBox_IP1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_kH2 = new System.Windows.Forms.TextBox();
            this.textBox_IP2 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_kH3 = new System.Windows.Forms.TextBox();
            this.textBox_IP3 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_kH4 = new System.Windows.Forms.TextBox();
            this.textBox_IP4 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_kH5 = new System.Windows.Forms.TextBox();
            this.textBox_IP5 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_kH6 = new System.Windows.Forms.TextBox();
            this.textBox_IP6 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_kH7 = new System.Windows.Forms.TextBox();
            this.textBox_IP7 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox_kH8 = new System.Windows.Forms.TextBox();
            this.textBox_IP8 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_kH9 = new System.Windows.Forms.TextBox();
            this.textBox_IP9 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_kH10 = new System.Windows.Forms.TextBox();
            this.textBox_IP10 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox_kH11 = new System.Windows.Forms.TextBox();
            this.textBox_IP11 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_kH12 = new System.Windows.Forms.TextBox();
            this.textBox_IP12 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox_kH13 = new System.Windows.Forms.TextBox();
            this.textBox_IP13 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox_kH14 = new System.Windows.Forms.TextBox();
            this.textBox_IP14 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2_1 = new System.Windows.Forms.TabPage();
            this.tabPage2_2 = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.checkBox_time_ctr0 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_S0 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_P0 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_time_ctr1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_H1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_P1 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_time_ctr2 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_H2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_P2 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_time_ctr3 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_H3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_P3 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_time_ctr4 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_H4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_P4 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_time_ctr5 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_H5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_P5 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_time_ctr6 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_H6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_P6 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_time_ctr7 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_time_ctr_H7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_M7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_time_ctr_P7 = new System.Windows.Forms.NumericUpDown();
            this.checkBox_circulate = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBox_gradual_change = new System.Windows.Forms.ComboBox();
            this.checkBox_update_time_dimming = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.numericUpDown1_adaptRefDay = new System.Windows.Forms.NumericUpDown();
            this.checkBox_enable_midnight = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.comboBox_MiddTime = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.numericUpDown_refDay2 = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBox_initialTime_Hour = new System.Windows.Forms.ComboBox();
            this.comboBox_initialTime_Minute = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_realTime = new System.Windows.Forms.TextBox();
            this.label_time_graphic_0 = new System.Windows.Forms.Label();
            this.label_time_graphic_1 = new System.Windows.Forms.Label();
            this.label_time_graphic_2 = new System.Windows.Forms.Label();
            this.label_time_graphic_3 = new System.Windows.Forms.Label();
            this.label_time_graphic_4 = new System.Windows.Forms.Label();
            this.label_time_graphic_5 = new System.Windows.Forms.Label();
            this.label_time_graphic_6 = new System.Windows.Forms.Label();
            this.label_time_graphic_7 = new System.Windows.Forms.Label();
            this.label_time_graphic_8 = new System.Windows.Forms.Label();
            this.label_time_graphic_9 = new System.Windows.Forms.Label();
            this.label_time_graphic_10 = new System.Windows.Forms.Label();
            this.label_time_H0 = new System.Windows.Forms.Label();
            this.label_time_H1 = new System.Windows.Forms.Label();
            this.label_time_H2 = new System.Windows.Forms.Label();
            this.label_time_H3 = new System.Windows.Forms.Label();
            this.label_time_H4 = new System.Windows.Forms.Label();
            this.label_time_H5 = new System.Windows.Forms.Label();
            this.label_time_H6 = new System.Windows.Forms.Label();
            this.label_time_H7 = new System.Windows.Forms.Label();
            this.label_time_H8 = new System.Windows.Forms.Label();
            this.label_time_H9 = new System.Windows.Forms.Label();
            this.label_time_H10 = new System.Windows.Forms.Label();
            this.label_time_H11 = new System.Windows.Forms.Label();
            this.label_time_H12 = new System.Windows.Forms.Label();
            this.label_time_H13 = new System.Windows.Forms.Label();
            this.label_time_H14 = new System.Windows.Forms.Label();
            this.label_time_H15 = new System.Windows.Forms.Label();
            this.label_time_H = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox_current_temp = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox_Max_temp = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox_Max_temp_time1 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox_Max_temp_time0 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox_gwcs = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox_work_time_Y = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBox_version_high = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox_version = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox_X = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.tb_programTimes = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage0.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2_1.SuspendLayout();
            this.tabPage2_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Reference_days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_default_H)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_S0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_adaptRefDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_refDay2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 15);
            this.label1.Text = "Port";
            // 
            // comboBox_com
            // 
            this.comboBox_com.Location = new System.Drawing.Point(50, 10);
            this.comboBox_com.Name = "comboBox_com";
            this.comboBox_com.Size = new System.Drawing.Size(90, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 15);
            this.label2.Text = "Baud";
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_baud.Location = new System.Drawing.Point(190, 10);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(80, 21);
            this.comboBox_baud.Text = "9600";
            // 
            // button_connect
            // 
            this.button_connect.Location = new System.Drawing.Point(280, 9);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(100, 23);
            this.button_connect.Text = "Connect";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // label_connect_status
            // 
            this.label_connect_status.AutoSize = true;
            this.label_connect_status.Location = new System.Drawing.Point(390, 13);
            this.label_connect_status.Name = "label_connect_status";
            this.label_connect_status.Size = new System.Drawing.Size(400, 15);
            this.label_connect_status.Text = "Disconnected";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 15);
            this.label3.Text = "Series";
            // 
            // comboBox_series
            // 
            this.comboBox_series.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_series.Location = new System.Drawing.Point(60, 42);
            this.comboBox_series.Name = "comboBox_series";
            this.comboBox_series.Size = new System.Drawing.Size(110, 21);
            this.comboBox_series.SelectedIndexChanged += new System.EventHandler(this.comboBox_series_SelectedIndexChanged);
            this.comboBox_series.SelectionChangeCommitted += new System.EventHandler(this.comboBox_series_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(180, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 15);
            this.label4.Text = "Model";
            // 
            // comboBox_model
            // 
            this.comboBox_model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_model.Location = new System.Drawing.Point(225, 42);
            this.comboBox_model.Name = "comboBox_model";
            this.comboBox_model.Size = new System.Drawing.Size(170, 21);
            // 
            // label_text_IUP
            // 
            this.label_text_IUP.AutoSize = true;
            this.label_text_IUP.Location = new System.Drawing.Point(410, 45);
            this.label_text_IUP.Name = "label_text_IUP";
            this.label_text_IUP.Size = new System.Drawing.Size(300, 15);
            this.label_text_IUP.Text = "I:0A  U:0V  P:0W";
            // 
            // button_read_driver
            // 
            this.button_read_driver.Location = new System.Drawing.Point(10, 72);
            this.button_read_driver.Name = "button_read_driver";
            this.button_read_driver.Size = new System.Drawing.Size(120, 25);
            this.button_read_driver.Text = "Read";
            this.button_read_driver.UseVisualStyleBackColor = true;
            this.button_read_driver.Click += new System.EventHandler(this.button_read_driver_Click);
            // 
            // button_configure
            // 
            this.button_configure.Location = new System.Drawing.Point(140, 72);
            this.button_configure.Name = "button_configure";
            this.button_configure.Size = new System.Drawing.Size(120, 25);
            this.button_configure.Text = "Configure";
            this.button_configure.UseVisualStyleBackColor = true;
            this.button_configure.Click += new System.EventHandler(this.button_configure_Click);
            // 
            // button_read_driver_test
            // 
            this.button_read_driver_test.Location = new System.Drawing.Point(270, 72);
            this.button_read_driver_test.Name = "button_read_driver_test";
            this.button_read_driver_test.Size = new System.Drawing.Size(150, 25);
            this.button_read_driver_test.Text = "Read driver info";
            this.button_read_driver_test.UseVisualStyleBackColor = true;
            this.button_read_driver_test.Click += new System.EventHandler(this.button_read_driver_test_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage0);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(10, 105);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(800, 470);
            // 
            // tabPage0
            // 
            this.tabPage0.Controls.Add(this.textBox_file);
            this.tabPage0.Controls.Add(this.label21);
            this.tabPage0.Controls.Add(this.numericUpDown_default_H);
            this.tabPage0.Controls.Add(this.label20);
            this.tabPage0.Controls.Add(this.numericUpDown_Reference_days);
            this.tabPage0.Controls.Add(this.label19);
            this.tabPage0.Controls.Add(this.checkBox_Enable_Adaptive_duration);
            this.tabPage0.Controls.Add(this.checkBox_soft_start);
            this.tabPage0.Controls.Add(this.checkBox_sense_direction);
            this.tabPage0.Controls.Add(this.checkBox_enable_up_pull);
            this.tabPage0.Controls.Add(this.checkBox_enable_opposite);
            this.tabPage0.Controls.Add(this.checkBox_compatible_signal_dimming);
            this.tabPage0.Controls.Add(this.checkBox_Dim_timer);
            this.tabPage0.Controls.Add(this.checkBox_Dim_line);
            this.tabPage0.Controls.Add(this.checkBox_enable_DVCC);
            this.tabPage0.Controls.Add(this.checkBox_enable_xx_compensate);
            this.tabPage0.Controls.Add(this.checkBox_output_off_enable);
            this.tabPage0.Controls.Add(this.comboBox_DIM_gear);
            this.tabPage0.Controls.Add(this.label18);
            this.tabPage0.Controls.Add(this.comboBox_soft_start_value);
            this.tabPage0.Controls.Add(this.label17);
            this.tabPage0.Controls.Add(this.comboBox_dimming_vol);
            this.tabPage0.Controls.Add(this.label16);
            this.tabPage0.Controls.Add(this.textBox_adjustTest);
            this.tabPage0.Controls.Add(this.label15);
            this.tabPage0.Controls.Add(this.textBox_AdjustMaxI);
            this.tabPage0.Controls.Add(this.label14);
            this.tabPage0.Controls.Add(this.textBox_OTP);
            this.tabPage0.Controls.Add(this.label13);
            this.tabPage0.Controls.Add(this.textBox_on_value);
            this.tabPage0.Controls.Add(this.label12);
            this.tabPage0.Controls.Add(this.textBox_off_value);
            this.tabPage0.Controls.Add(this.label11);
            this.tabPage0.Controls.Add(this.textBox_min_value);
            this.tabPage0.Controls.Add(this.label10);
            this.tabPage0.Controls.Add(this.textBox_Set100_I);
            this.tabPage0.Controls.Add(this.label9);
            this.tabPage0.Controls.Add(this.textBox_Max100_I);
            this.tabPage0.Controls.Add(this.label8);
            this.tabPage0.Controls.Add(this.textBox_Max_P);
            this.tabPage0.Controls.Add(this.label7);
            this.tabPage0.Controls.Add(this.textBox_Max_U);
            this.tabPage0.Controls.Add(this.label6);
            this.tabPage0.Controls.Add(this.textBox_Max_I);
            this.tabPage0.Controls.Add(this.label5);
            this.tabPage0.Location = new System.Drawing.Point(4, 22);
            this.tabPage0.Name = "tabPage0";
            this.tabPage0.Size = new System.Drawing.Size(792, 444);
            this.tabPage0.Text = "Parameters";
            this.tabPage0.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.textBox_IP14);
            this.tabPage1.Controls.Add(this.textBox_kH14);
            this.tabPage1.Controls.Add(this.label39);
            this.tabPage1.Controls.Add(this.textBox_IP13);
            this.tabPage1.Controls.Add(this.textBox_kH13);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.textBox_IP12);
            this.tabPage1.Controls.Add(this.textBox_kH12);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.textBox_IP11);
            this.tabPage1.Controls.Add(this.textBox_kH11);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.textBox_IP10);
            this.tabPage1.Controls.Add(this.textBox_kH10);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.textBox_IP9);
            this.tabPage1.Controls.Add(this.textBox_kH9);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.textBox_IP8);
            this.tabPage1.Controls.Add(this.textBox_kH8);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.textBox_IP7);
            this.tabPage1.Controls.Add(this.textBox_kH7);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.textBox_IP6);
            this.tabPage1.Controls.Add(this.textBox_kH6);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.textBox_IP5);
            this.tabPage1.Controls.Add(this.textBox_kH5);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.textBox_IP4);
            this.tabPage1.Controls.Add(this.textBox_kH4);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.textBox_IP3);
            this.tabPage1.Controls.Add(this.textBox_kH3);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.textBox_IP2);
            this.tabPage1.Controls.Add(this.textBox_kH2);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.textBox_IP1);
            this.tabPage1.Controls.Add(this.textBox_kH1);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.checkBox_enable_compensate);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(792, 444);
            this.tabPage1.Text = "Compensation";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage1_Paint);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(792, 444);
            this.tabPage2.Text = "Time control";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tb_programTimes);
            this.tabPage3.Controls.Add(this.label59);
            this.tabPage3.Controls.Add(this.textBox_X);
            this.tabPage3.Controls.Add(this.label58);
            this.tabPage3.Controls.Add(this.textBox_version);
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.textBox_version_high);
            this.tabPage3.Controls.Add(this.label56);
            this.tabPage3.Controls.Add(this.textBox_work_time_Y);
            this.tabPage3.Controls.Add(this.label55);
            this.tabPage3.Controls.Add(this.textBox_gwcs);
            this.tabPage3.Controls.Add(this.label54);
            this.tabPage3.Controls.Add(this.textBox_Max_temp_time0);
            this.tabPage3.Controls.Add(this.label53);
            this.tabPage3.Controls.Add(this.textBox_Max_temp_time1);
            this.tabPage3.Controls.Add(this.label52);
            this.tabPage3.Controls.Add(this.textBox_Max_temp);
            this.tabPage3.Controls.Add(this.label51);
            this.tabPage3.Controls.Add(this.textBox_current_temp);
            this.tabPage3.Controls.Add(this.label50);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(792, 444);
            this.tabPage3.Text = "Record";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 15);
            this.label5.Text = "Max current (A)";
            // 
            // textBox_Max_I
            // 
            this.textBox_Max_I.Location = new System.Drawing.Point(170, 12);
            this.textBox_Max_I.Name = "textBox_Max_I";
            this.textBox_Max_I.Size = new System.Drawing.Size(80, 20);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 15);
            this.label6.Text = "Max voltage (V)";
            // 
            // textBox_Max_U
            // 
            this.textBox_Max_U.Location = new System.Drawing.Point(170, 39);
            this.textBox_Max_U.Name = "textBox_Max_U";
            this.textBox_Max_U.Size = new System.Drawing.Size(80, 20);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 15);
            this.label7.Text = "Max power (W)";
            // 
            // textBox_Max_P
            // 
            this.textBox_Max_P.Location = new System.Drawing.Point(170, 66);
            this.textBox_Max_P.Name = "textBox_Max_P";
            this.textBox_Max_P.Size = new System.Drawing.Size(80, 20);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 15);
            this.label8.Text = "100% current (A)";
            // 
            // textBox_Max100_I
            // 
            this.textBox_Max100_I.Location = new System.Drawing.Point(170, 93);
            this.textBox_Max100_I.Name = "textBox_Max100_I";
            this.textBox_Max100_I.Size = new System.Drawing.Size(80, 20);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 15);
            this.label9.Text = "Set current (mA)";
            // 
            // textBox_Set100_I
            // 
            this.textBox_Set100_I.Location = new System.Drawing.Point(170, 120);
            this.textBox_Set100_I.Name = "textBox_Set100_I";
            this.textBox_Set100_I.Size = new System.Drawing.Size(80, 20);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 150);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 15);
            this.label10.Text = "Min level (%)";
            // 
            // textBox_min_value
            // 
            this.textBox_min_value.Location = new System.Drawing.Point(170, 147);
            this.textBox_min_value.Name = "textBox_min_value";
            this.textBox_min_value.Size = new System.Drawing.Size(80, 20);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 177);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(91, 15);
            this.label11.Text = "Off level (%)";
            // 
            // textBox_off_value
            // 
            this.textBox_off_value.Location = new System.Drawing.Point(170, 174);
            this.textBox_off_value.Name = "textBox_off_value";
            this.textBox_off_value.Size = new System.Drawing.Size(80, 20);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 204);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 15);
            this.label12.Text = "On level (%)";
            // 
            // textBox_on_value
            // 
            this.textBox_on_value.Location = new System.Drawing.Point(170, 201);
            this.textBox_on_value.Name = "textBox_on_value";
            this.textBox_on_value.Size = new System.Drawing.Size(80, 20);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 231);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 15);
            this.label13.Text = "OTP (C)";
            // 
            // textBox_OTP
            // 
            this.textBox_OTP.Location = new System.Drawing.Point(170, 228);
            this.textBox_OTP.Name = "textBox_OTP";
            this.textBox_OTP.Size = new System.Drawing.Size(80, 20);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 258);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 15);
            this.label14.Text = "Calibration max (mA)";
            // 
            // textBox_AdjustMaxI
            // 
            this.textBox_AdjustMaxI.Location = new System.Drawing.Point(170, 255);
            this.textBox_AdjustMaxI.Name = "textBox_AdjustMaxI";
            this.textBox_AdjustMaxI.Size = new System.Drawing.Size(80, 20);
            this.textBox_AdjustMaxI.Text = "1000";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 285);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(161, 15);
            this.label15.Text = "Calibrated current (mA)";
            // 
            // textBox_adjustTest
            // 
            this.textBox_adjustTest.Location = new System.Drawing.Point(170, 282);
            this.textBox_adjustTest.Name = "textBox_adjustTest";
            this.textBox_adjustTest.Size = new System.Drawing.Size(80, 20);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 312);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 15);
            this.label16.Text = "Dimming voltage";
            // 
            // comboBox_dimming_vol
            // 
            this.comboBox_dimming_vol.Items.AddRange(new object[] {
            "0--10V",
            "1--10V",
            "0--9V",
            "0--5V",
            "0--3.3V"});
            this.comboBox_dimming_vol.Location = new System.Drawing.Point(170, 309);
            this.comboBox_dimming_vol.Name = "comboBox_dimming_vol";
            this.comboBox_dimming_vol.Size = new System.Drawing.Size(80, 21);
            this.comboBox_dimming_vol.Text = "0--10V";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 339);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(105, 15);
            this.label17.Text = "Soft start (ms)";
            // 
            // comboBox_soft_start_value
            // 
            this.comboBox_soft_start_value.Location = new System.Drawing.Point(170, 336);
            this.comboBox_soft_start_value.Name = "comboBox_soft_start_value";
            this.comboBox_soft_start_value.Size = new System.Drawing.Size(80, 21);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 366);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 15);
            this.label18.Text = "DIM gear";
            // 
            // comboBox_DIM_gear
            // 
            this.comboBox_DIM_gear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DIM_gear.Items.AddRange(new object[] {
            "Gear 1",
            "Gear 2"});
            this.comboBox_DIM_gear.Location = new System.Drawing.Point(170, 363);
            this.comboBox_DIM_gear.Name = "comboBox_DIM_gear";
            this.comboBox_DIM_gear.Size = new System.Drawing.Size(80, 21);
            // 
            // checkBox_output_off_enable
            // 
            this.checkBox_output_off_enable.Location = new System.Drawing.Point(290, 12);
            this.checkBox_output_off_enable.Name = "checkBox_output_off_enable";
            this.checkBox_output_off_enable.Size = new System.Drawing.Size(200, 20);
            this.checkBox_output_off_enable.Text = "Output off";
            this.checkBox_output_off_enable.UseVisualStyleBackColor = true;
            // 
            // checkBox_enable_xx_compensate
            // 
            this.checkBox_enable_xx_compensate.Location = new System.Drawing.Point(290, 39);
            this.checkBox_enable_xx_compensate.Name = "checkBox_enable_xx_compensate";
            this.checkBox_enable_xx_compensate.Size = new System.Drawing.Size(200, 20);
            this.checkBox_enable_xx_compensate.Text = "Light compensation";
            this.checkBox_enable_xx_compensate.UseVisualStyleBackColor = true;
            // 
            // checkBox_enable_DVCC
            // 
            this.checkBox_enable_DVCC.Location = new System.Drawing.Point(290, 66);
            this.checkBox_enable_DVCC.Name = "checkBox_enable_DVCC";
            this.checkBox_enable_DVCC.Size = new System.Drawing.Size(200, 20);
            this.checkBox_enable_DVCC.Text = "DVCC compensation";
            this.checkBox_enable_DVCC.UseVisualStyleBackColor = true;
            // 
            // checkBox_Dim_line
            // 
            this.checkBox_Dim_line.Location = new System.Drawing.Point(290, 93);
            this.checkBox_Dim_line.Name = "checkBox_Dim_line";
            this.checkBox_Dim_line.Size = new System.Drawing.Size(200, 20);
            this.checkBox_Dim_line.Text = "Line dimming";
            this.checkBox_Dim_line.UseVisualStyleBackColor = true;
            // 
            // checkBox_Dim_timer
            // 
            this.checkBox_Dim_timer.Location = new System.Drawing.Point(290, 120);
            this.checkBox_Dim_timer.Name = "checkBox_Dim_timer";
            this.checkBox_Dim_timer.Size = new System.Drawing.Size(200, 20);
            this.checkBox_Dim_timer.Text = "Timer dimming";
            this.checkBox_Dim_timer.UseVisualStyleBackColor = true;
            // 
            // checkBox_compatible_signal_dimming
            // 
            this.checkBox_compatible_signal_dimming.Location = new System.Drawing.Point(290, 147);
            this.checkBox_compatible_signal_dimming.Name = "checkBox_compatible_signal_dimming";
            this.checkBox_compatible_signal_dimming.Size = new System.Drawing.Size(200, 20);
            this.checkBox_compatible_signal_dimming.Text = "Compatible signal dimming";
            this.checkBox_compatible_signal_dimming.UseVisualStyleBackColor = true;
            // 
            // checkBox_enable_opposite
            // 
            this.checkBox_enable_opposite.Location = new System.Drawing.Point(290, 174);
            this.checkBox_enable_opposite.Name = "checkBox_enable_opposite";
            this.checkBox_enable_opposite.Size = new System.Drawing.Size(200, 20);
            this.checkBox_enable_opposite.Text = "Reverse dimming";
            this.checkBox_enable_opposite.UseVisualStyleBackColor = true;
            // 
            // checkBox_enable_up_pull
            // 
            this.checkBox_enable_up_pull.Location = new System.Drawing.Point(290, 201);
            this.checkBox_enable_up_pull.Name = "checkBox_enable_up_pull";
            this.checkBox_enable_up_pull.Size = new System.Drawing.Size(200, 20);
            this.checkBox_enable_up_pull.Text = "Pull-up";
            this.checkBox_enable_up_pull.UseVisualStyleBackColor = true;
            // 
            // checkBox_sense_direction
            // 
            this.checkBox_sense_direction.Location = new System.Drawing.Point(290, 228);
            this.checkBox_sense_direction.Name = "checkBox_sense_direction";
            this.checkBox_sense_direction.Size = new System.Drawing.Size(200, 20);
            this.checkBox_sense_direction.Text = "Sense direction";
            this.checkBox_sense_direction.UseVisualStyleBackColor = true;
            // 
            // checkBox_soft_start
            // 
            this.checkBox_soft_start.Location = new System.Drawing.Point(290, 255);
            this.checkBox_soft_start.Name = "checkBox_soft_start";
            this.checkBox_soft_start.Size = new System.Drawing.Size(200, 20);
            this.checkBox_soft_start.Text = "Soft start";
            this.checkBox_soft_start.UseVisualStyleBackColor = true;
            // 
            // checkBox_Enable_Adaptive_duration
            // 
            this.checkBox_Enable_Adaptive_duration.Location = new System.Drawing.Point(290, 282);
            this.checkBox_Enable_Adaptive_duration.Name = "checkBox_Enable_Adaptive_duration";
            this.checkBox_Enable_Adaptive_duration.Size = new System.Drawing.Size(200, 20);
            this.checkBox_Enable_Adaptive_duration.Text = "Adaptive duration";
            this.checkBox_Enable_Adaptive_duration.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(520, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(98, 15);
            this.label19.Text = "Reference days";
            // 
            // numericUpDown_Reference_days
            // 
            this.numericUpDown_Reference_days.Location = new System.Drawing.Point(660, 12);
            this.numericUpDown_Reference_days.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_Reference_days.Name = "numericUpDown_Reference_days";
            this.numericUpDown_Reference_days.Size = new System.Drawing.Size(60, 20);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(520, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(126, 15);
            this.label20.Text = "First duration (h)";
            // 
            // numericUpDown_default_H
            // 
            this.numericUpDown_default_H.Location = new System.Drawing.Point(660, 39);
            this.numericUpDown_default_H.Name = "numericUpDown_default_H";
            this.numericUpDown_default_H.Size = new System.Drawing.Size(60, 20);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 415);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 15);
            this.label21.Text = "Parameter file";
            // 
            // textBox_file
            // 
            this.textBox_file.Location = new System.Drawing.Point(170, 412);
            this.textBox_file.Name = "textBox_file";
            this.textBox_file.Size = new System.Drawing.Size(600, 20);
            // 
            // checkBox_enable_compensate
            // 
            this.checkBox_enable_compensate.Location = new System.Drawing.Point(420, 10);
            this.checkBox_enable_compensate.Name = "checkBox_enable_compensate";
            this.checkBox_enable_compensate.Size = new System.Drawing.Size(200, 20);
            this.checkBox_enable_compensate.Text = "Enable compensation";
            this.checkBox_enable_compensate.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(460, 38);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 15);
            this.label22.Text = "kH";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(520, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 15);
            this.label23.Text = "IP (%)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(620, 38);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(30, 15);
            this.label24.Text = "kH";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(680, 38);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(42, 15);
            this.label25.Text = "IP (%)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(420, 61);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 15);
            this.label26.Text = "1";
            // 
            // textBox_kH1
            // 
            this.textBox_kH1.Location = new System.Drawing.Point(460, 58);
            this.textBox_kH1.Name = "textBox_kH1";
            this.textBox_kH1.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP1
            // 
            this.textBox_IP1.Location = new System.Drawing.Point(520, 58);
            this.textBox_IP1.Name = "textBox_IP1";
            this.textBox_IP1.Size = new System.Drawing.Size(50, 20);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(420, 88);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 15);
            this.label27.Text = "2";
            // 
            // textBox_kH2
            // 
            this.textBox_kH2.Location = new System.Drawing.Point(460, 85);
            this.textBox_kH2.Name = "textBox_kH2";
            this.textBox_kH2.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP2
            // 
            this.textBox_IP2.Location = new System.Drawing.Point(520, 85);
            this.textBox_IP2.Name = "textBox_IP2";
            this.textBox_IP2.Size = new System.Drawing.Size(50, 20);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(420, 115);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(30, 15);
            this.label28.Text = "3";
            // 
            // textBox_kH3
            // 
            this.textBox_kH3.Location = new System.Drawing.Point(460, 112);
            this.textBox_kH3.Name = "textBox_kH3";
            this.textBox_kH3.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP3
            // 
            this.textBox_IP3.Location = new System.Drawing.Point(520, 112);
            this.textBox_IP3.Name = "textBox_IP3";
            this.textBox_IP3.Size = new System.Drawing.Size(50, 20);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(420, 142);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(30, 15);
            this.label29.Text = "4";
            // 
            // textBox_kH4
            // 
            this.textBox_kH4.Location = new System.Drawing.Point(460, 139);
            this.textBox_kH4.Name = "textBox_kH4";
            this.textBox_kH4.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP4
            // 
            this.textBox_IP4.Location = new System.Drawing.Point(520, 139);
            this.textBox_IP4.Name = "textBox_IP4";
            this.textBox_IP4.Size = new System.Drawing.Size(50, 20);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(420, 169);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(30, 15);
            this.label30.Text = "5";
            // 
            // textBox_kH5
            // 
            this.textBox_kH5.Location = new System.Drawing.Point(460, 166);
            this.textBox_kH5.Name = "textBox_kH5";
            this.textBox_kH5.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP5
            // 
            this.textBox_IP5.Location = new System.Drawing.Point(520, 166);
            this.textBox_IP5.Name = "textBox_IP5";
            this.textBox_IP5.Size = new System.Drawing.Size(50, 20);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(420, 196);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(30, 15);
            this.label31.Text = "6";
            // 
            // textBox_kH6
            // 
            this.textBox_kH6.Location = new System.Drawing.Point(460, 193);
            this.textBox_kH6.Name = "textBox_kH6";
            this.textBox_kH6.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP6
            // 
            this.textBox_IP6.Location = new System.Drawing.Point(520, 193);
            this.textBox_IP6.Name = "textBox_IP6";
            this.textBox_IP6.Size = new System.Drawing.Size(50, 20);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(420, 223);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(30, 15);
            this.label32.Text = "7";
            // 
            // textBox_kH7
            // 
            this.textBox_kH7.Location = new System.Drawing.Point(460, 220);
            this.textBox_kH7.Name = "textBox_kH7";
            this.textBox_kH7.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP7
            // 
            this.textBox_IP7.Location = new System.Drawing.Point(520, 220);
            this.textBox_IP7.Name = "textBox_IP7";
            this.textBox_IP7.Size = new System.Drawing.Size(50, 20);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(580, 61);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(30, 15);
            this.label33.Text = "8";
            // 
            // textBox_kH8
            // 
            this.textBox_kH8.Location = new System.Drawing.Point(620, 58);
            this.textBox_kH8.Name = "textBox_kH8";
            this.textBox_kH8.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP8
            // 
            this.textBox_IP8.Location = new System.Drawing.Point(680, 58);
            this.textBox_IP8.Name = "textBox_IP8";
            this.textBox_IP8.Size = new System.Drawing.Size(50, 20);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(580, 88);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(30, 15);
            this.label34.Text = "9";
            // 
            // textBox_kH9
            // 
            this.textBox_kH9.Location = new System.Drawing.Point(620, 85);
            this.textBox_kH9.Name = "textBox_kH9";
            this.textBox_kH9.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP9
            // 
            this.textBox_IP9.Location = new System.Drawing.Point(680, 85);
            this.textBox_IP9.Name = "textBox_IP9";
            this.textBox_IP9.Size = new System.Drawing.Size(50, 20);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(580, 115);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(30, 15);
            this.label35.Text = "10";
            // 
            // textBox_kH10
            // 
            this.textBox_kH10.Location = new System.Drawing.Point(620, 112);
            this.textBox_kH10.Name = "textBox_kH10";
            this.textBox_kH10.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP10
            // 
            this.textBox_IP10.Location = new System.Drawing.Point(680, 112);
            this.textBox_IP10.Name = "textBox_IP10";
            this.textBox_IP10.Size = new System.Drawing.Size(50, 20);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(580, 142);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(30, 15);
            this.label36.Text = "11";
            // 
            // textBox_kH11
            // 
            this.textBox_kH11.Location = new System.Drawing.Point(620, 139);
            this.textBox_kH11.Name = "textBox_kH11";
            this.textBox_kH11.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP11
            // 
            this.textBox_IP11.Location = new System.Drawing.Point(680, 139);
            this.textBox_IP11.Name = "textBox_IP11";
            this.textBox_IP11.Size = new System.Drawing.Size(50, 20);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(580, 169);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(30, 15);
            this.label37.Text = "12";
            // 
            // textBox_kH12
            // 
            this.textBox_kH12.Location = new System.Drawing.Point(620, 166);
            this.textBox_kH12.Name = "textBox_kH12";
            this.textBox_kH12.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP12
            // 
            this.textBox_IP12.Location = new System.Drawing.Point(680, 166);
            this.textBox_IP12.Name = "textBox_IP12";
            this.textBox_IP12.Size = new System.Drawing.Size(50, 20);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(580, 196);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(30, 15);
            this.label38.Text = "13";
            // 
            // textBox_kH13
            // 
            this.textBox_kH13.Location = new System.Drawing.Point(620, 193);
            this.textBox_kH13.Name = "textBox_kH13";
            this.textBox_kH13.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP13
            // 
            this.textBox_IP13.Location = new System.Drawing.Point(680, 193);
            this.textBox_IP13.Name = "textBox_IP13";
            this.textBox_IP13.Size = new System.Drawing.Size(50, 20);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(580, 223);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(30, 15);
            this.label39.Text = "14";
            // 
            // textBox_kH14
            // 
            this.textBox_kH14.Location = new System.Drawing.Point(620, 220);
            this.textBox_kH14.Name = "textBox_kH14";
            this.textBox_kH14.Size = new System.Drawing.Size(50, 20);
            // 
            // textBox_IP14
            // 
            this.textBox_IP14.Location = new System.Drawing.Point(680, 220);
            this.textBox_IP14.Name = "textBox_IP14";
            this.textBox_IP14.Size = new System.Drawing.Size(50, 20);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(3, 300);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(238, 15);
            this.label40.Text = "IP (%) against kH (thousand hours)";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2_1);
            this.tabControl2.Controls.Add(this.tabPage2_2);
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(786, 438);
            // 
            // tabPage2_1
            // 
            this.tabPage2_1.Controls.Add(this.textBox_realTime);
            this.tabPage2_1.Controls.Add(this.label49);
            this.tabPage2_1.Controls.Add(this.comboBox_initialTime_Minute);
            this.tabPage2_1.Controls.Add(this.comboBox_initialTime_Hour);
            this.tabPage2_1.Controls.Add(this.label48);
            this.tabPage2_1.Controls.Add(this.numericUpDown_refDay2);
            this.tabPage2_1.Controls.Add(this.label47);
            this.tabPage2_1.Controls.Add(this.comboBox_MiddTime);
            this.tabPage2_1.Controls.Add(this.label46);
            this.tabPage2_1.Controls.Add(this.checkBox_enable_midnight);
            this.tabPage2_1.Controls.Add(this.numericUpDown1_adaptRefDay);
            this.tabPage2_1.Controls.Add(this.label45);
            this.tabPage2_1.Controls.Add(this.checkBox_update_time_dimming);
            this.tabPage2_1.Controls.Add(this.comboBox_gradual_change);
            this.tabPage2_1.Controls.Add(this.label44);
            this.tabPage2_1.Controls.Add(this.checkBox_circulate);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_P7);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_M7);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_H7);
            this.tabPage2_1.Controls.Add(this.checkBox_time_ctr7);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_P6);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_M6);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_H6);
            this.tabPage2_1.Controls.Add(this.checkBox_time_ctr6);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_P5);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_M5);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_H5);
            this.tabPage2_1.Controls.Add(this.checkBox_time_ctr5);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_P4);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_M4);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_H4);
            this.tabPage2_1.Controls.Add(this.checkBox_time_ctr4);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_P3);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_M3);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_H3);
            this.tabPage2_1.Controls.Add(this.checkBox_time_ctr3);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_P2);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_M2);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_H2);
            this.tabPage2_1.Controls.Add(this.checkBox_time_ctr2);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_P1);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_M1);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_H1);
            this.tabPage2_1.Controls.Add(this.checkBox_time_ctr1);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_P0);
            this.tabPage2_1.Controls.Add(this.numericUpDown_time_ctr_S0);
            this.tabPage2_1.Controls.Add(this.checkBox_time_ctr0);
            this.tabPage2_1.Controls.Add(this.label43);
            this.tabPage2_1.Controls.Add(this.label42);
            this.tabPage2_1.Controls.Add(this.label41);
            this.tabPage2_1.Location = new System.Drawing.Point(4, 22);
            this.tabPage2_1.Name = "tabPage2_1";
            this.tabPage2_1.Size = new System.Drawing.Size(778, 412);
            this.tabPage2_1.Text = "Schedule";
            this.tabPage2_1.UseVisualStyleBackColor = true;
            // 
            // tabPage2_2
            // 
            this.tabPage2_2.Controls.Add(this.label_time_H);
            this.tabPage2_2.Controls.Add(this.label_time_H15);
            this.tabPage2_2.Controls.Add(this.label_time_H14);
            this.tabPage2_2.Controls.Add(this.label_time_H13);
            this.tabPage2_2.Controls.Add(this.label_time_H12);
            this.tabPage2_2.Controls.Add(this.label_time_H11);
            this.tabPage2_2.Controls.Add(this.label_time_H10);
            this.tabPage2_2.Controls.Add(this.label_time_H9);
            this.tabPage2_2.Controls.Add(this.label_time_H8);
            this.tabPage2_2.Controls.Add(this.label_time_H7);
            this.tabPage2_2.Controls.Add(this.label_time_H6);
            this.tabPage2_2.Controls.Add(this.label_time_H5);
            this.tabPage2_2.Controls.Add(this.label_time_H4);
            this.tabPage2_2.Controls.Add(this.label_time_H3);
            this.tabPage2_2.Controls.Add(this.label_time_H2);
            this.tabPage2_2.Controls.Add(this.label_time_H1);
            this.tabPage2_2.Controls.Add(this.label_time_H0);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_10);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_9);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_8);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_7);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_6);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_5);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_4);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_3);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_2);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_1);
            this.tabPage2_2.Controls.Add(this.label_time_graphic_0);
            this.tabPage2_2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2_2.Name = "tabPage2_2";
            this.tabPage2_2.Size = new System.Drawing.Size(778, 412);
            this.tabPage2_2.Text = "Chart";
            this.tabPage2_2.UseVisualStyleBackColor = true;
            this.tabPage2_2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage2_2_Paint);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(120, 10);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(105, 15);
            this.label41.Text = "H / start (min)";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(220, 10);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(30, 15);
            this.label42.Text = "M";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(300, 10);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 15);
            this.label43.Text = "P (%)";
            // 
            // checkBox_time_ctr0
            // 
            this.checkBox_time_ctr0.Location = new System.Drawing.Point(10, 32);
            this.checkBox_time_ctr0.Name = "checkBox_time_ctr0";
            this.checkBox_time_ctr0.Size = new System.Drawing.Size(100, 20);
            this.checkBox_time_ctr0.Text = "Start";
            this.checkBox_time_ctr0.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_time_ctr_S0
            // 
            this.numericUpDown_time_ctr_S0.Location = new System.Drawing.Point(120, 32);
            this.numericUpDown_time_ctr_S0.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_S0.Name = "numericUpDown_time_ctr_S0";
            this.numericUpDown_time_ctr_S0.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_P0
            // 
            this.numericUpDown_time_ctr_P0.Location = new System.Drawing.Point(300, 32);
            this.numericUpDown_time_ctr_P0.Name = "numericUpDown_time_ctr_P0";
            this.numericUpDown_time_ctr_P0.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_time_ctr1
            // 
            this.checkBox_time_ctr1.Location = new System.Drawing.Point(10, 59);
            this.checkBox_time_ctr1.Name = "checkBox_time_ctr1";
            this.checkBox_time_ctr1.Size = new System.Drawing.Size(100, 20);
            this.checkBox_time_ctr1.Text = "Step 1";
            this.checkBox_time_ctr1.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_time_ctr_H1
            // 
            this.numericUpDown_time_ctr_H1.Location = new System.Drawing.Point(120, 59);
            this.numericUpDown_time_ctr_H1.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H1.Name = "numericUpDown_time_ctr_H1";
            this.numericUpDown_time_ctr_H1.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_M1
            // 
            this.numericUpDown_time_ctr_M1.Location = new System.Drawing.Point(210, 59);
            this.numericUpDown_time_ctr_M1.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M1.Name = "numericUpDown_time_ctr_M1";
            this.numericUpDown_time_ctr_M1.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_P1
            // 
            this.numericUpDown_time_ctr_P1.Location = new System.Drawing.Point(300, 59);
            this.numericUpDown_time_ctr_P1.Name = "numericUpDown_time_ctr_P1";
            this.numericUpDown_time_ctr_P1.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_time_ctr2
            // 
            this.checkBox_time_ctr2.Location = new System.Drawing.Point(10, 86);
            this.checkBox_time_ctr2.Name = "checkBox_time_ctr2";
            this.checkBox_time_ctr2.Size = new System.Drawing.Size(100, 20);
            this.checkBox_time_ctr2.Text = "Step 2";
            this.checkBox_time_ctr2.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_time_ctr_H2
            // 
            this.numericUpDown_time_ctr_H2.Location = new System.Drawing.Point(120, 86);
            this.numericUpDown_time_ctr_H2.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H2.Name = "numericUpDown_time_ctr_H2";
            this.numericUpDown_time_ctr_H2.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_M2
            // 
            this.numericUpDown_time_ctr_M2.Location = new System.Drawing.Point(210, 86);
            this.numericUpDown_time_ctr_M2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M2.Name = "numericUpDown_time_ctr_M2";
            this.numericUpDown_time_ctr_M2.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_P2
            // 
            this.numericUpDown_time_ctr_P2.Location = new System.Drawing.Point(300, 86);
            this.numericUpDown_time_ctr_P2.Name = "numericUpDown_time_ctr_P2";
            this.numericUpDown_time_ctr_P2.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_time_ctr3
            // 
            this.checkBox_time_ctr3.Location = new System.Drawing.Point(10, 113);
            this.checkBox_time_ctr3.Name = "checkBox_time_ctr3";
            this.checkBox_time_ctr3.Size = new System.Drawing.Size(100, 20);
            this.checkBox_time_ctr3.Text = "Step 3";
            this.checkBox_time_ctr3.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_time_ctr_H3
            // 
            this.numericUpDown_time_ctr_H3.Location = new System.Drawing.Point(120, 113);
            this.numericUpDown_time_ctr_H3.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H3.Name = "numericUpDown_time_ctr_H3";
            this.numericUpDown_time_ctr_H3.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_M3
            // 
            this.numericUpDown_time_ctr_M3.Location = new System.Drawing.Point(210, 113);
            this.numericUpDown_time_ctr_M3.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M3.Name = "numericUpDown_time_ctr_M3";
            this.numericUpDown_time_ctr_M3.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_P3
            // 
            this.numericUpDown_time_ctr_P3.Location = new System.Drawing.Point(300, 113);
            this.numericUpDown_time_ctr_P3.Name = "numericUpDown_time_ctr_P3";
            this.numericUpDown_time_ctr_P3.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_time_ctr4
            // 
            this.checkBox_time_ctr4.Location = new System.Drawing.Point(10, 140);
            this.checkBox_time_ctr4.Name = "checkBox_time_ctr4";
            this.checkBox_time_ctr4.Size = new System.Drawing.Size(100, 20);
            this.checkBox_time_ctr4.Text = "Step 4";
            this.checkBox_time_ctr4.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_time_ctr_H4
            // 
            this.numericUpDown_time_ctr_H4.Location = new System.Drawing.Point(120, 140);
            this.numericUpDown_time_ctr_H4.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H4.Name = "numericUpDown_time_ctr_H4";
            this.numericUpDown_time_ctr_H4.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_M4
            // 
            this.numericUpDown_time_ctr_M4.Location = new System.Drawing.Point(210, 140);
            this.numericUpDown_time_ctr_M4.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M4.Name = "numericUpDown_time_ctr_M4";
            this.numericUpDown_time_ctr_M4.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_P4
            // 
            this.numericUpDown_time_ctr_P4.Location = new System.Drawing.Point(300, 140);
            this.numericUpDown_time_ctr_P4.Name = "numericUpDown_time_ctr_P4";
            this.numericUpDown_time_ctr_P4.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_time_ctr5
            // 
            this.checkBox_time_ctr5.Location = new System.Drawing.Point(10, 167);
            this.checkBox_time_ctr5.Name = "checkBox_time_ctr5";
            this.checkBox_time_ctr5.Size = new System.Drawing.Size(100, 20);
            this.checkBox_time_ctr5.Text = "Step 5";
            this.checkBox_time_ctr5.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_time_ctr_H5
            // 
            this.numericUpDown_time_ctr_H5.Location = new System.Drawing.Point(120, 167);
            this.numericUpDown_time_ctr_H5.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H5.Name = "numericUpDown_time_ctr_H5";
            this.numericUpDown_time_ctr_H5.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_M5
            // 
            this.numericUpDown_time_ctr_M5.Location = new System.Drawing.Point(210, 167);
            this.numericUpDown_time_ctr_M5.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M5.Name = "numericUpDown_time_ctr_M5";
            this.numericUpDown_time_ctr_M5.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_P5
            // 
            this.numericUpDown_time_ctr_P5.Location = new System.Drawing.Point(300, 167);
            this.numericUpDown_time_ctr_P5.Name = "numericUpDown_time_ctr_P5";
            this.numericUpDown_time_ctr_P5.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_time_ctr6
            // 
            this.checkBox_time_ctr6.Location = new System.Drawing.Point(10, 194);
            this.checkBox_time_ctr6.Name = "checkBox_time_ctr6";
            this.checkBox_time_ctr6.Size = new System.Drawing.Size(100, 20);
            this.checkBox_time_ctr6.Text = "Step 6";
            this.checkBox_time_ctr6.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_time_ctr_H6
            // 
            this.numericUpDown_time_ctr_H6.Location = new System.Drawing.Point(120, 194);
            this.numericUpDown_time_ctr_H6.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H6.Name = "numericUpDown_time_ctr_H6";
            this.numericUpDown_time_ctr_H6.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_M6
            // 
            this.numericUpDown_time_ctr_M6.Location = new System.Drawing.Point(210, 194);
            this.numericUpDown_time_ctr_M6.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M6.Name = "numericUpDown_time_ctr_M6";
            this.numericUpDown_time_ctr_M6.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_P6
            // 
            this.numericUpDown_time_ctr_P6.Location = new System.Drawing.Point(300, 194);
            this.numericUpDown_time_ctr_P6.Name = "numericUpDown_time_ctr_P6";
            this.numericUpDown_time_ctr_P6.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_time_ctr7
            // 
            this.checkBox_time_ctr7.Location = new System.Drawing.Point(10, 221);
            this.checkBox_time_ctr7.Name = "checkBox_time_ctr7";
            this.checkBox_time_ctr7.Size = new System.Drawing.Size(100, 20);
            this.checkBox_time_ctr7.Text = "Step 7";
            this.checkBox_time_ctr7.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_time_ctr_H7
            // 
            this.numericUpDown_time_ctr_H7.Location = new System.Drawing.Point(120, 221);
            this.numericUpDown_time_ctr_H7.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_H7.Name = "numericUpDown_time_ctr_H7";
            this.numericUpDown_time_ctr_H7.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_M7
            // 
            this.numericUpDown_time_ctr_M7.Location = new System.Drawing.Point(210, 221);
            this.numericUpDown_time_ctr_M7.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_time_ctr_M7.Name = "numericUpDown_time_ctr_M7";
            this.numericUpDown_time_ctr_M7.Size = new System.Drawing.Size(60, 20);
            // 
            // numericUpDown_time_ctr_P7
            // 
            this.numericUpDown_time_ctr_P7.Location = new System.Drawing.Point(300, 221);
            this.numericUpDown_time_ctr_P7.Name = "numericUpDown_time_ctr_P7";
            this.numericUpDown_time_ctr_P7.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_circulate
            // 
            this.checkBox_circulate.Location = new System.Drawing.Point(420, 10);
            this.checkBox_circulate.Name = "checkBox_circulate";
            this.checkBox_circulate.Size = new System.Drawing.Size(200, 20);
            this.checkBox_circulate.Text = "Circulate";
            this.checkBox_circulate.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(420, 40);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(56, 15);
            this.label44.Text = "Fade (s)";
            // 
            // comboBox_gradual_change
            // 
            this.comboBox_gradual_change.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_gradual_change.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "5",
            "10",
            "20",
            "50"});
            this.comboBox_gradual_change.Location = new System.Drawing.Point(560, 37);
            this.comboBox_gradual_change.Name = "comboBox_gradual_change";
            this.comboBox_gradual_change.Size = new System.Drawing.Size(80, 21);
            // 
            // checkBox_update_time_dimming
            // 
            this.checkBox_update_time_dimming.Location = new System.Drawing.Point(420, 70);
            this.checkBox_update_time_dimming.Name = "checkBox_update_time_dimming";
            this.checkBox_update_time_dimming.Size = new System.Drawing.Size(200, 20);
            this.checkBox_update_time_dimming.Text = "Time adaptive";
            this.checkBox_update_time_dimming.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(440, 98);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(98, 15);
            this.label45.Text = "Reference days";
            // 
            // numericUpDown1_adaptRefDay
            // 
            this.numericUpDown1_adaptRefDay.Location = new System.Drawing.Point(560, 95);
            this.numericUpDown1_adaptRefDay.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown1_adaptRefDay.Name = "numericUpDown1_adaptRefDay";
            this.numericUpDown1_adaptRefDay.Size = new System.Drawing.Size(60, 20);
            // 
            // checkBox_enable_midnight
            // 
            this.checkBox_enable_midnight.Location = new System.Drawing.Point(420, 130);
            this.checkBox_enable_midnight.Name = "checkBox_enable_midnight";
            this.checkBox_enable_midnight.Size = new System.Drawing.Size(200, 20);
            this.checkBox_enable_midnight.Text = "Midnight";
            this.checkBox_enable_midnight.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(440, 158);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(91, 15);
            this.label46.Text = "Midnight time";
            // 
            // comboBox_MiddTime
            // 
            this.comboBox_MiddTime.Items.AddRange(new object[] {
            "22:00",
            "23:00",
            "00:00",
            "01:00",
            "02:00"});
            this.comboBox_MiddTime.Location = new System.Drawing.Point(560, 155);
            this.comboBox_MiddTime.Name = "comboBox_MiddTime";
            this.comboBox_MiddTime.Size = new System.Drawing.Size(80, 21);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(440, 185);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(98, 15);
            this.label47.Text = "Reference days";
            // 
            // numericUpDown_refDay2
            // 
            this.numericUpDown_refDay2.Location = new System.Drawing.Point(560, 182);
            this.numericUpDown_refDay2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_refDay2.Name = "numericUpDown_refDay2";
            this.numericUpDown_refDay2.Size = new System.Drawing.Size(60, 20);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(420, 220);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(140, 15);
            this.label48.Text = "Start time (h : min)";
            // 
            // comboBox_initialTime_Hour
            // 
            this.comboBox_initialTime_Hour.Location = new System.Drawing.Point(560, 217);
            this.comboBox_initialTime_Hour.Name = "comboBox_initialTime_Hour";
            this.comboBox_initialTime_Hour.Size = new System.Drawing.Size(50, 21);
            // 
            // comboBox_initialTime_Minute
            // 
            this.comboBox_initialTime_Minute.Location = new System.Drawing.Point(620, 217);
            this.comboBox_initialTime_Minute.Name = "comboBox_initialTime_Minute";
            this.comboBox_initialTime_Minute.Size = new System.Drawing.Size(50, 21);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(420, 250);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(63, 15);
            this.label49.Text = "Real time";
            // 
            // textBox_realTime
            // 
            this.textBox_realTime.Location = new System.Drawing.Point(560, 247);
            this.textBox_realTime.Name = "textBox_realTime";
            this.textBox_realTime.Size = new System.Drawing.Size(110, 20);
            // 
            // label_time_graphic_0
            // 
            this.label_time_graphic_0.AutoSize = true;
            this.label_time_graphic_0.Location = new System.Drawing.Point(3, 280);
            this.label_time_graphic_0.Name = "label_time_graphic_0";
            this.label_time_graphic_0.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_0.Text = "0";
            // 
            // label_time_graphic_1
            // 
            this.label_time_graphic_1.AutoSize = true;
            this.label_time_graphic_1.Location = new System.Drawing.Point(3, 252);
            this.label_time_graphic_1.Name = "label_time_graphic_1";
            this.label_time_graphic_1.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_1.Text = "10";
            // 
            // label_time_graphic_2
            // 
            this.label_time_graphic_2.AutoSize = true;
            this.label_time_graphic_2.Location = new System.Drawing.Point(3, 224);
            this.label_time_graphic_2.Name = "label_time_graphic_2";
            this.label_time_graphic_2.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_2.Text = "20";
            // 
            // label_time_graphic_3
            // 
            this.label_time_graphic_3.AutoSize = true;
            this.label_time_graphic_3.Location = new System.Drawing.Point(3, 196);
            this.label_time_graphic_3.Name = "label_time_graphic_3";
            this.label_time_graphic_3.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_3.Text = "30";
            // 
            // label_time_graphic_4
            // 
            this.label_time_graphic_4.AutoSize = true;
            this.label_time_graphic_4.Location = new System.Drawing.Point(3, 168);
            this.label_time_graphic_4.Name = "label_time_graphic_4";
            this.label_time_graphic_4.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_4.Text = "40";
            // 
            // label_time_graphic_5
            // 
            this.label_time_graphic_5.AutoSize = true;
            this.label_time_graphic_5.Location = new System.Drawing.Point(3, 140);
            this.label_time_graphic_5.Name = "label_time_graphic_5";
            this.label_time_graphic_5.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_5.Text = "50";
            // 
            // label_time_graphic_6
            // 
            this.label_time_graphic_6.AutoSize = true;
            this.label_time_graphic_6.Location = new System.Drawing.Point(3, 112);
            this.label_time_graphic_6.Name = "label_time_graphic_6";
            this.label_time_graphic_6.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_6.Text = "60";
            // 
            // label_time_graphic_7
            // 
            this.label_time_graphic_7.AutoSize = true;
            this.label_time_graphic_7.Location = new System.Drawing.Point(3, 84);
            this.label_time_graphic_7.Name = "label_time_graphic_7";
            this.label_time_graphic_7.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_7.Text = "70";
            // 
            // label_time_graphic_8
            // 
            this.label_time_graphic_8.AutoSize = true;
            this.label_time_graphic_8.Location = new System.Drawing.Point(3, 56);
            this.label_time_graphic_8.Name = "label_time_graphic_8";
            this.label_time_graphic_8.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_8.Text = "80";
            // 
            // label_time_graphic_9
            // 
            this.label_time_graphic_9.AutoSize = true;
            this.label_time_graphic_9.Location = new System.Drawing.Point(3, 28);
            this.label_time_graphic_9.Name = "label_time_graphic_9";
            this.label_time_graphic_9.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_9.Text = "90";
            // 
            // label_time_graphic_10
            // 
            this.label_time_graphic_10.AutoSize = true;
            this.label_time_graphic_10.Location = new System.Drawing.Point(3, 0);
            this.label_time_graphic_10.Name = "label_time_graphic_10";
            this.label_time_graphic_10.Size = new System.Drawing.Size(30, 13);
            this.label_time_graphic_10.Text = "100";
            // 
            // label_time_H0
            // 
            this.label_time_H0.AutoSize = true;
            this.label_time_H0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H0.Location = new System.Drawing.Point(29, 298);
            this.label_time_H0.Name = "label_time_H0";
            this.label_time_H0.Size = new System.Drawing.Size(20, 13);
            this.label_time_H0.Text = "0";
            // 
            // label_time_H1
            // 
            this.label_time_H1.AutoSize = true;
            this.label_time_H1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H1.Location = new System.Drawing.Point(49, 298);
            this.label_time_H1.Name = "label_time_H1";
            this.label_time_H1.Size = new System.Drawing.Size(20, 13);
            this.label_time_H1.Text = "1";
            // 
            // label_time_H2
            // 
            this.label_time_H2.AutoSize = true;
            this.label_time_H2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H2.Location = new System.Drawing.Point(69, 298);
            this.label_time_H2.Name = "label_time_H2";
            this.label_time_H2.Size = new System.Drawing.Size(20, 13);
            this.label_time_H2.Text = "2";
            // 
            // label_time_H3
            // 
            this.label_time_H3.AutoSize = true;
            this.label_time_H3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H3.Location = new System.Drawing.Point(89, 298);
            this.label_time_H3.Name = "label_time_H3";
            this.label_time_H3.Size = new System.Drawing.Size(20, 13);
            this.label_time_H3.Text = "3";
            // 
            // label_time_H4
            // 
            this.label_time_H4.AutoSize = true;
            this.label_time_H4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H4.Location = new System.Drawing.Point(109, 298);
            this.label_time_H4.Name = "label_time_H4";
            this.label_time_H4.Size = new System.Drawing.Size(20, 13);
            this.label_time_H4.Text = "4";
            // 
            // label_time_H5
            // 
            this.label_time_H5.AutoSize = true;
            this.label_time_H5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H5.Location = new System.Drawing.Point(129, 298);
            this.label_time_H5.Name = "label_time_H5";
            this.label_time_H5.Size = new System.Drawing.Size(20, 13);
            this.label_time_H5.Text = "5";
            // 
            // label_time_H6
            // 
            this.label_time_H6.AutoSize = true;
            this.label_time_H6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H6.Location = new System.Drawing.Point(149, 298);
            this.label_time_H6.Name = "label_time_H6";
            this.label_time_H6.Size = new System.Drawing.Size(20, 13);
            this.label_time_H6.Text = "6";
            // 
            // label_time_H7
            // 
            this.label_time_H7.AutoSize = true;
            this.label_time_H7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H7.Location = new System.Drawing.Point(169, 298);
            this.label_time_H7.Name = "label_time_H7";
            this.label_time_H7.Size = new System.Drawing.Size(20, 13);
            this.label_time_H7.Text = "7";
            // 
            // label_time_H8
            // 
            this.label_time_H8.AutoSize = true;
            this.label_time_H8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H8.Location = new System.Drawing.Point(189, 298);
            this.label_time_H8.Name = "label_time_H8";
            this.label_time_H8.Size = new System.Drawing.Size(20, 13);
            this.label_time_H8.Text = "8";
            // 
            // label_time_H9
            // 
            this.label_time_H9.AutoSize = true;
            this.label_time_H9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H9.Location = new System.Drawing.Point(209, 298);
            this.label_time_H9.Name = "label_time_H9";
            this.label_time_H9.Size = new System.Drawing.Size(20, 13);
            this.label_time_H9.Text = "9";
            // 
            // label_time_H10
            // 
            this.label_time_H10.AutoSize = true;
            this.label_time_H10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H10.Location = new System.Drawing.Point(229, 298);
            this.label_time_H10.Name = "label_time_H10";
            this.label_time_H10.Size = new System.Drawing.Size(20, 13);
            this.label_time_H10.Text = "10";
            // 
            // label_time_H11
            // 
            this.label_time_H11.AutoSize = true;
            this.label_time_H11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H11.Location = new System.Drawing.Point(249, 298);
            this.label_time_H11.Name = "label_time_H11";
            this.label_time_H11.Size = new System.Drawing.Size(20, 13);
            this.label_time_H11.Text = "11";
            // 
            // label_time_H12
            // 
            this.label_time_H12.AutoSize = true;
            this.label_time_H12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H12.Location = new System.Drawing.Point(269, 298);
            this.label_time_H12.Name = "label_time_H12";
            this.label_time_H12.Size = new System.Drawing.Size(20, 13);
            this.label_time_H12.Text = "12";
            // 
            // label_time_H13
            // 
            this.label_time_H13.AutoSize = true;
            this.label_time_H13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H13.Location = new System.Drawing.Point(289, 298);
            this.label_time_H13.Name = "label_time_H13";
            this.label_time_H13.Size = new System.Drawing.Size(20, 13);
            this.label_time_H13.Text = "13";
            // 
            // label_time_H14
            // 
            this.label_time_H14.AutoSize = true;
            this.label_time_H14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H14.Location = new System.Drawing.Point(309, 298);
            this.label_time_H14.Name = "label_time_H14";
            this.label_time_H14.Size = new System.Drawing.Size(20, 13);
            this.label_time_H14.Text = "14";
            // 
            // label_time_H15
            // 
            this.label_time_H15.AutoSize = true;
            this.label_time_H15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.label_time_H15.Location = new System.Drawing.Point(329, 298);
            this.label_time_H15.Name = "label_time_H15";
            this.label_time_H15.Size = new System.Drawing.Size(20, 13);
            this.label_time_H15.Text = "15";
            // 
            // label_time_H
            // 
            this.label_time_H.AutoSize = true;
            this.label_time_H.Location = new System.Drawing.Point(345, 298);
            this.label_time_H.Name = "label_time_H";
            this.label_time_H.Size = new System.Drawing.Size(20, 13);
            this.label_time_H.Text = "h";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 15);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(161, 15);
            this.label50.Text = "Current temperature (C)";
            // 
            // textBox_current_temp
            // 
            this.textBox_current_temp.Location = new System.Drawing.Point(200, 12);
            this.textBox_current_temp.Name = "textBox_current_temp";
            this.textBox_current_temp.Size = new System.Drawing.Size(100, 20);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 42);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(161, 15);
            this.label51.Text = "Highest temperature (C)";
            // 
            // textBox_Max_temp
            // 
            this.textBox_Max_temp.Location = new System.Drawing.Point(200, 39);
            this.textBox_Max_temp.Name = "textBox_Max_temp";
            this.textBox_Max_temp.Size = new System.Drawing.Size(100, 20);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 69);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(175, 15);
            this.label52.Text = "Highest temperature 1 (C)";
            // 
            // textBox_Max_temp_time1
            // 
            this.textBox_Max_temp_time1.Location = new System.Drawing.Point(200, 66);
            this.textBox_Max_temp_time1.Name = "textBox_Max_temp_time1";
            this.textBox_Max_temp_time1.Size = new System.Drawing.Size(100, 20);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 96);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(175, 15);
            this.label53.Text = "Highest temperature 0 (C)";
            // 
            // textBox_Max_temp_time0
            // 
            this.textBox_Max_temp_time0.Location = new System.Drawing.Point(200, 93);
            this.textBox_Max_temp_time0.Name = "textBox_Max_temp_time0";
            this.textBox_Max_temp_time0.Size = new System.Drawing.Size(100, 20);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 123);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(49, 15);
            this.label54.Text = "Counter";
            // 
            // textBox_gwcs
            // 
            this.textBox_gwcs.Location = new System.Drawing.Point(200, 120);
            this.textBox_gwcs.Name = "textBox_gwcs";
            this.textBox_gwcs.Size = new System.Drawing.Size(100, 20);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 150);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(63, 15);
            this.label55.Text = "Work time";
            // 
            // textBox_work_time_Y
            // 
            this.textBox_work_time_Y.Location = new System.Drawing.Point(200, 147);
            this.textBox_work_time_Y.Name = "textBox_work_time_Y";
            this.textBox_work_time_Y.Size = new System.Drawing.Size(100, 20);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 177);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(112, 15);
            this.label56.Text = "Hardware version";
            // 
            // textBox_version_high
            // 
            this.textBox_version_high.Location = new System.Drawing.Point(200, 174);
            this.textBox_version_high.Name = "textBox_version_high";
            this.textBox_version_high.Size = new System.Drawing.Size(100, 20);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 204);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(112, 15);
            this.label57.Text = "Software version";
            // 
            // textBox_version
            // 
            this.textBox_version.Location = new System.Drawing.Point(200, 201);
            this.textBox_version.Name = "textBox_version";
            this.textBox_version.Size = new System.Drawing.Size(100, 20);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 231);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(70, 15);
            this.label58.Text = "Bytes read";
            // 
            // textBox_X
            // 
            this.textBox_X.Location = new System.Drawing.Point(200, 228);
            this.textBox_X.Name = "textBox_X";
            this.textBox_X.Size = new System.Drawing.Size(100, 20);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 258);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(70, 15);
            this.label59.Text = "Configured";
            // 
            // tb_programTimes
            // 
            this.tb_programTimes.Location = new System.Drawing.Point(200, 255);
            this.tb_programTimes.Name = "tb_programTimes";
            this.tb_programTimes.Size = new System.Drawing.Size(250, 20);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 30;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Window_LED_Programer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 585);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_read_driver_test);
            this.Controls.Add(this.button_configure);
            this.Controls.Add(this.button_read_driver);
            this.Controls.Add(this.label_text_IUP);
            this.Controls.Add(this.comboBox_model);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox_series);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_connect_status);
            this.Controls.Add(this.button_connect);
            this.Controls.Add(this.comboBox_baud);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_com);
            this.Controls.Add(this.label1);
            this.Name = "Window_LED_Programer";
            this.Text = "LED Programer";
            this.Load += new System.EventHandler(this.Window_LED_Programer_Load);
            this.tabPage2_2.ResumeLayout(false);
            this.tabPage2_2.PerformLayout();
            this.tabPage2_1.ResumeLayout(false);
            this.tabPage2_1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage0.ResumeLayout(false);
            this.tabPage0.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Reference_days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_default_H)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_S0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_H7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_M7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_time_ctr_P7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_adaptRefDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_refDay2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_com;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.Label label_connect_status;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_read_driver;
        private System.Windows.Forms.Button button_configure;
        private System.Windows.Forms.Button button_read_driver_test;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage0;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_AdjustMaxI;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox_adjustTest;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBox_dimming_vol;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboBox_soft_start_value;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBox_DIM_gear;
        private System.Windows.Forms.CheckBox checkBox_Dim_line;
        private System.Windows.Forms.CheckBox checkBox_Dim_timer;
        private System.Windows.Forms.CheckBox checkBox_compatible_signal_dimming;
        private System.Windows.Forms.CheckBox checkBox_enable_opposite;
        private System.Windows.Forms.CheckBox checkBox_enable_up_pull;
        private System.Windows.Forms.CheckBox checkBox_sense_direction;
        private System.Windows.Forms.CheckBox checkBox_soft_start;
        private System.Windows.Forms.CheckBox checkBox_Enable_Adaptive_duration;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numericUpDown_Reference_days;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numericUpDown_default_H;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBox_enable_compensate;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_kH1;
        private System.Windows.Forms.TextBox textBox_IP1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_kH2;
        private System.Windows.Forms.TextBox textBox_IP2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_kH3;
        private System.Windows.Forms.TextBox textBox_IP3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox_kH4;
        private System.Windows.Forms.TextBox textBox_IP4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox_kH5;
        private System.Windows.Forms.TextBox textBox_IP5;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox_kH6;
        private System.Windows.Forms.TextBox textBox_IP6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox_kH7;
        private System.Windows.Forms.TextBox textBox_IP7;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox_kH8;
        private System.Windows.Forms.TextBox textBox_IP8;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox_kH9;
        private System.Windows.Forms.TextBox textBox_IP9;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox_kH10;
        private System.Windows.Forms.TextBox textBox_IP10;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox_kH11;
        private System.Windows.Forms.TextBox textBox_IP11;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox_kH12;
        private System.Windows.Forms.TextBox textBox_IP12;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox_kH13;
        private System.Windows.Forms.TextBox textBox_IP13;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox_kH14;
        private System.Windows.Forms.TextBox textBox_IP14;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2_1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox comboBox_gradual_change;
        private System.Windows.Forms.CheckBox checkBox_update_time_dimming;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown numericUpDown1_adaptRefDay;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox comboBox_MiddTime;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown numericUpDown_refDay2;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox comboBox_initialTime_Hour;
        private System.Windows.Forms.ComboBox comboBox_initialTime_Minute;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox_realTime;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox_current_temp;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox_Max_temp;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox_Max_temp_time1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox_Max_temp_time0;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox_gwcs;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBox_work_time_Y;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBox_version_high;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox_version;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textBox_X;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox tb_programTimes;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.IO.Ports.SerialPort serialPort1;
    }
}
