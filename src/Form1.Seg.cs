/*
 * Event handlers on the main form for several tool tabs: opening key-helper forms, download
 * helpers that query a database table and then open or copy a link, a timer-driven mouse readout,
 * and a seven-segment code generator. In the segment part, seg_normal_value holds one raw pattern,
 * with bits 0 to 7 for segments a to g and the point. Eight pin combo boxes map each raw bit to an
 * output bit, and Get_Expin_Seg_Value applies that map plus the optional inversion. Clicking a
 * segment button flips one raw bit, then update_seg_curValue repaints the buttons and the value
 * box, and update_seg_restestbox rebuilds the whole C or assembly table from seg_normal and
 * seg_str. The pin combo handlers keep each output index held by at most one pin, parking
 * duplicates at index 8, before running the same refresh pair.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySqlX.XDevAPI.Relational;
using System.Runtime.InteropServices;

namespace HEX_Converter
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Opens a non-modal key form chosen by the mode radio buttons. Each branch returns after
        /// Show, so at most one form opens per click, and with neither mode checked nothing
        /// happens. Show does not block, so repeated clicks open repeated windows.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {

            if (radioButton_ADKEY_MODE_0.Checked)
            {
                Form_AD_KEY0 myfrm = new Form_AD_KEY0();
                myfrm.Show();
                return;
            }

            if (radioButton_ADKEY_MODE_1.Checked)
            {
                Form_AD_KEY1 myfrm = new Form_AD_KEY1();
                myfrm.Show();
                return;
            }
        }

        private void button_jcom_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.tools-site.example/cms/ruanjian/115.html");
        }

        private void button_jcom_MouseHover(object sender, EventArgs e)
        {
            // One ToolTip is made at the first hover and then shared. Its delays are in
            // milliseconds: it shows after 0.5 s and stays up for 5 s.
            ToolTip toolTip = hover_toolTip = hover_toolTip ?? new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // SetToolTip replaces any earlier text registered for this control, so repeated hovers
            // re-register the same text on the shared instance instead of stacking entries.
            toolTip.SetToolTip(button_jcom, "最好用的uart串口数据解析工具");
        }

        private void textBox_conv_MouseHover(object sender, EventArgs e)
        {
            // Uses the same lazily created instance as the other hover handler, so whichever hover
            // happens first creates it with these delays and the other reuses it.
            ToolTip toolTip = hover_toolTip = hover_toolTip ?? new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // The example lines show the accepted input forms: binary with a 0b or 0B prefix, hex
            // with 0x or 0X, and a plain decimal number.
            toolTip.SetToolTip(textBox_conv, "输入实例:" +
                Environment.NewLine +
                "0b101011" + Environment.NewLine +
                "0B101000" + Environment.NewLine +

                "0x789AbC" + Environment.NewLine +
                "0XFF00f0" + Environment.NewLine +
                "123456");
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, including a return from another window, so typing goes
            // straight to the conversion box.
            textBox_conv.Focus();
        }

        private void download_led_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Element 0 of the result is taken as the newest version, because the query asks
                // for descending version order.
                string[] str = get_sql_varchar_order("File", "*", "software_files", "software_name = 'HEX Converter_LED_CODE'", "version", "version desc");

                // The save name replaces dots with underscores, so a version 1.2.3 gives a name
                // ending in 1_2_3.exe. An empty result array throws here and lands in the catch
                // below.
                get_sql_file_to_save("HEX Converter_LED_CODE", "LED代码查询" + str[0].Replace(".", "_") + ".exe");
            }
            catch (Exception ex)
            {
                // The message shows the exception's full ToString text, stack trace included.
                MessageBox.Show("下载失败:" + ex);
            }
        }

        private void radioButton_ADKEY_MODE_1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this button becomes checked and when it becomes
            // unchecked, so this image swap runs on both edges.
            pictureBox2.Image = Properties.Resources.adc1;
        }

        private void radioButton_ADKEY_MODE_0_CheckedChanged(object sender, EventArgs e)
        {
            pictureBox2.Image = Properties.Resources.ad_key0;
        }

        private void button_Keilv5c51_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the newest stored link for the toolchain row named in the query. A null
                // first element is treated as no link, and the official download page is opened
                // instead.
                string[] keilstr = get_sql_varchar_order("File", "*", "App_data", "data_name = 'Keil uVision5 C51'", "data_str", "data_version desc");
                if (keilstr[0] == null)
                {
                    MessageBox.Show("下载错误,正在打开官网");
                    System.Diagnostics.Process.Start("https://www.keil.com/download/product/");
                }
                else
                {
                    // The link is copied before the prompt, so it stays on the clipboard whichever
                    // button is pressed. Clipboard.SetText rejects an empty string, which would
                    // end up in the catch below.
                    Clipboard.SetText(keilstr[0]);
                    if (MessageBox.Show(keilstr[0] + Environment.NewLine + "官方最新免注册下载链接已复制到剪切板, 是否立即使用默认浏览器下载?" + Environment.NewLine + "(使用迅雷下载可能会更快)", "立即下载", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Only OK opens the link. Cancel leaves it on the clipboard and nothing
                        // else happens.
                        System.Diagnostics.Process.Start(keilstr[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("下载错误" + ex);
            }
        }



        /// <summary>
        /// Same flow as the handler above, with a different data_name row. A change to one of these
        /// two handlers usually needs the same change in the other.
        /// </summary>
        private void button_Keilv5_arm_Click(object sender, EventArgs e)
        {
            try
            {
                string[] keilstr = get_sql_varchar_order("File", "*", "App_data", "data_name = 'Keil uVision5 ARM'", "data_str", "data_version desc");
                if (keilstr[0] == null)
                {
                    MessageBox.Show("下载错误,正在打开官网");
                    System.Diagnostics.Process.Start("https://www.keil.com/download/product/");
                }
                else
                {
                    Clipboard.SetText(keilstr[0]);
                    if (MessageBox.Show(keilstr[0] + Environment.NewLine + "官方最新免注册下载链接已复制到剪切板, 是否立即使用默认浏览器下载?" + Environment.NewLine + "(使用迅雷下载可能会更快)", "立即下载", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        System.Diagnostics.Process.Start(keilstr[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("下载错误" + ex);
            }
        }


        #region --------------- KEY MOUSE tab -------------- //230128 更新

        /// <summary>
        /// Polls the global cursor position and the pressed buttons. NumericUpDown.Value throws
        /// ArgumentOutOfRangeException outside Minimum..Maximum, so those ranges must cover every
        /// screen coordinate, including negative ones on monitors left of or above the primary.
        /// </summary>
        private void keymouse_update()
        {
            // mouse_cur is a form field, so the last sampled position stays readable by other code
            // between ticks.
            mouse_cur = Control.MousePosition;
            numericUpDown_mouse_x.Value = mouse_cur.X;
            numericUpDown_mouse_y.Value = mouse_cur.Y;

            // Control.MouseButtons is a flags value, so ToString gives for example "Left, Right"
            // while both are held and "None" when none is held.
            label_mouse_button.Text = Control.MouseButtons.ToString();

        }


        /// <summary>
        /// Each tick takes one sample, so the readout refreshes as often as the timer's Interval
        /// allows.
        /// </summary>
        private void timer_keymouse_Tick(object sender, EventArgs e)
        {
            keymouse_update();
        }


        #region --------------  the seg code -------------- //236原代码

        //==================================== XSEG 数码管===================================

        private void update_seg_curValue()
        {
            // The text box shows seg_normal_value after pin mapping and polarity, while the eight
            // buttons are painted from the raw bits. A lit segment's button therefore stays red
            // whatever the pin order.
            string strtmp = "";
            if (radioButton_reg_Clangauge.Checked)
            {
                // A byte converts to one or two hex digits, and the pad always makes two. For
                // example, 0x5 gives "05", so the box reads 0x05.
                strtmp = Convert.ToString(Get_Expin_Seg_Value(seg_normal_value), 16).ToUpper();
                if (strtmp.Length < 2) { strtmp = "0" + strtmp; }
                textBox_seg_curValue.Text = "0x" + strtmp;
            }
            else
            {
                strtmp = Convert.ToString(Get_Expin_Seg_Value(seg_normal_value), 16).ToUpper();
                if (strtmp.Length < 2) { strtmp = "0" + strtmp; }
                // Assembly style puts a leading 0 before the digits and an H after them, so a
                // value like F9 appears as 0F9H and does not start with a letter.
                textBox_seg_curValue.Text = "0" + strtmp + "H";
            }

            // Each of the eight blocks below tests one raw bit, 0x01 through 0x80, for a to g and
            // the point. A set bit paints red and a clear bit paints white. All the FlatAppearance
            // colors change together, so hover and press keep the same hue, with only a darker
            // shade while pressed.
            if ((seg_normal_value & 0x01) == 0)
            {
                button_sega.BackColor = Color.White;
                button_sega.FlatAppearance.CheckedBackColor = Color.White;
                button_sega.FlatAppearance.BorderColor = Color.White;
                button_sega.FlatAppearance.MouseDownBackColor = Color.DarkGray;
                button_sega.FlatAppearance.MouseOverBackColor = Color.White;
            }
            else
            {
                button_sega.BackColor = Color.Red;
                button_sega.FlatAppearance.CheckedBackColor = Color.Red;
                button_sega.FlatAppearance.BorderColor = Color.Red;
                button_sega.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                button_sega.FlatAppearance.MouseOverBackColor = Color.Red;
            }

            if ((seg_normal_value & 0x02) == 0)
            {
                button_segb.BackColor = Color.White;
                button_segb.FlatAppearance.CheckedBackColor = Color.White;
                button_segb.FlatAppearance.BorderColor = Color.White;
                button_segb.FlatAppearance.MouseDownBackColor = Color.DarkGray;
                button_segb.FlatAppearance.MouseOverBackColor = Color.White;
            }
            else
            {
                button_segb.BackColor = Color.Red;
                button_segb.FlatAppearance.CheckedBackColor = Color.Red;
                button_segb.FlatAppearance.BorderColor = Color.Red;
                button_segb.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                button_segb.FlatAppearance.MouseOverBackColor = Color.Red;
            }

            if ((seg_normal_value & 0x04) == 0)
            {
                button_segc.BackColor = Color.White;
                button_segc.FlatAppearance.CheckedBackColor = Color.White;
                button_segc.FlatAppearance.BorderColor = Color.White;
                button_segc.FlatAppearance.MouseDownBackColor = Color.DarkGray;
                button_segc.FlatAppearance.MouseOverBackColor = Color.White;
            }
            else
            {
                button_segc.BackColor = Color.Red;
                button_segc.FlatAppearance.CheckedBackColor = Color.Red;
                button_segc.FlatAppearance.BorderColor = Color.Red;
                button_segc.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                button_segc.FlatAppearance.MouseOverBackColor = Color.Red;
            }

            if ((seg_normal_value & 0x08) == 0)
            {
                button_segd.BackColor = Color.White;
                button_segd.FlatAppearance.CheckedBackColor = Color.White;
                button_segd.FlatAppearance.BorderColor = Color.White;
                button_segd.FlatAppearance.MouseDownBackColor = Color.DarkGray;
                button_segd.FlatAppearance.MouseOverBackColor = Color.White;
            }
            else
            {
                button_segd.BackColor = Color.Red;
                button_segd.FlatAppearance.CheckedBackColor = Color.Red;
                button_segd.FlatAppearance.BorderColor = Color.Red;
                button_segd.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                button_segd.FlatAppearance.MouseOverBackColor = Color.Red;
            }

            if ((seg_normal_value & 0x10) == 0)
            {
                button_sege.BackColor = Color.White;
                button_sege.FlatAppearance.CheckedBackColor = Color.White;
                button_sege.FlatAppearance.BorderColor = Color.White;
                button_sege.FlatAppearance.MouseDownBackColor = Color.DarkGray;
                button_sege.FlatAppearance.MouseOverBackColor = Color.White;
            }
            else
            {
                button_sege.BackColor = Color.Red;
                button_sege.FlatAppearance.CheckedBackColor = Color.Red;
                button_sege.FlatAppearance.BorderColor = Color.Red;
                button_sege.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                button_sege.FlatAppearance.MouseOverBackColor = Color.Red;
            }

            if ((seg_normal_value & 0x20) == 0)
            {
                button_segf.BackColor = Color.White;
                button_segf.FlatAppearance.CheckedBackColor = Color.White;
                button_segf.FlatAppearance.BorderColor = Color.White;
                button_segf.FlatAppearance.MouseDownBackColor = Color.DarkGray;
                button_segf.FlatAppearance.MouseOverBackColor = Color.White;
            }
            else
            {
                button_segf.BackColor = Color.Red;
                button_segf.FlatAppearance.CheckedBackColor = Color.Red;
                button_segf.FlatAppearance.BorderColor = Color.Red;
                button_segf.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                button_segf.FlatAppearance.MouseOverBackColor = Color.Red;
            }

            if ((seg_normal_value & 0x40) == 0)
            {
                button_segg.BackColor = Color.White;
                button_segg.FlatAppearance.CheckedBackColor = Color.White;
                button_segg.FlatAppearance.BorderColor = Color.White;
                button_segg.FlatAppearance.MouseDownBackColor = Color.DarkGray;
                button_segg.FlatAppearance.MouseOverBackColor = Color.White;
            }
            else
            {
                button_segg.BackColor = Color.Red;
                button_segg.FlatAppearance.CheckedBackColor = Color.Red;
                button_segg.FlatAppearance.BorderColor = Color.Red;
                button_segg.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                button_segg.FlatAppearance.MouseOverBackColor = Color.Red;
            }

            // Bit 7, 0x80, is the point segment drawn by button_segp.
            if ((seg_normal_value & 0x80) == 0)
            {
                button_segp.BackColor = Color.White;
                button_segp.FlatAppearance.CheckedBackColor = Color.White;
                button_segp.FlatAppearance.BorderColor = Color.White;
                button_segp.FlatAppearance.MouseDownBackColor = Color.DarkGray;
                button_segp.FlatAppearance.MouseOverBackColor = Color.White;
            }
            else
            {
                button_segp.BackColor = Color.Red;
                button_segp.FlatAppearance.CheckedBackColor = Color.Red;
                button_segp.FlatAppearance.BorderColor = Color.Red;
                button_segp.FlatAppearance.MouseDownBackColor = Color.DarkRed;
                button_segp.FlatAppearance.MouseOverBackColor = Color.Red;
            }

        }

        private void button_sega_Click(object sender, EventArgs e)
        {
            // XOR flips only bit 0, so a second click restores the previous value. The seven
            // handlers below differ only in the mask, 0x02 through 0x80.
            seg_normal_value ^= 0x01;
            update_seg_curValue();
            // update_seg_restestbox builds its table from seg_normal, not seg_normal_value, so its
            // text depends only on the pin and format settings.
            update_seg_restestbox();
        }

        private void button_segb_Click(object sender, EventArgs e)
        {
            seg_normal_value ^= 0x02;
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void button_segc_Click(object sender, EventArgs e)
        {
            seg_normal_value ^= 0x04;
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void button_segd_Click(object sender, EventArgs e)
        {
            seg_normal_value ^= 0x08;
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void button_sege_Click(object sender, EventArgs e)
        {
            seg_normal_value ^= 0x10;
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void button_segf_Click(object sender, EventArgs e)
        {
            seg_normal_value ^= 0x20;
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void button_segg_Click(object sender, EventArgs e)
        {
            seg_normal_value ^= 0x40;
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void button_segp_Click(object sender, EventArgs e)
        {
            seg_normal_value ^= 0x80;
            update_seg_curValue();
            update_seg_restestbox();
        }


        private byte Get_Expin_Seg_Value(byte noExValue)
        {
            // Moves raw bit n to the output bit given by comboBox_seg_pn's selected index, then
            // inverts all eight bits when radioButton_seg_A is checked. For example, raw 0x06 with
            // p1 at index 5 and p2 at index 6 gives 0x20|0x40 = 0x60. With the inversion, that
            // becomes ~0x60 = 0x9F.
            byte expSegValue = 0;

            // An index of 8 shifts the bit to 0x100, and the byte cast drops it, so a pin parked
            // at 8 contributes nothing. Two pins on the same index would OR together, which the
            // combo handlers prevent.
            expSegValue |= (byte)(((noExValue >> 0) & 0x01) << comboBox_seg_p0.SelectedIndex);
            expSegValue |= (byte)(((noExValue >> 1) & 0x01) << comboBox_seg_p1.SelectedIndex);
            expSegValue |= (byte)(((noExValue >> 2) & 0x01) << comboBox_seg_p2.SelectedIndex);
            expSegValue |= (byte)(((noExValue >> 3) & 0x01) << comboBox_seg_p3.SelectedIndex);
            expSegValue |= (byte)(((noExValue >> 4) & 0x01) << comboBox_seg_p4.SelectedIndex);
            expSegValue |= (byte)(((noExValue >> 5) & 0x01) << comboBox_seg_p5.SelectedIndex);
            expSegValue |= (byte)(((noExValue >> 6) & 0x01) << comboBox_seg_p6.SelectedIndex);
            expSegValue |= (byte)(((noExValue >> 7) & 0x01) << comboBox_seg_p7.SelectedIndex);

            if (radioButton_seg_A.Checked)
            {
                // The inversion covers all eight bits, so in this mode an output bit that no pin
                // maps to reads 1.
                expSegValue = (byte)~expSegValue;
            }

            return expSegValue;
        }


        #endregion 

        //===================================================XSEG转码格式改变处理======================================================
        private void update_seg_restestbox()
        {
            // Rebuilds the whole table text from seg_normal, which holds one raw pattern per
            // character, and seg_str, which holds the matching labels. The output is C or
            // assembly, in a one-line or one-row-per-entry layout. The withDP option stays enabled
            // only while some pin sits at output index 7. Otherwise noDP is forced checked before
            // withDP is disabled, so no table is built with the point bit while that option is
            // greyed out.
            if ((comboBox_seg_p7.SelectedIndex == 7) ||
                (comboBox_seg_p6.SelectedIndex == 7) ||
                (comboBox_seg_p5.SelectedIndex == 7) ||
                (comboBox_seg_p4.SelectedIndex == 7) ||
                (comboBox_seg_p3.SelectedIndex == 7) ||
                (comboBox_seg_p2.SelectedIndex == 7) ||
                (comboBox_seg_p1.SelectedIndex == 7) ||
                (comboBox_seg_p0.SelectedIndex == 7))
            {
                radioButton_withDP.Enabled = true;
            }
            else
            {
                radioButton_noDP.Checked = true;
                radioButton_withDP.Enabled = false;
            }


            // If neither language radio button is checked, strtemp stays empty and the result box
            // is cleared.
            string strtemp = "";
            if (radioButton_reg_Clangauge.Checked)
            {
                strtemp += "/*--------------------------------------------------------------------------------*" + Environment.NewLine;
                if (radioButton_seg_A.Checked)
                {
                    strtemp += " * 数码管类型: 共阳" + Environment.NewLine;
                }
                else
                {
                    strtemp += " * 数码管类型: 共阴" + Environment.NewLine;
                }
                // The header lists the combo texts from P7 down to P0, in the same high-to-low bit
                // order as the written values.
                strtemp += " * 引脚顺序  : [P7:P0] => [" + comboBox_seg_p7.Text + comboBox_seg_p6.Text + comboBox_seg_p5.Text + comboBox_seg_p4.Text + comboBox_seg_p3.Text + comboBox_seg_p2.Text + comboBox_seg_p1.Text + comboBox_seg_p0.Text + "]" + Environment.NewLine;


                strtemp += " * 字符顺序  : ";
                // With withDP, each label gets a dot after it, so labels 0, 1 and 2 become
                // "0.1.2." in this line.
                foreach (string tmpstr in seg_str)
                {
                    strtemp += tmpstr;
                    if (radioButton_withDP.Checked)
                    {
                        strtemp += ".";
                    }
                }
                if (radioButton_withDP.Checked)
                {
                    strtemp += " (带小数点)";
                }
                strtemp += Environment.NewLine;

                strtemp += " *--------------------------------------------------------------------------------*/" + Environment.NewLine;

                if (radioButton_seg_lite_res.Checked)
                {
                    // The lite layout writes a comment row of labels, each cell padded to six
                    // characters. This matches the six-character width of each "0xNN, " entry
                    // written on the next line.
                    strtemp += "//******************* ";

                    for (int i1 = 0; i1 < seg_str.Length; i1++)
                    {
                        string stmp = "";

                        stmp += "[" + i1.ToString() + "]";
                        stmp += seg_str[i1];

                        if (radioButton_withDP.Checked)
                        {
                            stmp += ".";
                        }
                        else
                        {
                            stmp += " ";
                        }

                        // For example, "[3]" plus a one-character label plus a space is five
                        // characters and gets one more space. With a two-digit index the cell is
                        // already six characters and is left as is.
                        while (stmp.Length < 6)
                        {
                            stmp += " ";
                        }
                        strtemp += stmp;
                    }
                    strtemp += Environment.NewLine;

                    strtemp += "unsigned char myseg[]={";

                    // Each pattern gets 0x80 under withDP, then goes through the same mapping and
                    // polarity as the live value, so the table follows the current pin and
                    // polarity settings.
                    foreach (byte mytmprisger in seg_normal)
                    {
                        byte mytmpbit = mytmprisger;

                        if (radioButton_withDP.Checked)
                        {
                            mytmpbit |= 0x80;
                        }

                        string strtmp1 = Convert.ToString(Get_Expin_Seg_Value(mytmpbit), 16).ToUpper();
                        if (strtmp1.Length < 2) { strtmp1 = "0" + strtmp1; }

                        strtemp += "0x" + strtmp1 + ", ";
                    }
                    // Drops the trailing ", " after the last entry before the closing brace is
                    // added.
                    strtemp = strtemp.Remove(strtemp.Length - 2);
                    strtemp += "};";

                }
                else if (radioButton_seg_full_res.Checked)
                {
                    // The full layout writes one row per entry, with the index and the quoted
                    // label as a trailing comment. Here i advances in step with the foreach, so
                    // seg_str needs at least as many entries as seg_normal, or seg_str[i] throws.
                    strtemp += "unsigned char myseg[]=" + Environment.NewLine + "{" + Environment.NewLine;
                    int i = 0;
                    foreach (byte mytmprisger in seg_normal)
                    {
                        byte mytmpbit = mytmprisger;
                        if (radioButton_withDP.Checked)
                        {
                            mytmpbit |= 0x80;
                        }
                        string strtmp1 = Convert.ToString(Get_Expin_Seg_Value(mytmpbit), 16).ToUpper();
                        if (strtmp1.Length < 2) { strtmp1 = "0" + strtmp1; }

                        strtemp += "    0x" + strtmp1 + ",  //[" + i.ToString() + "]  '" + seg_str[i];

                        if (radioButton_withDP.Checked)
                        {
                            strtemp += ".";
                        }
                        strtemp += "'";

                        strtemp += Environment.NewLine;
                        i++;
                    }
                    // Every row keeps its trailing comma, including the last. C array initializers
                    // accept a final comma, so no removal step is needed here.
                    strtemp += "};";
                }
            }
            else if (radioButton_Alangauge.Checked)
            {
                // The assembly branch mirrors the C branch step for step, using ';' comment lines
                // and DB directives in place of C syntax.
                strtemp += ";---------------------------------------------------------------------------------" + Environment.NewLine;
                if (radioButton_seg_A.Checked)
                {
                    strtemp += ";- 数码管类型: 共阳" + Environment.NewLine;
                }
                else
                {
                    strtemp += ";- 数码管类型: 共阴" + Environment.NewLine;
                }
                strtemp += ";- 引脚顺序  : [P7:P0] => [" + comboBox_seg_p7.Text + comboBox_seg_p6.Text + comboBox_seg_p5.Text + comboBox_seg_p4.Text + comboBox_seg_p3.Text + comboBox_seg_p2.Text + comboBox_seg_p1.Text + comboBox_seg_p0.Text + "]" + Environment.NewLine;


                strtemp += ";- 字符顺序  : ";
                foreach (string tmpstr in seg_str)
                {
                    strtemp += tmpstr;
                    if (radioButton_withDP.Checked)
                    {
                        strtemp += ".";
                    }
                }
                if (radioButton_withDP.Checked)
                {
                    strtemp += " (带小数点)";
                }
                strtemp += Environment.NewLine;

                strtemp += ";---------------------------------------------------------------------------------" + Environment.NewLine;

                if (radioButton_seg_lite_res.Checked)
                {
                    strtemp += ";             ";

                    for (int i1 = 0; i1 < seg_str.Length; i1++)
                    {
                        string stmp = "";

                        stmp += "[" + i1.ToString() + "]";
                        stmp += seg_str[i1];

                        if (radioButton_withDP.Checked)
                        {
                            stmp += ".";
                        }
                        else
                        {
                            stmp += " ";
                        }

                        while (stmp.Length < 6)
                        {
                            stmp += " ";
                        }
                        strtemp += stmp;
                    }
                    strtemp += Environment.NewLine;

                    strtemp += "MYSEG_TAB: DB ";

                    foreach (byte mytmprisger in seg_normal)
                    {
                        byte mytmpbit = mytmprisger;

                        if (radioButton_withDP.Checked)
                        {
                            mytmpbit |= 0x80;
                        }

                        string strtmp1 = Convert.ToString(Get_Expin_Seg_Value(mytmpbit), 16).ToUpper();
                        if (strtmp1.Length < 2) { strtmp1 = "0" + strtmp1; }

                        // Each byte is written as 0NNH, for example 0x3F becomes "03FH, ". That is
                        // also six characters, so the label row above lines up the same way.
                        strtemp += "0" + strtmp1 + "H, ";
                    }
                    // Removes the final ", ", as in the C lite layout.
                    strtemp = strtemp.Remove(strtemp.Length - 2);
                    strtemp += Environment.NewLine;
                }
                else if (radioButton_seg_full_res.Checked)
                {
                    // The full assembly layout puts the label on its own line, then one DB line
                    // per entry, each with its index and quoted label after ';'.
                    strtemp += "MYSEG_TAB:" + Environment.NewLine;
                    int i = 0;
                    foreach (byte mytmprisger in seg_normal)
                    {
                        byte mytmpbit = mytmprisger;
                        if (radioButton_withDP.Checked)
                        {
                            mytmpbit |= 0x80;
                        }
                        string strtmp1 = Convert.ToString(Get_Expin_Seg_Value(mytmpbit), 16).ToUpper();
                        if (strtmp1.Length < 2) { strtmp1 = "0" + strtmp1; }

                        strtemp += "    DB  0" + strtmp1 + "H  ;[" + i.ToString() + "]  '" + seg_str[i];

                        if (radioButton_withDP.Checked)
                        {
                            strtemp += ".";
                        }
                        strtemp += "'";

                        strtemp += Environment.NewLine;
                        i++;
                    }
                }
            }

            // Replaces the whole content of the result box, so any manual edits there are lost on
            // every refresh.
            textBox_seg_res.Text = strtemp;
        }
        //===================================================XSEG转码格式改变处理================================================================









        private void check_seg_pin()
        {

            // Paints a pin's label red when its combo sits at index 8, which Get_Expin_Seg_Value
            // treats as contributing no bit. Otherwise the label gets the system text color back.
            // All eight pins are checked on every call.
            if (comboBox_seg_p7.SelectedIndex == 8)
            {
                label_seg_p7.ForeColor = Color.Red;
            }
            else
            {
                label_seg_p7.ForeColor = SystemColors.ControlText;
            }

            if (comboBox_seg_p6.SelectedIndex == 8)
            {
                label_seg_p6.ForeColor = Color.Red;
            }
            else
            {
                label_seg_p6.ForeColor = SystemColors.ControlText;
            }

            if (comboBox_seg_p5.SelectedIndex == 8)
            {
                label_seg_p5.ForeColor = Color.Red;
            }
            else
            {
                label_seg_p5.ForeColor = SystemColors.ControlText;
            }

            if (comboBox_seg_p4.SelectedIndex == 8)
            {
                label_seg_p4.ForeColor = Color.Red;
            }
            else
            {
                label_seg_p4.ForeColor = SystemColors.ControlText;
            }

            if (comboBox_seg_p3.SelectedIndex == 8)
            {
                label_seg_p3.ForeColor = Color.Red;
            }
            else
            {
                label_seg_p3.ForeColor = SystemColors.ControlText;
            }

            if (comboBox_seg_p2.SelectedIndex == 8)
            {
                label_seg_p2.ForeColor = Color.Red;
            }
            else
            {
                label_seg_p2.ForeColor = SystemColors.ControlText;
            }

            if (comboBox_seg_p1.SelectedIndex == 8)
            {
                label_seg_p1.ForeColor = Color.Red;
            }
            else
            {
                label_seg_p1.ForeColor = SystemColors.ControlText;
            }

            if (comboBox_seg_p0.SelectedIndex == 8)
            {
                label_seg_p0.ForeColor = Color.Red;
            }
            else
            {
                label_seg_p0.ForeColor = SystemColors.ControlText;
            }


        }


        ///////////////////////////////////////////////////////////////////////////////////////////// XSEG 数码管 管脚组合////////////////////////////////////////
        private void comboBox_seg_p7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After P7 takes an output index, any other pin on that same index is parked at 8, so
            // each of indexes 0 to 7 is held by at most one pin. Each such assignment raises that
            // combo's own SelectedIndexChanged, which repeats the check and the refresh, so one
            // user change can run the refresh chain several times. When P7 itself is set to 8,
            // pins already at 8 stay there, and several pins may share 8.
            if (comboBox_seg_p6.SelectedIndex == comboBox_seg_p7.SelectedIndex)
            {
                comboBox_seg_p6.SelectedIndex = 8;
            }

            if (comboBox_seg_p5.SelectedIndex == comboBox_seg_p7.SelectedIndex)
            {
                comboBox_seg_p5.SelectedIndex = 8;
            }

            if (comboBox_seg_p4.SelectedIndex == comboBox_seg_p7.SelectedIndex)
            {
                comboBox_seg_p4.SelectedIndex = 8;
            }

            if (comboBox_seg_p3.SelectedIndex == comboBox_seg_p7.SelectedIndex)
            {
                comboBox_seg_p3.SelectedIndex = 8;
            }

            if (comboBox_seg_p2.SelectedIndex == comboBox_seg_p7.SelectedIndex)
            {
                comboBox_seg_p2.SelectedIndex = 8;
            }

            if (comboBox_seg_p1.SelectedIndex == comboBox_seg_p7.SelectedIndex)
            {
                comboBox_seg_p1.SelectedIndex = 8;
            }

            if (comboBox_seg_p0.SelectedIndex == comboBox_seg_p7.SelectedIndex)
            {
                comboBox_seg_p0.SelectedIndex = 8;
            }
            // The labels are recolored first, then the value and the table are rebuilt. All three
            // read only combo indexes, so they run after every duplicate has been cleared.
            check_seg_pin();
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void comboBox_seg_p6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of the P7 handler, with P6 as the pin just changed. These handlers differ
            // only in which combo the others are compared against.
            if (comboBox_seg_p7.SelectedIndex == comboBox_seg_p6.SelectedIndex)
            {
                comboBox_seg_p7.SelectedIndex = 8;
            }

            if (comboBox_seg_p5.SelectedIndex == comboBox_seg_p6.SelectedIndex)
            {
                comboBox_seg_p5.SelectedIndex = 8;
            }

            if (comboBox_seg_p4.SelectedIndex == comboBox_seg_p6.SelectedIndex)
            {
                comboBox_seg_p4.SelectedIndex = 8;
            }

            if (comboBox_seg_p3.SelectedIndex == comboBox_seg_p6.SelectedIndex)
            {
                comboBox_seg_p3.SelectedIndex = 8;
            }

            if (comboBox_seg_p2.SelectedIndex == comboBox_seg_p6.SelectedIndex)
            {
                comboBox_seg_p2.SelectedIndex = 8;
            }

            if (comboBox_seg_p1.SelectedIndex == comboBox_seg_p6.SelectedIndex)
            {
                comboBox_seg_p1.SelectedIndex = 8;
            }

            if (comboBox_seg_p0.SelectedIndex == comboBox_seg_p6.SelectedIndex)
            {
                comboBox_seg_p0.SelectedIndex = 8;
            }
            check_seg_pin();
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void comboBox_seg_p5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same duplicate-clearing rule, applied from P5's side.
            if (comboBox_seg_p7.SelectedIndex == comboBox_seg_p5.SelectedIndex)
            {
                comboBox_seg_p7.SelectedIndex = 8;
            }

            if (comboBox_seg_p6.SelectedIndex == comboBox_seg_p5.SelectedIndex)
            {
                comboBox_seg_p6.SelectedIndex = 8;
            }

            if (comboBox_seg_p4.SelectedIndex == comboBox_seg_p5.SelectedIndex)
            {
                comboBox_seg_p4.SelectedIndex = 8;
            }

            if (comboBox_seg_p3.SelectedIndex == comboBox_seg_p5.SelectedIndex)
            {
                comboBox_seg_p3.SelectedIndex = 8;
            }

            if (comboBox_seg_p2.SelectedIndex == comboBox_seg_p5.SelectedIndex)
            {
                comboBox_seg_p2.SelectedIndex = 8;
            }

            if (comboBox_seg_p1.SelectedIndex == comboBox_seg_p5.SelectedIndex)
            {
                comboBox_seg_p1.SelectedIndex = 8;
            }

            if (comboBox_seg_p0.SelectedIndex == comboBox_seg_p5.SelectedIndex)
            {
                comboBox_seg_p0.SelectedIndex = 8;
            }
            check_seg_pin();
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void comboBox_seg_p4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same duplicate-clearing rule, applied from P4's side.
            if (comboBox_seg_p7.SelectedIndex == comboBox_seg_p4.SelectedIndex)
            {
                comboBox_seg_p7.SelectedIndex = 8;
            }

            if (comboBox_seg_p6.SelectedIndex == comboBox_seg_p4.SelectedIndex)
            {
                comboBox_seg_p6.SelectedIndex = 8;
            }

            if (comboBox_seg_p5.SelectedIndex == comboBox_seg_p4.SelectedIndex)
            {
                comboBox_seg_p5.SelectedIndex = 8;
            }

            if (comboBox_seg_p3.SelectedIndex == comboBox_seg_p4.SelectedIndex)
            {
                comboBox_seg_p3.SelectedIndex = 8;
            }

            if (comboBox_seg_p2.SelectedIndex == comboBox_seg_p4.SelectedIndex)
            {
                comboBox_seg_p2.SelectedIndex = 8;
            }

            if (comboBox_seg_p1.SelectedIndex == comboBox_seg_p4.SelectedIndex)
            {
                comboBox_seg_p1.SelectedIndex = 8;
            }

            if (comboBox_seg_p0.SelectedIndex == comboBox_seg_p4.SelectedIndex)
            {
                comboBox_seg_p0.SelectedIndex = 8;
            }
            check_seg_pin();
            update_seg_curValue();
            update_seg_restestbox();
        }

        #endregion

    }
}
