/*
 * Reads version information and program files from a MySQL server, converts a typed number between
 * bases, and stores control values in user settings when the window closes. Every server call gets
 * a new connection from get_sql_connection. get_version_text turns the latest stored version into
 * a status message, which check_version writes to update_button directly and startup_check_version
 * hands to the UI thread through BeginInvoke. Downloads ask for a target path first and only then
 * query the server, writing the returned bytes to that path. The conversion handler re-parses the
 * whole input on every text change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace HEX_Converter
{
    public partial class Form1 : Form
    {
        private string app_name = "HEX Converter";
        private string currunt_version = "1.1.0";
        private string second_version = "Win10";
        private string app_package_name = "HEX Converter";    //服务器software_files表中本程序的software_name
        private string new_version_note = "欢迎使用新版本!" + Environment.NewLine +
                                          "进制转换页输入即可得到十六进制/十进制/二进制结果," + Environment.NewLine +
                                          "各页的输入在关闭程序后会保存, 可在\"其他\"页的设置中选择显示哪些功能页。";
        private Point mouse_cur;

        //数码管: bit0=a ... bit6=g, bit7=p(小数点), 共阴极原始段码
        private byte seg_normal_value = 0;
        /// <summary>
        /// Parallel with seg_str, so the same index gives a code and the character it shows.
        /// </summary>
        private byte[] seg_normal = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F, 0x77, 0x7C, 0x39, 0x5E, 0x79, 0x71 };
        private string[] seg_str = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "b", "C", "d", "E", "F" };

        private TabPage[] tabpages_all;    //全部选项卡, 隐藏的选项卡已不在TabPages中, 重新显示时从这里找
        private ToolTip hover_toolTip;      //悬停提示, 第一次悬停时创建, 之后共用

        public Form1()
        {
            InitializeComponent();
            // Snapshot of every tab page while all of them are still in TabPages; it must run
            // after InitializeComponent has created them.
            tabpages_all = tabControl1.TabPages.Cast<TabPage>().ToArray();
        }

        #region 服务器数据库
        /// <summary>
        /// Returns an unopened connection; each caller opens it and disposes it with using.
        /// </summary>
        private MySqlConnection get_sql_connection(string database)
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
            builder.Server = "db.hexconv.example";
            builder.UserID = "read_only";
            builder.Database = database;
            builder.Port = 28105;
            builder.Password = "YOUR_DB_PASSWORD";
            return new MySqlConnection(builder.ConnectionString);
        }

        /// <summary>
        /// 返回查询结果中column列的全部值; 连接失败或没有结果时返回的[0]为null。
        /// </summary>
        private string[] get_sql_varchar_order(string database, string select, string table, string where, string column, string order)
        {
            List<string> values = new List<string>();
            try
            {
                using (MySqlConnection connection = get_sql_connection(database))
                {
                    connection.Open();
                    // The statement is built by joining the caller's pieces as text, e.g. select
                    // "name", table "t", where "id=1" and order null gives "select name from t
                    // where id=1;".
                    MySqlCommand command = new MySqlCommand("select " + select + " from " + table + " where " + where + (order == null ? "" : " order by " + order) + ";", connection);
                    using (MySqlDataReader dataReader = command.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            // If column is not a result column the reader throws, and the catch
                            // below still returns the rows added so far.
                            values.Add(dataReader[column].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error only goes to the console, so a failed connection and a query with no
                // rows look the same to the caller.
                Console.WriteLine(ex.ToString());
            }
            return values.Count == 0 ? new string[1] : values.ToArray();
        }

        private string[] get_sql_varchar(string database, string select, string table, string where, string column)
        {
            return get_sql_varchar_order(database, select, table, where, column, null);
        }

        /// <summary>
        /// 下载本程序指定版本的文件。
        /// </summary>
        private void get_sql_software_file_to_save(string version, string fileName)
        {
            // version is bound to @version so only that exact version row is read.
            save_sql_file("select file from software_files where software_name = @name and version = @version;", app_package_name, version, fileName);
        }

        /// <summary>
        /// 下载softwareName的最新版本文件。
        /// </summary>
        private void get_sql_file_to_save(string softwareName, string fileName)
        {
            // @version is still added with a null value even though this statement does not use
            // it.
            save_sql_file("select file from software_files where software_name = @name order by version desc limit 1;", softwareName, null, fileName);
        }

        private void save_sql_file(string sql, string name, string version, string fileName)
        {
            SaveFileDialog down = new SaveFileDialog();
            down.FileName = fileName;
            down.Filter = "程序文件 | *.exe";
            down.AddExtension = true;
            // Cancelling returns before any connection is opened.
            if (down.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Unlike the other server methods there is no try/catch here, so connection and query
            // errors reach the caller.
            using (MySqlConnection connection = get_sql_connection("File"))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                command.Parameters.AddWithValue("@name", name);
                command.Parameters.AddWithValue("@version", version);
                // ExecuteScalar returns the first column of the first row, or null when no row
                // matched, and File.WriteAllBytes throws on null.
                File.WriteAllBytes(down.FileName, (byte[])command.ExecuteScalar());
            }
        }

        private string get_version_text()
        {
            try
            {
                using (MySqlConnection connection = get_sql_connection("File"))
                {
                    connection.Open();
                    MySqlCommand command = new MySqlCommand("select version from software_files where software_name = @name order by version desc limit 1;", connection);
                    command.Parameters.AddWithValue("@name", app_package_name);
                    object version = command.ExecuteScalar();
                    // Null means the query found no row for app_package_name.
                    if (version == null)
                    {
                        return "服务器上没有本程序的版本信息";
                    }
                    // Plain string inequality, so any differing version, older or newer, is
                    // reported as a new one.
                    if ((string)version != currunt_version)
                    {
                        return "有新版本可下载:" + version;
                    }
                    return "已是最新版本:" + currunt_version;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // Every exception, including query errors, is shown as a connection failure.
                return "服务器连接失败";
            }
        }

        private void check_version()
        {
            // Runs the query on the calling thread, which waits until the server answers.
            update_button.Text = get_version_text();
        }

        private void startup_check_version()
        {
            string text = get_version_text();
            // The query runs on the calling thread; only the button update is posted to the UI
            // thread.
            update_button.BeginInvoke((Action)(() => update_button.Text = text));
        }
        #endregion

        /// <summary>
        /// 0b/0B开头为二进制, 0x/0X开头为十六进制, 其余为十进制; 无法解析时清空结果。
        /// </summary>
        private void textBox_conv_TextChanged(object sender, EventArgs e)
        {
            // Whitespace is trimmed; an empty string makes ulong.Parse throw, which clears the
            // results.
            string str = textBox_conv.Text.Trim();
            ulong value;
            try
            {
                if (str.StartsWith("0b") || str.StartsWith("0B"))
                {
                    // Binary digits after the prefix, e.g. "0b101" gives 5.
                    value = Convert.ToUInt64(str.Substring(2), 2);
                }
                else if (str.StartsWith("0x") || str.StartsWith("0X"))
                {
                    // AllowHexSpecifier accepts only hex digits, e.g. "0xff" gives 255.
                    value = ulong.Parse(str.Substring(2), NumberStyles.AllowHexSpecifier);
                }
                else
                {
                    // NumberStyles.None accepts digits only, so "-1" or "1,000" clear the outputs.
                    value = ulong.Parse(str, NumberStyles.None);
                }
            }
            catch
            {
                // Reached on bad digits and also on overflow past ulong.MaxValue.
                textBox_conv_hex.Text = "";
                textBox_conv_dec.Text = "";
                textBox_conv_bin.Text = "";
                return;
            }
            textBox_conv_hex.Text = "0x" + value.ToString("X");
            textBox_conv_dec.Text = value.ToString();
            // The cast keeps the bit pattern, so values above long.MaxValue still print all 64
            // bits, e.g. ulong.MaxValue gives 64 ones.
            textBox_conv_bin.Text = "0b" + Convert.ToString((long)value, 2);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings1.Default.textBox_adkey_resault = textBox_adkey_resault.Text;
            Settings1.Default.radioButton_ADKEY_MODE_0 = radioButton_ADKEY_MODE_0.Checked;
            Settings1.Default.radioButton_ADKEY_MODE_1 = radioButton_ADKEY_MODE_1.Checked;
            Settings1.Default.VIN_numericUpDown = VIN_numericUpDown.Value;
            Settings1.Default.R1_numericUpDown = R1_numericUpDown.Value;
            Settings1.Default.R2_numericUpDown = R2_numericUpDown.Value;
            Settings1.Default.ADCVREF_numericUpDown = ADCVREF_numericUpDown.Value;
            // SelectedIndex is -1 when nothing is selected, and that value is stored as is.
            Settings1.Default.adc_bit_comboBox_index = adc_bit_comboBox.SelectedIndex;
            Settings1.Default.checkBox_onTop = checkBox_onTop.Checked;
            Settings1.Default.textBox_conv = textBox_conv.Text;
            // Nothing is persisted until Save runs, so every assignment must come before it.
            Settings1.Default.Save();
        }
    }
}
