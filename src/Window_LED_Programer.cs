/*
 * Reads a text file of driver series and models into parallel arrays indexed [series, model], then
 * fills the form's combo boxes, text boxes and check boxes from the first model of the first
 * series. read_driver_model reads the file one character at a time through a parser whose state is
 * held in flag_series_model. State 0 collects a series name, and states 1 to 14 collect one
 * model's name and thirteen numeric fields. The terminator after the last field picks the next
 * step: another model (';'), another series ('#') or the end ('*'). A format or range error shows
 * a message in English or Chinese, chosen by flag_language, and stops parsing; records already
 * stored are kept. File_Driver_Model, the arrays, flag_language, the version flags and the
 * Delta/OTP bytes must all be set before the call.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.IO;

namespace WindowsApplication2
{
    public partial class Window_LED_Programer : Form
    {
        public const string File_qd_File = @"C:\Program Files\systemrunxk01.qdf";
        /// <summary>
        /// Appended directly to Directory.GetCurrentDirectory(), so the leading backslash supplies
        /// the path separator, e.g. C:\app plus this gives C:\app\Driver_param.bin.
        /// </summary>
        public const string File_Driver_Param = "\\Driver_param.bin";


        /// <summary>
        /// Filled with the models of the selected series only; it is cleared and rebuilt on every
        /// parse.
        /// </summary>
        private ComboBox comboBox_model;
        /// <summary>
        /// Lists every parsed series name in file order, so item k is series_buf[k].
        /// </summary>
        private ComboBox comboBox_series;
        /// <summary>
        /// Holds the character just read by the parser; read_driver_model overwrites it on each
        /// loop pass.
        /// </summary>
        public char char_buf;
        /// <summary>
        /// ed_I, ed_U and ed_P take the max current, voltage and power of the first model after a
        /// parse, or 0 when there is no series or model; they feed label_text_IUP and the Max text
        /// boxes.
        /// </summary>
        public float ed_I;
        public float ed_U;
        public float ed_P;//额定值
        /// <summary>
        /// Takes min_U_buf of the first model, the last field of each record; it is not reset when
        /// no model is found.
        /// </summary>
        public float zx_U;
        private TextBox textBox_Max_P;
        private TextBox textBox_Max_U;
        private TextBox textBox_Max_I;
        private Label label_text_IUP;
        private TextBox textBox_min_value;
        public string str_file_default_param;//设置默认驱动程序参数文件
        private TextBox textBox_file;
        private TextBox textBox_Max100_I;
        private TextBox textBox_Set100_I;
        private TextBox textBox_off_value;
        private CheckBox checkBox_output_off_enable;
        private TextBox textBox_on_value;
        private TextBox textBox_OTP;
        private CheckBox checkBox_enable_xx_compensate;
        public bool bOsramver;//是否为OSRAM版本
        public bool bVSVer;//是否为VS版本
        public bool bMOSOSVIPVer;//是否为SZ版本
        /// <summary>
        /// Selects the English (0) or Chinese (any other value) text of every message box shown by
        /// read_driver_model.
        /// </summary>
        public byte flag_language;//0表示英文，1表示中文
        private CheckBox checkBox_enable_DVCC;
        /// <summary>
        /// Collects the characters of the field being parsed; each accepted terminator converts it,
        /// stores it and resets it to "".
        /// </summary>
        public string str_buf;
        /// <summary>
        /// Series names indexed by series number; entry i-1 is written when the comma after a
        /// series name is read.
        /// </summary>
        public string[] series_buf;
        /// <summary>
        /// Number of series names parsed; it bounds the loop that fills comboBox_series.
        /// </summary>
        public UInt16 series_count;
        /// <summary>
        /// Models completed per series; model_count[s] is written only when a record's final field
        /// is stored, so a series cut off mid-record keeps its previous count.
        /// </summary>
        public UInt16[] model_count;
        /// <summary>
        /// The remaining [series, model] arrays hold one field each, in file order: name, max P,
        /// max U, max I, default I, min level, product_xh, bc, dvcc, off flag, off level, on level,
        /// OTP, min U.
        /// </summary>
        public string[,] model_buf;
        public float[,] max_P_buf;
        public float[,] max_U_buf;
        public float[,] min_U_buf;//启动最低电压
        public float[,] max_I_buf;
        /// <summary>
        /// Whole-number percentage, 0 to 100; the parser accepts digits only here.
        /// </summary>
        public byte[,] min_I_buf;
        /// <summary>
        /// Unsigned 16-bit value from the seventh field of a record; only digits are accepted.
        /// </summary>
        public UInt16[,] product_xh;
        public byte[,] bc_or_no;//是否起用 xx 补偿
        public byte[,] dvcc_or_no;//是否起用 电压补偿
        public byte[,] off_or_no;//关断脚
        /// <summary>
        /// Percentage, at most 100; on_I_buf for the same model must exceed it by at least 2.
        /// </summary>
        public byte[,] off_I_buf;
        public byte[,] on_I_buf;
        /// <summary>
        /// Protection point from the thirteenth field, accepted only in 50 to 120; it is adjusted
        /// by DeltaTC and DeltaOTP before display in some versions.
        /// </summary>
        public byte[,] otp_buf;
        /// <summary>
        /// Default current of a model; the parser rejects a value greater than max_I_buf of the
        /// same model.
        /// </summary>
        public float[,] def_I_buf;

        /// <summary>
        /// Parser state: 0 reads a series name, 1 a model name, 2 to 14 the numeric fields in the
        /// order listed at model_buf.
        /// </summary>
        public UInt16 flag_series_model;
        /// <summary>
        /// Both are set to 0 after a parse, so the first series and first model are shown.
        /// </summary>
        public UInt16 selected_series;
        public UInt16 selected_model;
        /// <summary>
        /// Path of the model list file; it is not assigned in this method, so it must be set before
        /// read_driver_model runs.
        /// </summary>
        public string File_Driver_Model;

        /// <summary>
        /// DeltaTC and DeltaOTP are subtracted from the OTP value, and OTPSpecTc caps the result,
        /// when a version flag is set; OTPSetTcX holds the adjusted value.
        /// </summary>
        public byte DeltaTC;
        public byte DeltaOTP;
        public byte OTPSpecTc;
        public byte OTPSetTcX;        

        /// <summary>
        /// Parses File_Driver_Model into the series/model arrays and updates the form from the
        /// first record. It shows a message and returns without changing the arrays when the file
        /// is absent. Because the arrays are not cleared, slots past the new counts keep values
        /// from an earlier call, and only the counts limit what is shown.
        /// </summary>
        public void read_driver_model()
        {
            // i is the number of series started so that the current series is i-1, j is the model
            // index inside it, k is a loop index, and m counts the characters read.
            UInt16 i, j, k, m;
            string vendor_name = "";
            string brand_name = "";            

            // When the file is missing, only the message below is shown and the host-name lookup
            // at the end still runs.
            if (File.Exists(File_Driver_Model))
            {
                // Sets the default parameter file to Driver_param.bin in the current working
                // directory whenever the model file exists, before any parsing.
                textBox_file.Text = Directory.GetCurrentDirectory() + File_Driver_Param;
                str_file_default_param = textBox_file.Text;//设置默认驱动程序参数文件

                // Opened for reading only; the finally block closes it even when parsing throws.
                FileStream fs = File.OpenRead(File_Driver_Model);
                try
                {
                    // Built with the StreamReader(Stream) constructor, which reads UTF-8 and
                    // detects a byte order mark.
                    StreamReader sr = new StreamReader(fs);
                    // Parser state is reset here, so every call parses the file from scratch
                    // rather than appending to earlier results.
                    str_buf = "";
                    flag_series_model = 0;
                    i = 0;
                    series_count = 0;
                    j = 0;
                    m = 0;
                    // The loop ends at the end of the stream, on '*', or at the first format or
                    // range error; any of these leaves the records already stored in place.
                    while (!sr.EndOfStream)
                    {
                        m++;
                        // Reads one character per pass, so each state sees the file as a plain
                        // character stream, line breaks included.
                        char_buf = (char)(sr.Read());
                        // State 0 reads a series name. Spaces are skipped here, so a name written
                        // "My Series" is stored as MySeries.
                        if (flag_series_model == 0)
                        {
                            // Only ASCII letters, digits, '-' and '_' form series names;
                            // characters outside these sets, such as letters with accents, fall to
                            // the error branch.
                            if (((char_buf >= '0') && (char_buf <= '9'))
                               || ((char_buf >= 'A') && (char_buf <= 'Z'))
                               || ((char_buf >= 'a') && (char_buf <= 'z'))
                               || (char_buf == '-')
                               || (char_buf == '_'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf.Length != 0))
                            {
                                // Stores the series name at index i, then increments i, so every
                                // later field of this series is written at row i-1.
                                series_buf[i] = str_buf;
                                i++;
                                series_count = i;
                                // Moves to the model-name state and resets j, so the first model
                                // of the new series is stored at column 0.
                                flag_series_model = 1;
                                j = 0;
                                str_buf = "";
                            }
                            else if (char_buf == '*')
                                break;
                            else
                            {
                                // A ',' with an empty buffer also reaches this branch; for
                                // example, a file starting with ",A" is reported as badly
                                // formatted.
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                // Leaving the loop here skips the rest of the file, but the UI
                                // below is still filled from whatever was parsed.
                                break;
                            }
                        }
                        else if (flag_series_model == 1)
                        {
                            if (((char_buf >= '0') && (char_buf <= '9'))
                               || ((char_buf >= 'A') && (char_buf <= 'Z'))
                               || ((char_buf >= 'a') && (char_buf <= 'z'))
                               || (char_buf == '-')
                               || (char_buf == '_')
                               || (char_buf == ' ')
                               || (char_buf == '/')
                               || (char_buf == '(')
                               || (char_buf == ')'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Stores the name at the current series row i-1 and model column
                                // j; j is advanced only after the record's last field is read.
                                model_buf[i - 1, j] = str_buf;
                                flag_series_model = 2;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 2)
                        {
                            if (((char_buf >= '0') && (char_buf <= '9'))
                               || (char_buf == '.'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Max power, the first numeric field; it is later shown as ed_P.
                                max_P_buf[i - 1, j] = (float)Convert.ToDouble(str_buf);
                                flag_series_model = 3;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                   System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 3)
                        {
                            if (((char_buf >= '0') && (char_buf <= '9'))
                               || (char_buf == '.'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Max voltage, the second numeric field; it is later shown as
                                // ed_U.
                                max_U_buf[i - 1, j] = (float)Convert.ToDouble(str_buf);
                                flag_series_model = 4;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 4)
                        {
                            if (((char_buf >= '0') && (char_buf <= '9'))
                               || (char_buf == '.'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Max current, the third numeric field; the default current that
                                // follows is checked against it.
                                max_I_buf[i - 1, j] = (float)Convert.ToDouble(str_buf);
                                flag_series_model = 5;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 5)
                        {
                            if (((char_buf >= '0') && (char_buf <= '9'))
                               || (char_buf == '.'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                def_I_buf[i - 1, j] = (float)Convert.ToDouble(str_buf);
                                if (def_I_buf[i - 1, j] > max_I_buf[i - 1, j])
                                {
                                    if (flag_language == 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong,I set > I max");
                                    } else
                                    {
                                        System.Windows.Forms.MessageBox.Show("驱动型号文件的信息有错误，默认电流不能大于最大电流");
                                    }
                                    break;
                                }

                                flag_series_model = 6;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 6)
                        {
                            // States 6 to 13 accept digits only, so a decimal point in any of
                            // these fields is treated as a format error.
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Minimum dimming level is a percentage, 0 to 100. The value is
                                // cast to byte, and the value as read is checked against 100.
                                min_I_buf[i - 1, j] = (byte)Convert.ToDouble(str_buf);
                                // For example, "150" is stored as 150 and then rejected here,
                                // while "100" passes; the check reads the parsed text rather than
                                // the stored byte.
                                if (Convert.ToDouble(str_buf) > 100)
                                {
                                    if (flag_language == 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong,min value > 100%");
                                    } else
                                    {
                                        System.Windows.Forms.MessageBox.Show("驱动型号文件的信息有错误，最小值不能大于100%");
                                    }
                                    break;
                                }

                                flag_series_model = 7;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 7)
                        {
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Product value, stored as an unsigned 16-bit number.
                                product_xh[i - 1, j] = (UInt16)Convert.ToDouble(str_buf);
                                flag_series_model = 8;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 8)
                        {
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Zero or non-zero flag for xx compensation; when the first model
                                // is shown, any non-zero value ticks
                                // checkBox_enable_xx_compensate.
                                bc_or_no[i - 1, j] = (byte)Convert.ToDouble(str_buf);
                                flag_series_model = 9;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 9)
                        {
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Zero or non-zero flag for voltage compensation, mapped the same
                                // way to checkBox_enable_DVCC.
                                dvcc_or_no[i - 1, j] = (byte)Convert.ToDouble(str_buf);
                                flag_series_model = 10;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 10)
                        {
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Zero or non-zero flag for the shut-off pin, mapped to
                                // checkBox_output_off_enable.
                                off_or_no[i - 1, j] = (byte)Convert.ToDouble(str_buf);
                                flag_series_model = 11;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 11)
                        {
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // Off level, as a percentage; like the min level, it is stored
                                // first and then checked against 100.
                                off_I_buf[i - 1, j] = (byte)Convert.ToDouble(str_buf);
                                if (Convert.ToDouble(str_buf) > 100)
                                {
                                    if (flag_language == 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong,off value > 100%");
                                    } else
                                    {
                                        System.Windows.Forms.MessageBox.Show("驱动型号文件的信息有错误，关断值不能大于100%");
                                    }
                                    break;
                                }

                                flag_series_model = 12;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 12)
                        {
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                // On level, checked against 100 and then against the off level
                                // stored one state earlier.
                                on_I_buf[i - 1, j] = (byte)Convert.ToDouble(str_buf);
                                if (Convert.ToDouble(str_buf) > 100)
                                {
                                    if (flag_language == 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong,off value > 100%");
                                    } else
                                    {
                                        System.Windows.Forms.MessageBox.Show("驱动型号文件的信息有错误，恢复值不能大于100%");
                                    }
                                    break;
                                }
                                // The on level must be at least 2 above the off level: on 25 and
                                // off 20 gives 5 and passes, while on 21 and off 20 gives 1 and is
                                // rejected. The byte operands are promoted to int, so the
                                // difference can be negative.
                                if ((on_I_buf[i - 1, j] < off_I_buf[i - 1, j])
                                    || ((on_I_buf[i - 1, j] - off_I_buf[i - 1, j]) < 2))
                                {
                                    if (flag_language == 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong,on value - off value < 2%");
                                    } else
                                    {
                                        System.Windows.Forms.MessageBox.Show("驱动型号文件的信息有错误，恢复值必须比关断值大 2%");
                                    }
                                    break;
                                }

                                flag_series_model = 13;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 13)//寄存器35 配置温度保护点
                        {
                            if ((char_buf >= '0') && (char_buf <= '9'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if ((char_buf == ',') && (str_buf != ""))
                            {
                                otp_buf[i - 1, j] = (byte)Convert.ToDouble(str_buf);	//寄存器35 配置温度保护点
																
                                // The upper bound uses the parsed text and the lower bound uses
                                // the stored byte: 45 fails the lower bound, 121 fails the upper
                                // bound, and 50 and 120 both pass.
                                if ((Convert.ToDouble(str_buf) > 120) || (otp_buf[i - 1, j] < 50))	//寄存器35 OTP保护点范围
                                {
                                    if (flag_language == 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong,otp value is out of the range");
                                    } else
                                    {
                                        System.Windows.Forms.MessageBox.Show("驱动型号文件的信息有错误，otp值超出范围");
                                    }
                                    break;
                                }

                                flag_series_model = 14;
                                str_buf = "";
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                    System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                        else if (flag_series_model == 14)
                        {
                            // State 14 reads the last field, the minimum start voltage, and ends
                            // on ';', '#' or '*' rather than on a comma.
                            if (((char_buf >= '0') && (char_buf <= '9'))
                               || (char_buf == '.'))
                            {
                                str_buf += char_buf;
                            }
                            else if ((char_buf == ' ')
                                     || (char_buf == '\n')
                                     || (char_buf == '\r')
                                     || (char_buf == '\t'))
                            {
                            }
                            else if (((char_buf == '*')
                                      || (char_buf == '#')
                                      || (char_buf == ';'))
                                     && (str_buf != ""))
                            {
                                // Storing the last field completes the record. Only now are j and
                                // model_count advanced, so a record cut off earlier is not
                                // counted.
                                min_U_buf[i - 1, j] = (float)Convert.ToDouble(str_buf);
                                str_buf = "";
                                j++;
                                model_count[i - 1] = j;

                                // ';' stays in the same series for another model; '#' returns to
                                // state 0 for a new series name, whose comma then resets j.
                                if (char_buf == ';')
                                    flag_series_model = 1;
                                else
                                    flag_series_model = 0;
                                // '*' after a complete record ends the file cleanly. In state 0,
                                // '*' also ends it, which allows a trailing '#' before the end
                                // marker.
                                if (char_buf == '*')
                                    break;
                            }
                            else
                            {
                                if (flag_language == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("The format of the driver model file is wrong");
                                } else
                                {
                                   System.Windows.Forms.MessageBox.Show("驱动型号文件的信息格式有错误");
                                }
                                break;
                            }
                        }
                    }
                    // Both lists are rebuilt from scratch, so items from an earlier parse do not
                    // remain.
                    comboBox_series.Items.Clear();
                    comboBox_model.Items.Clear();
                    // The code below reads index 0 of every array, the first series and its first
                    // model.
                    selected_series = 0;//默认显示第一个系列,避免选型号时会出错
                    selected_model = 0;

                    if (series_count > 0)
                    {
                        for (k = 0; k < series_count; k++)
                        {
                            comboBox_series.Items.Add(series_buf[k]);
                        }
                        // Puts the first series name in the combo's edit text; SelectedIndex is
                        // set to 0 further down.
                        comboBox_series.SelectedText = series_buf[selected_series];//设置该ComboBox默认选项
                        // Lists the models of the first series only; other series are listed when
                        // the selection changes elsewhere.
                        for (k = 0; k < model_count[selected_series]; k++)
                        {
                            comboBox_model.Items.Add(model_buf[selected_series, k]);
                        }
                        if (model_count[selected_series] > 0)
                        {
                            comboBox_model.SelectedIndex = 0;
                            // With selected_series and selected_model both 0, every index
                            // expression here resolves to [0, 0], the first model of the first
                            // series.
                            ed_P = max_P_buf[selected_series % 3, selected_model % 300];
                            ed_U = max_U_buf[selected_series % 3, selected_model % 300];
                            ed_I = max_I_buf[selected_series % 3, selected_model % 300];
                            zx_U = min_U_buf[selected_series % 3, selected_model % 300];
                            textBox_Max_I.Text = System.Convert.ToString(def_I_buf[selected_series % 10, selected_model % 300]);								

                            // The 100% max and set-current boxes show the model's max current and
                            // default current side by side.
                            textBox_Max100_I.Text = Convert.ToString(max_I_buf[selected_series % 3, selected_model % 300]);
                            textBox_Set100_I.Text = Convert.ToString(def_I_buf[selected_series % 3, selected_model % 300]);
                            textBox_min_value.Text = Convert.ToString(min_I_buf[selected_series % 3, selected_model % 300]);
                            // Each byte flag maps to a check box: 0 clears it and any other value
                            // ticks it.
                            if (off_or_no[selected_series % 3, selected_model % 300] == 0)
                            {
                                checkBox_output_off_enable.Checked = false;
                            } else
                            {
                                checkBox_output_off_enable.Checked = true;
                            }
                            if (bc_or_no[selected_series % 3, selected_model % 300] == 0)
                            {
                                checkBox_enable_xx_compensate.Checked = false;
                            } else
                            {
                                checkBox_enable_xx_compensate.Checked = true;
                            }
                            if (dvcc_or_no[selected_series % 3, selected_model % 300] == 0)
                            {
                                checkBox_enable_DVCC.Checked = false;
                            } else
                            {
                                checkBox_enable_DVCC.Checked = true;
                            }
                            // The off and on levels are shown as whole percentages, e.g. 20 and
                            // 25.
                            textBox_off_value.Text = Convert.ToString(off_I_buf[selected_series % 3, selected_model % 300]);
                            textBox_on_value.Text = Convert.ToString(on_I_buf[selected_series % 3, selected_model % 300]);  

                                                                                	
                            // The OSRAM and SZ flags are tested before the VS flag, so this branch
                            // wins when both kinds of flag are set.
                            if (bOsramver || bMOSOSVIPVer)
                            {                          
                                //SYROVIO＆SZ160W-300W特殊保护点设置条件->（实际配置保护点-TC装配时闸值-OTP装配时闸值）
                                OTPSetTcX = (byte)(otp_buf[selected_series % 3, selected_model % 300] - DeltaTC - DeltaOTP);
                                // Shows the smaller of the adjusted value and OTPSpecTc: with 75
                                // and a spec of 80 it shows 75, and with a spec of 70 it shows 70.
                                if (OTPSetTcX < OTPSpecTc)
                                {
                                    textBox_OTP.Text = Convert.ToString(OTPSetTcX);
                                }
                                else
                                {
                                    textBox_OTP.Text = Convert.ToString(OTPSpecTc);
                                }
                            } 
                            else if (bVSVer)
                            {
                                //VS保护点设置条件->(实际配置保护点-TC装配时闸值)
                                textBox_OTP.Text = Convert.ToString(otp_buf[selected_series % 3, selected_model % 300] - DeltaTC);
                            }
                            else
                            {
                                // With no version flag set, the stored OTP value is shown
                                // unchanged.
                                textBox_OTP.Text = Convert.ToString(otp_buf[selected_series % 3, selected_model % 300]);
                            }
                        }
                        else
                        {
                            // Reached when the first series has no complete model; the rated
                            // values are set to 0, so the label and text boxes below show zeros.
                            ed_I = 0;
                            ed_U = 0;
                            ed_P = 0;
                            textBox_Max_I.Text = "0";
                            if (flag_language == 0)
                            {
                                System.Windows.Forms.MessageBox.Show("No model");
                            } else
                            {
                                System.Windows.Forms.MessageBox.Show("该系列无产品型号");
                            }
                        }
                        // Selects the first series in the list; any SelectedIndexChanged handler
                        // on the combo box runs at this point.
                        comboBox_series.SelectedIndex = 0;
                    }
                    else
                    {
                        // Reached when no series name was stored, e.g. an empty file or one whose
                        // first character is '*'.
                        ed_I = 0;
                        ed_U = 0;
                        ed_P = 0;
                        textBox_Max_I.Text = "0";
                        if (flag_language == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("No series");
                        } else
                        {
                            System.Windows.Forms.MessageBox.Show("没有产品系列");
                        }
                    }
                    // Formats the rated values; for example, I 2.1, U 48 and P 100 give "I:2.1A
                    // U:48V  P:100W".
                    label_text_IUP.Text = "I:" + System.Convert.ToString(ed_I) + "A  U:" + System.Convert.ToString(ed_U) + "V  P:" + System.Convert.ToString(ed_P) + "W";

                    textBox_Max_I.Text = Convert.ToString(ed_I);
                    textBox_Max_U.Text = Convert.ToString(ed_U);
                    textBox_Max_P.Text = Convert.ToString(ed_P);

                    // The reader and stream are closed here; finally closes the stream also
                    // when an exception jumps to the catch.
                    sr.Close();
                    // Closing the FileStream again in finally is harmless, since Close may be
                    // called more than once.
                    fs.Close();
                }
                catch (Exception e)
                {
                    // Catches conversion and indexing exceptions from the parser and UI code; the
                    // controls keep whatever had been set before the throw.
                    MessageBox.Show(e.Message);
                }
                finally
                {
                    // Runs on both the normal and the exception path, so the file handle is always
                    // released.
                    fs.Close();
                }
            }
            else
            {
                // The message for a missing model file; the arrays, counts and controls are left
                // as they were.
                if (flag_language == 0)
                {
                    System.Windows.Forms.MessageBox.Show("The driver model file missing");
                } else
                {
                   System.Windows.Forms.MessageBox.Show("驱动型号文件丢失");
                }
            }

            // Runs whether or not the file existed; only the first two characters of the returned
            // name are kept, in vendor_name.
            brand_name = GetHostName();
            vendor_name = brand_name.Substring(0, 2);
        }
    }
}
