/*
 * Handles the update check, the divider/ADC calculator and tab handling for the main window. The
 * update check compares the running version with the newest row for this package in a MySQL table,
 * then saves the stored program file. The divider and ADC-count calculator recomputes whenever any
 * of its inputs changes. Each time the selected tab changes, the window is resized to suit it, and
 * tabs are hidden according to saved settings. Form1_Load restores saved control values, applies
 * the size and tab visibility, then starts a background task. That task shows release notes once
 * per version, fills the diode list from the database and runs a startup version check. Database
 * reads go through helper methods that take a database, table, condition, column and sort order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace HEX_Converter
{
    public partial class Form1 : Form
    {
        private void update_button_Click(object sender, EventArgs e)
        {
            update_button.Text = "检查更新中...";
            try
            {
                check_version();
                // Rows are sorted by version descending, so element 0 is the newest version. A
                // null first entry is treated as a failed server read, and the browser is opened
                // instead.
                string[] versions = get_sql_varchar_order("File", "*", "software_files", "software_name = '" + app_package_name + "'", "version", "version desc");
                if(versions[0] == null) {
                    System.Diagnostics.Process.Start("https://blog.csdn.net/sample_author");
                    update_button.Text = "服务器连接失败,正在往CSDN下载";
                } else if (currunt_version != versions[0])
                {
                    // The notes use the same condition and order as the versions, so note[0]
                    // belongs to the same row as versions[0].
                    string[] note = get_sql_varchar_order("File", "*", "software_files", "software_name = '" + app_package_name + "'", "version_note", "version desc");
                    if (note == null) {
                        update_button.Text = "更新失败";
                    }
                    else
                    {
                        update_button.Text = "有新版本可下载" + versions[0] + " 更新说明:"+ note[0];
                        // The file name is derived from the version: for example, "1.2.3" becomes
                        // "HEX Converter 1_2_3.exe".
                        get_sql_software_file_to_save(versions[0], "HEX Converter " + versions[0].Replace(".", "_") + ".exe");    //已经进行版本检查过,可以直接进行下载了
                    }
                }
                else {
                    update_button.Text = "已是最新版本:" + currunt_version;
                    // When already current, the user may still re-download. The prompt appends the
                    // first value of the note column, taken from the newest row.
                    DialogResult result2 = MessageBox.Show( "已是最新版本,点击确定重新下载当前版本。"+ get_sql_varchar_order("File", "*", "software_files", "software_name = '" + app_package_name + "'", "note", "version desc")[0], "下载", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result2 == DialogResult.OK)   //如果点击“确定”按钮
                    {
                        get_sql_software_file_to_save(versions[0], "HEX Converter " + versions[0].Replace(".","_") + ".exe");    //已经进行版本检查过,可以直接进行下载了
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from the queries or the download ends here and is shown to the
                // user as text.
                MessageBox.Show("更新发生错误:" + exception);
            }
        }

        /// <summary>
        /// The settings hold visibility flags, so they are negated into the second argument, which
        /// is the hide flag. The AutoKeyMouse tab is passed true unconditionally.
        /// </summary>
        private void update_tabc() {
            hide_tabcontrol1_tabpage("hex_tabPage", !Settings1.Default.Tabc_hex_visable);
            hide_tabcontrol1_tabpage("adc_tabPage", !Settings1.Default.Tabc_adc_visable);
            hide_tabcontrol1_tabpage("tabPage_adkey", !Settings1.Default.Tabc_adckey_visable);
            hide_tabcontrol1_tabpage("seg_tabPage", !Settings1.Default.Tabc_seg_visable);
            hide_tabcontrol1_tabpage("tabPage_other", !Settings1.Default.Tabc_other_visable);
            hide_tabcontrol1_tabpage("tabPage_DCDC_cal", !Settings1.Default.Tabc_dcdc_VisEn);
            hide_tabcontrol1_tabpage("AutoKeyMouse",true);
        }

        private void show_new_version()
        {
            MessageBox.Show(new_version_note, "使用提示");
            // Storing the current version makes the comparison in Form1_Load stop matching, so the
            // note is not shown again for this version.
            Settings1.Default.version_view = currunt_version;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Other editions add their suffix to the title and to app_package_name. The update
            // queries filter on that name, so each edition finds its own rows.
            if (second_version != "Win10")
            {
                this.Text = app_name + " " + currunt_version + " " + second_version;
                app_package_name = "HEX Converter " + second_version;
            }
            else{
                this.Text = app_name + " " + currunt_version + " ";
            }

            textBox_adkey_resault.Text = Settings1.Default.textBox_adkey_resault;
            radioButton_ADKEY_MODE_0.Checked = Settings1.Default.radioButton_ADKEY_MODE_0;
            radioButton_ADKEY_MODE_1.Checked = Settings1.Default.radioButton_ADKEY_MODE_1;
            VIN_numericUpDown.Value = Settings1.Default.VIN_numericUpDown;
            R1_numericUpDown.Value = Settings1.Default.R1_numericUpDown;
            R2_numericUpDown.Value = Settings1.Default.R2_numericUpDown;
            ADCVREF_numericUpDown.Value = Settings1.Default.ADCVREF_numericUpDown;
            adc_bit_comboBox.SelectedIndex = Settings1.Default.adc_bit_comboBox_index;
            checkBox_onTop.Checked = Settings1.Default.checkBox_onTop;
            textBox_conv.Text = Settings1.Default.textBox_conv;

            // Applies the restored on-top state to the window, not just to the checkbox.
            update_ontop_checkbox(Settings1.Default.checkBox_onTop);

            // By default each segment position pN maps to index N.
            comboBox_seg_p7.SelectedIndex = 7;
            comboBox_seg_p6.SelectedIndex = 6;
            comboBox_seg_p5.SelectedIndex = 5;
            comboBox_seg_p4.SelectedIndex = 4;
            comboBox_seg_p3.SelectedIndex = 3;
            comboBox_seg_p2.SelectedIndex = 2;
            comboBox_seg_p1.SelectedIndex = 1;
            comboBox_seg_p0.SelectedIndex = 0;

            comboBox_boost_inductor.SelectedIndex = 0;
            // Runs after the saved values are restored. It reads the selected tab to size the
            // window, and update_tabc then hides the disabled tabs.
            update_windows_width();     //让窗口根据tabc的大小一起改变
            update_tabc();  //隐藏不需要的选项卡
            // The database queries below run off the UI thread so that loading the form does not
            // wait on the server.
            Task.Run(() =>
            {
                if (Settings1.Default.version_view != currunt_version)  //用户第一次使用新版
                {
                    show_new_version();                                         //显示新特性
                }
                startup_update_dcdc_diode_combox();//更新"boost二极管选择"的项目
                startup_check_version();    //启动时进行后台的版本检查
            });
        }

        private void startup_update_dcdc_diode_combox()
        {
            // Four separate queries use the same condition. The combined text pairs their results
            // by index, so it relies on all four returning rows in the same order.
            string[] part_number = get_sql_varchar("cadence_lib", " * ", "DIODE", "Part_Type = 'Schottky(肖特基二极管)'", "Part_Number");
            string[] current = get_sql_varchar("cadence_lib", " * ", "DIODE", "Part_Type = 'Schottky(肖特基二极管)'", "Max_Average_Forward_Rectified_Current");
            string[] forward_voltage = get_sql_varchar("cadence_lib", " * ", "DIODE", "Part_Type = 'Schottky(肖特基二极管)'", "Max_Forward_Voltage");
            string[] rms_voltage = get_sql_varchar("cadence_lib", " * ", "DIODE", "Part_Type = 'Schottky(肖特基二极管)'", "Max_RMS_Voltage");
            // One extra slot holds the custom entry at the end; for example, 3 diodes give 4
            // items, with index 3 being "自定义".
            string[] parts = new string[part_number.Length+1];
            for (int i = 0; i < part_number.Length; i++)
                parts[i] = part_number[i]+"/整流电流:"+ current[i]+"/压降:"+ forward_voltage[i]+"/反向耐压:"+ rms_voltage[i];
            parts[part_number.Length] = "自定义";

            this.Invoke((Action)(() =>    //列表在后台读取, 控件只在界面线程中修改
            {
                this.comboBox_boost_test_diode.DataSource = parts;
                // Setting the selection is allowed to fail silently.
                try { comboBox_boost_test_diode.SelectedIndex = 0; } catch { }
            }));

        }

        /// <summary>
        /// Downloads the Win7 edition's stored file to a path the user picks, independent of the
        /// running edition.
        /// </summary>
        private void download_second_button_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog down = new SaveFileDialog();
                down.FileName = "HEX Converter Win7.exe";
                down.Filter = "程序文件 | *.exe";
                down.AddExtension = true;
                // Cancelling the dialog returns before any database work.
                if (down.ShowDialog() != DialogResult.OK)    //创建并打开按钮点击确定
                {
                    return;
                }
                string MyConString = "server = " + "db.hexconv.example" + "; " +
                    "user = " + "read_only" + "; " +
                    "database = " + "File" + "; " +
                    "port = " + 28105 + "; " +
                    "password = " + "YOUR_DB_PASSWORD" + "";
                MySqlConnection connection = new MySqlConnection(MyConString);  //连接数据库
                try
                {
                    // A failed open is only written to the console. ExecuteReader on the unopened
                    // connection then throws, and the outer catch shows the download error.
                    connection.Open();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }

                // Rows are sorted by version ascending and the loop overwrites data on each row,
                // so the highest version's file is the one saved.
                MySqlCommand command = new MySqlCommand("select * from " + "software_files" + " where " + "software_name" + " = 'HEX Converter Win7' ORDER BY version ASC;", connection);    //使用数据库连接和命令提示符构建执行命令
                MySqlDataReader dataReader = command.ExecuteReader();    //连接到mysql的表

                byte[] data = null;
                while (dataReader.Read())
                {
                    data = (byte[])dataReader["file"];

                }

                // With no matching rows, nothing is written and no message is shown.
                if (data != null)
                {
                    File.WriteAllBytes(down.FileName, data);
                }

                connection.Close();
            }
            catch
            {
                MessageBox.Show("下载发生错误!");
            }

        }

        #region 分压ADC计算
        /// <summary>
        /// Vout = VIN*R2/(R1+R2). Counts = floor(Vout/VREF*(2^bits-1)). Example: VIN 5, R1 10, R2
        /// 10 gives 2.5. With 12 bits and VREF 3.3 that is floor(2.5/3.3*4095) = floor(3102.27) =
        /// 3102.
        /// </summary>
        private void cal_vout() {

            #region 分压
            // A zero total resistance would divide by zero, so both outputs show an error instead.
            if (R1_numericUpDown.Value + R2_numericUpDown.Value == 0)
            {
                VOUT_textBox.Text = "电阻分配错误";
                ADCOUT_textBox.Text = "电阻分配错误";
            }
            else
            {
                decimal vout = VIN_numericUpDown.Value * R2_numericUpDown.Value / (R1_numericUpDown.Value + R2_numericUpDown.Value);
                VOUT_textBox.Text = Math.Round(vout,4).ToString();

                #region ADC
                int adc_bit;
                // The bit count is parsed from the combo box text, so typed text that is not a
                // number reports a configuration error.
                if (int.TryParse(adc_bit_comboBox.Text, out adc_bit))
                {
                    double adc_ratio = Math.Pow(2, adc_bit) - 1;
                    double adcOut = Math.Floor(Convert.ToDouble(vout) / Convert.ToDouble(ADCVREF_numericUpDown.Value) * adc_ratio);
                    ADCOUT_textBox.Text = adcOut.ToString();
                    // The count exceeds full scale only when Vout is above VREF. That is shown in
                    // red rather than clamped.
                    if ( adcOut > adc_ratio )
                    {
                        ADCOUT_textBox.ForeColor = Color.Red;
                    }
                    else
                    {
                        ADCOUT_textBox.ForeColor = SystemColors.ControlText;
                    }
                }
                else
                {
                    ADCOUT_textBox.Text = "ADC配置错误";
                }
                #endregion
            }


            #endregion


        }
        /// <summary>
        /// Each input's change handler simply recomputes everything through cal_vout.
        /// </summary>
        private void VIN_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            cal_vout();
        }

        private void R1_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            cal_vout();
        }

        private void R2_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            cal_vout();
        }

        private void adc_bit_comboBox_TextChanged(object sender, EventArgs e)
        {
            cal_vout();
        }

        private void ADCVREF_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            cal_vout();
        }
        #endregion

        /// <summary>
        /// Each click opens a new, non-modal picture window.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Form_AD_PIC form_AD_PIC = new Form_AD_PIC();
            form_AD_PIC.Show();
        }

        /// <summary>
        /// Sizes are chosen by the selected tab's Name. Tabs not listed, such as tabPage_other, use
        /// the default size.
        /// </summary>
        private void update_windows_width() {
            switch (this.tabControl1.TabPages[this.tabControl1.SelectedIndex].Name)
            {
                case "hex_tabPage":
                    this.Width = 400;
                    this.Height = 230;

                    // On the hex tab, the input box gets focus with its text selected, so a new
                    // value can be typed straight over it.
                    this.textBox_conv.Focus();//获取焦点
                    this.textBox_conv.SelectAll();//全选文本框内容！
                    this.ActiveControl = textBox_conv;
                    break;
                case "adc_tabPage":
                    this.Width = 530;
                    this.Height = 240;
                    break;
                case "tabPage_adkey":
                    this.Width = 1024;
                    this.Height = 620;
                    break;
                case "seg_tabPage":
                    this.Width = 565;
                    this.Height = 620;
                    break;
                case "tabPage_DCDC_cal":
                    this.Width = 720;
                    this.Height = 520;
                    break;
                default:
                    this.Width = 400;
                    this.Height = 200;
                    break;
            }
            // The key/mouse timer runs only while the AutoKeyMouse tab is selected and stops when
            // another tab is chosen.
            if (this.tabControl1.SelectedTab.Name == "AutoKeyMouse")
                this.timer_keymouse.Enabled = true;
            else
                this.timer_keymouse.Enabled = false;
        }

        /// <summary>
        /// Any tab change re-applies the window size and the timer state.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_windows_width();
        }
    }
}
