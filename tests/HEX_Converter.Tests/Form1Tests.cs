/*
 * Drives the main window's controls through xUnit and checks the text, colours and sizes they
 * produce for its calculators, seven-segment table, tab and window handling, and settings kept
 * across restarts. Each test opens a fresh Form1 through the TestApp helpers, finds controls by
 * name and sets them. Most assertions follow a value change directly, so the form must recalculate
 * on change events. Tests that change stored settings call Reset at the end, so later tests start
 * from defaults.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static HEX_Converter.Tests.TestApp;

namespace HEX_Converter.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void adc_divider_gives_vout_count_over_range_and_errors()
        {
            using (Form1 form = open())
            {
                TextBox vout = find<TextBox>(form, "VOUT_textBox");
                TextBox adc = find<TextBox>(form, "ADCOUT_textBox");
                find<NumericUpDown>(form, "VIN_numericUpDown").Value = 5;
                find<NumericUpDown>(form, "R1_numericUpDown").Value = 10000;
                find<NumericUpDown>(form, "R2_numericUpDown").Value = 30000;
                find<NumericUpDown>(form, "ADCVREF_numericUpDown").Value = 5;
                find<ComboBox>(form, "adc_bit_comboBox").Text = "10";
                // Divider: 5 × 30000 / (10000 + 30000) = 3.75; 3.75 / 5 of 1023 is 767.25, shown
                // as 767 and within range.
                Assert.Equal("3.75", vout.Text);
                Assert.Equal("767", adc.Text);
                Assert.NotEqual(Color.Red, adc.ForeColor);

                // VIN 8 gives 6, above the 5 reference: 6 / 5 × 1023 = 1227.6 shows as 1227, and
                // the count turns red.
                find<NumericUpDown>(form, "VIN_numericUpDown").Value = 8;
                Assert.Equal("1227", adc.Text);
                Assert.Equal(Color.Red, adc.ForeColor);

                // A bit width that is not a number yields the ADC error text.
                find<ComboBox>(form, "adc_bit_comboBox").Text = "十位";
                Assert.Equal("ADC配置错误", adc.Text);

                // With both resistors zero there is no divider, so both boxes show the resistor
                // error text.
                find<NumericUpDown>(form, "R1_numericUpDown").Value = 0;
                find<NumericUpDown>(form, "R2_numericUpDown").Value = 0;
                Assert.Equal("电阻分配错误", vout.Text);
                Assert.Equal("电阻分配错误", adc.Text);
            }
        }

        /// <summary>
        /// Sets the key count, pull-up text and mode, presses calculate and returns the whole
        /// result table; callers pick rows by their label with line().
        /// </summary>
        private static string keypad_table(Form1 form, string mode, int keys, string pull_up)
        {
            find<NumericUpDown>(form, "numericUpDown_key_num").Value = keys;
            find<ComboBox>(form, "comboBox_adkey_upres").Text = pull_up;
            find<RadioButton>(form, mode).Checked = true;
            find<Button>(form, "button_adkey_cal").PerformClick();
            return find<TextBox>(form, "textBox_adkey_resault").Text;
        }

        [Fact]
        public void keypad_mode_0_solves_the_series_chain()
        {
            using (Form1 form = open("tabPage_adkey"))
            {
                string table = keypad_table(form, "radioButton_ADKEY_MODE_0", 4, "10000");
                // Mode 0 with 4 keys: after the 10000 pull-up, the chain sums 3333.33, 10000 and
                // 30000 put the pressed-key ratios at 0.25, 0.5 and 0.75 (3333.33 / 13333.33 =
                // 0.25); the 5% row rounds to 3300 and 6800.
                Assert.Matches(@"^最佳计算阻值: +10000\.00 +3333\.33 +6666\.67 +20000\.00 *$", line(table, "最佳计算阻值:"));
                Assert.Matches(@"^选取的阻值\(5%\): +10000\.00 +3300\.00 +6800\.00 +20000\.00 *$", line(table, "选取的阻值(5%):"));
                // The key-number row includes a column for no key pressed.
                Assert.Contains("无按下", line(table, "按键位号:"));

                // With two keys R2 equals the pull-up. Each is nearer the lower standard value,
                // also where that lies in the decade below (9.1k for 9500, 9.76k for 9800).
                table = keypad_table(form, "radioButton_ADKEY_MODE_0", 2, "8300");
                Assert.Matches(@"^选取的阻值\(5%\): +8300\.00 +8200\.00 *$", line(table, "选取的阻值(5%):"));
                table = keypad_table(form, "radioButton_ADKEY_MODE_0", 2, "9500");
                // 9500 is 400 above 9.1k and 500 below 10k, so 9100 is chosen.
                Assert.Matches(@"^选取的阻值\(5%\): +9500\.00 +9100\.00 *$", line(table, "选取的阻值(5%):"));
                table = keypad_table(form, "radioButton_ADKEY_MODE_0", 2, "9600");
                Assert.Matches(@"^选取的阻值\(1%\): +9600\.00 +9530\.00 *$", line(table, "选取的阻值(1%):"));
                table = keypad_table(form, "radioButton_ADKEY_MODE_0", 2, "9800");
                // 9800 is 40 above 9.76k and 200 below 10k.
                Assert.Matches(@"^选取的阻值\(1%\): +9800\.00 +9760\.00 *$", line(table, "选取的阻值(1%):"));

                // A pull-up text that is not a plain number, here one with a unit suffix, returns
                // only the pull-up error text instead of a table.
                Assert.Equal("上拉电阻错误", keypad_table(form, "radioButton_ADKEY_MODE_0", 4, "10k"));
            }
        }

        [Fact]
        public void keypad_mode_1_gives_each_key_its_resistor()
        {
            using (Form1 form = open("tabPage_adkey"))
            {
                string table = keypad_table(form, "radioButton_ADKEY_MODE_1", 4, "10000");
                // Mode 1 with 4 keys: each key's resistor R gives R / (R + 10000) of 0.75, 0.5,
                // 0.25 and 0, hence 30000, 10000, 3333.33 and 0. The pull-up leads the row, and no
                // press reads 1.
                Assert.Matches(@"^最佳计算阻值: +10000\.00 +30000\.00 +10000\.00 +3333\.33 +0\.00 *$", line(table, "最佳计算阻值:"));
                // Actual ratios are shown to four places; the third falls just short of 0.25 once
                // its resistor is rounded to a 1% value.
                Assert.Matches(@"^实际ADC占比\(1%\): +0\.7500 +0\.5000 +0\.2492 +0\.0000 +1\.0000 *$", line(table, "实际ADC占比(1%):"));

                // 9000 lies nearer 9.1k than 10k: the last entry of each standard series must be reachable.
                table = keypad_table(form, "radioButton_ADKEY_MODE_1", 2, "9000");
                // 9000 is 100 from 9.1k and 1000 from 10k; the trailing 0.00 is the last key's
                // zero resistor.
                Assert.Matches(@"^选取的阻值\(5%\): +9000\.00 +9100\.00 +0\.00 *$", line(table, "选取的阻值(5%):"));
                table = keypad_table(form, "radioButton_ADKEY_MODE_1", 2, "9700");
                Assert.Matches(@"^选取的阻值\(1%\): +9700\.00 +9760\.00 +0\.00 *$", line(table, "选取的阻值(1%):"));
                // Nearer the lower value: 8.2k, 9.53k, and across the decade's end 9.1k and 9.76k, not the leading 0.
                table = keypad_table(form, "radioButton_ADKEY_MODE_1", 2, "8300");
                Assert.Matches(@"^选取的阻值\(5%\): +8300\.00 +8200\.00 +0\.00 *$", line(table, "选取的阻值(5%):"));
                table = keypad_table(form, "radioButton_ADKEY_MODE_1", 2, "9600");
                // 9600 is 70 above 9.53k and 160 below 9.76k.
                Assert.Matches(@"^选取的阻值\(1%\): +9600\.00 +9530\.00 +0\.00 *$", line(table, "选取的阻值(1%):"));
                table = keypad_table(form, "radioButton_ADKEY_MODE_1", 2, "9500");
                Assert.Matches(@"^选取的阻值\(5%\): +9500\.00 +9100\.00 +0\.00 *$", line(table, "选取的阻值(5%):"));
                table = keypad_table(form, "radioButton_ADKEY_MODE_1", 2, "9800");
                Assert.Matches(@"^选取的阻值\(1%\): +9800\.00 +9760\.00 +0\.00 *$", line(table, "选取的阻值(1%):"));
            }
        }

        [Fact]
        public void segment_table_follows_segments_pins_type_and_language()
        {
            using (Form1 form = open("seg_tabPage"))
            {
                TextBox value = find<TextBox>(form, "textBox_seg_curValue");
                TextBox table = find<TextBox>(form, "textBox_seg_res");
                // The default table lights segments a to f on bits 0 to 5 for '0', giving 0x3F.
                Assert.Contains("    0x3F,  //[0]  '0'", table.Text);

                find<Button>(form, "button_sega").PerformClick();
                // By default segment a alone maps to bit 0.
                Assert.Equal("0x01", value.Text);

                find<ComboBox>(form, "comboBox_seg_p3").SelectedIndex = 0;   // a on P3 takes it off P0
                // P0 falls to index 8, and its label stays red until P0 holds a segment again.
                Assert.Equal(8, find<ComboBox>(form, "comboBox_seg_p0").SelectedIndex);
                Assert.Equal(Color.Red, find<Label>(form, "label_seg_p0").ForeColor);
                find<ComboBox>(form, "comboBox_seg_p0").SelectedIndex = 3;   // d on P0: a and d swapped
                Assert.Equal(SystemColors.ControlText, find<Label>(form, "label_seg_p0").ForeColor);
                // With d on P0 and a on P3, a alone now reads bit 3, 0x08.
                Assert.Equal("0x08", value.Text);

                find<RadioButton>(form, "radioButton_seg_A").Checked = true;
                // The other display type inverts every bit: ~0x08 = 0xF7.
                Assert.Equal("0xF7", value.Text);

                find<RadioButton>(form, "radioButton_Alangauge").Checked = true;
                // Assembly form writes the byte in hex with a leading 0 and a trailing H.
                Assert.Equal("0F7H", value.Text);
                // '7' lights a, b and c, now on bits 3, 1 and 2: 0x0E, inverted to 0xF1.
                Assert.Contains("    DB  0F1H  ;[7]  '7'", table.Text);   // a b c with a on P3, inverted

                find<Button>(form, "button_seg_pin_rec").PerformClick();
                // The reset button restores the default pin map; the expected 0x01, uninverted and
                // in C form, shows the type and language were restored as well.
                Assert.Equal("0x01", value.Text);
                Assert.Contains("[P7:P0] => [pgfedcba]", table.Text);
            }
        }

        [Fact]
        public void boost_preview_and_inductor_check()
        {
            using (Form1 form = open("tabPage_DCDC_cal"))
            {
                TextBox text = find<TextBox>(form, "textBox_boost1_cal");
                find<NumericUpDown>(form, "numericUpDown_boost_sel_vin").Value = 5;
                find<NumericUpDown>(form, "numericUpDown_boost_sel_vout").Value = 12;
                find<NumericUpDown>(form, "numericUpDown_boost_sel_vd").Value = 0.5m;
                find<NumericUpDown>(form, "numericUpDown_boost_sel_iout").Value = 1;
                find<NumericUpDown>(form, "numericUpDown_boost_sel_frkhz").Value = 100;
                find<NumericUpDown>(form, "numericUpDown_boost_sel_nil").Value = 0.3m;
                find<Button>(form, "button_boost_test").PerformClick();
                // Duty (12 + 0.5 − 5) / (12 + 0.5) = 0.6; input current 1 / (1 − 0.6) = 2.5 A;
                // ripple 0.3 × 2.5 = 0.75 A; L = 5 × 0.6 / (100 kHz × 0.75 A) = 40 µH.
                Assert.Contains("预选电感的电感量  :40.000uH", text.Text);
                Assert.Contains("预选电感纹波占比  :0.300", text.Text);

                find<NumericUpDown>(form, "numericUpDown_IMAX_inductor").Value = 3;
                find<NumericUpDown>(form, "numericUpDown_L_inductor").Value = 40;
                Assert.Contains("正常升压解算", text.Text);
                Assert.Contains("PWM占空比      = 60.000%", text.Text);
                // Peak current 2.5 + 0.75 / 2 = 2.875 A is under the 3 A rating but close to it,
                // so the near-saturation note appears.
                Assert.Contains("电感最大电流   = 2.875A (电感接近饱和, 但可用)", text.Text);

                // At 0.1 A with 10 µH the test expects the low-load branch and a 5% duty.
                find<NumericUpDown>(form, "numericUpDown_boost_sel_iout").Value = 0.1m;
                find<NumericUpDown>(form, "numericUpDown_L_inductor").Value = 10;
                Assert.Contains("低负载解算", text.Text);
                Assert.Contains("PWM占空比      = 5.000%", text.Text);
            }
        }

        [Fact]
        public void inductor_preset_fills_inductance_and_current()
        {
            using (Form1 form = open())
            {
                ComboBox preset = find<ComboBox>(form, "comboBox_boost_inductor");
                preset.SelectedIndex = 1;
                // The preset text splits on '-': the second field carries the inductance with uH
                // and the third the current with A. Both must be copied into the two number boxes.
                string[] parts = preset.Text.Split('-');
                Assert.Equal(decimal.Parse(parts[1].Replace("uH", "")), find<NumericUpDown>(form, "numericUpDown_L_inductor").Value);
                Assert.Equal(decimal.Parse(parts[2].Replace("A", "")), find<NumericUpDown>(form, "numericUpDown_IMAX_inductor").Value);
            }
        }

        [Fact]
        public void settings_dialog_saves_a_cleared_tab_and_the_next_start_hides_it()
        {
            // Start from defaults, since stored settings outlive each test's form.
            Settings1.Default.Reset();
            using (Form_Setting setting = new Form_Setting())
            {
                setting.Show();
                find<CheckBox>(setting, "checkBox_seg_VisEn").Checked = false;
                // Closing the dialog must save, because Reload below reads the stored value.
                setting.Close();
            }
            Settings1.Default.Reload();
            Assert.False(Settings1.Default.Tabc_seg_visable);
            using (Form1 form = open("hex_tabPage", false))
            {
                TabControl tabs = find<TabControl>(form, "tabControl1");
                Assert.Null(tabs.TabPages["seg_tabPage"]);
                // AutoKeyMouse has no flag in Settings1, yet it must be absent as well.
                Assert.Null(tabs.TabPages["AutoKeyMouse"]);
                Assert.NotNull(tabs.TabPages["tabPage_DCDC_cal"]);

                // Ticked again in the dialog: the page comes back without a restart.
                Settings1.Default.Tabc_seg_visable = true;
                // update_tabc, called by name, applies the flags again to the open form.
                call(form, "update_tabc");
                Assert.NotNull(tabs.TabPages["seg_tabPage"]);
            }
            // Restore defaults so later tests do not inherit the hidden tab.
            Settings1.Default.Reset();
        }

        [Fact]
        public void on_top_boxes_are_kept_in_step()
        {
            using (Form1 form = open())
            {
                find<CheckBox>(form, "checkBox_ontop_boost").Checked = true;
                Assert.True(form.TopMost);
                // Ticking any one of the four on-top boxes ticks the others and sets TopMost;
                // clearing one clears them all.
                foreach (string name in new[] { "checkBox_onTop", "checkBox_ad_ontop", "checkBox_seg_ontop" })
                {
                    Assert.True(find<CheckBox>(form, name).Checked);
                }
                find<CheckBox>(form, "checkBox_seg_ontop").Checked = false;
                Assert.False(form.TopMost);
                Assert.False(find<CheckBox>(form, "checkBox_ontop_boost").Checked);
            }
        }

        [Fact]
        public void window_size_follows_the_tab()
        {
            using (Form1 form = open())
            {
                TabControl tabs = find<TabControl>(form, "tabControl1");
                // Each tab sets its own window size, and switching tabs resizes the window at
                // once.
                Assert.Equal(new Size(400, 230), form.Size);
                tabs.SelectedTab = tabs.TabPages["tabPage_adkey"];
                Assert.Equal(new Size(1024, 620), form.Size);
                tabs.SelectedTab = tabs.TabPages["tabPage_other"];
                Assert.Equal(new Size(400, 200), form.Size);
            }
        }

        [Fact]
        public void converter_reads_binary_hex_and_decimal()
        {
            using (Form1 form = open())
            {
                TextBox input = find<TextBox>(form, "textBox_conv");
                TextBox hex = find<TextBox>(form, "textBox_conv_hex");
                TextBox dec = find<TextBox>(form, "textBox_conv_dec");
                TextBox bin = find<TextBox>(form, "textBox_conv_bin");

                input.Text = "0x789AbC";
                // A 0x prefix reads hex in either letter case; hex output is upper case, and
                // binary has no leading zeros.
                Assert.Equal(new[] { "0x789ABC", "7903932", "0b11110001001101010111100" }, new[] { hex.Text, dec.Text, bin.Text });
                input.Text = "0B101011";
                // The prefix letter may be upper case too: 0B101011 = 32 + 8 + 2 + 1 = 43 = 0x2B.
                Assert.Equal(new[] { "0x2B", "43", "0b101011" }, new[] { hex.Text, dec.Text, bin.Text });
                input.Text = "123456";
                // No prefix means decimal.
                Assert.Equal(new[] { "0x1E240", "123456", "0b11110001001000000" }, new[] { hex.Text, dec.Text, bin.Text });

                // A bare prefix, a digit outside the base, a stray letter and a minus sign each
                // clear all three outputs.
                foreach (string bad in new[] { "0x", "0b102", "12z", "-5" })
                {
                    input.Text = bad;
                    Assert.Equal(new[] { "", "", "" }, new[] { hex.Text, dec.Text, bin.Text });
                }
            }
        }

        [Fact]
        public void inputs_are_kept_across_a_restart()
        {
            using (Form1 form = open())
            {
                find<TextBox>(form, "textBox_conv").Text = "0x1F";
                find<NumericUpDown>(form, "VIN_numericUpDown").Value = 7.5m;
                find<NumericUpDown>(form, "R2_numericUpDown").Value = 4700;
                find<ComboBox>(form, "adc_bit_comboBox").SelectedIndex = 4;
                find<RadioButton>(form, "radioButton_ADKEY_MODE_1").Checked = true;
                find<TextBox>(form, "textBox_adkey_resault").Text = "上次的结果";
                find<CheckBox>(form, "checkBox_onTop").Checked = true;
                // Closing the form stores the inputs; Reload then reads them back as a new start
                // would.
                form.Close();
            }
            Settings1.Default.Reload();
            using (Form1 form = open("hex_tabPage", false))
            {
                Assert.Equal("0x1F", find<TextBox>(form, "textBox_conv").Text);
                // The restored input is converted again at start: 0x1F = 31.
                Assert.Equal("31", find<TextBox>(form, "textBox_conv_dec").Text);
                Assert.Equal(7.5m, find<NumericUpDown>(form, "VIN_numericUpDown").Value);
                Assert.Equal(4700, find<NumericUpDown>(form, "R2_numericUpDown").Value);
                Assert.Equal(4, find<ComboBox>(form, "adc_bit_comboBox").SelectedIndex);
                Assert.True(find<RadioButton>(form, "radioButton_ADKEY_MODE_1").Checked);
                Assert.Equal("上次的结果", find<TextBox>(form, "textBox_adkey_resault").Text);
                Assert.True(form.TopMost);
            }
            // Reset so later tests start from defaults.
            Settings1.Default.Reset();
        }
    }
}
