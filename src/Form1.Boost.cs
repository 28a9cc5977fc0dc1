/*
 * Event handlers for a form that combines a seg pin mapper, a hex input box and a boost converter
 * calculator, plus window handling shared across tabs. The seg pin combo boxes keep each chosen
 * index unique by pushing any clash to index 8, then rerun the shared seg refresh calls; the seg
 * radio buttons rerun the same calls. Boost inputs are read fresh from the numeric boxes on every
 * change by update_boost_cal_note, while the ripple-ratio box and test button drive
 * update_boost_preview_note; both rewrite textBox_boost1_cal, so the last one to run wins. Four
 * on-top check boxes all route through update_ontop_checkbox, which keeps them and the form's
 * TopMost in step.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using MySql.Data.MySqlClient;

namespace HEX_Converter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Keeps p3's newly chosen index unique among the pins: every other box holding the same
        /// index is moved to index 8. Setting SelectedIndex on another box raises that box's
        /// SelectedIndexChanged, so its own handler can run mid-way. Example: p3 picks 2 while p5
        /// holds 2, so p5 becomes 8 and p3 keeps 2. If p3 itself picks 8, the matching boxes are
        /// already 8 and nothing changes.
        /// </summary>
        private void comboBox_seg_p3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_seg_p7.SelectedIndex == comboBox_seg_p3.SelectedIndex) { comboBox_seg_p7.SelectedIndex = 8; }
            if (comboBox_seg_p6.SelectedIndex == comboBox_seg_p3.SelectedIndex) { comboBox_seg_p6.SelectedIndex = 8; }
            if (comboBox_seg_p5.SelectedIndex == comboBox_seg_p3.SelectedIndex) { comboBox_seg_p5.SelectedIndex = 8; }
            if (comboBox_seg_p4.SelectedIndex == comboBox_seg_p3.SelectedIndex) { comboBox_seg_p4.SelectedIndex = 8; }
            if (comboBox_seg_p2.SelectedIndex == comboBox_seg_p3.SelectedIndex) { comboBox_seg_p2.SelectedIndex = 8; }
            if (comboBox_seg_p1.SelectedIndex == comboBox_seg_p3.SelectedIndex) { comboBox_seg_p1.SelectedIndex = 8; }
            if (comboBox_seg_p0.SelectedIndex == comboBox_seg_p3.SelectedIndex) { comboBox_seg_p0.SelectedIndex = 8; }
            // The three refresh calls come after all clashes are cleared, so they see the final
            // assignment of every pin.
            check_seg_pin();
            update_seg_curValue();
            update_seg_restestbox();
        }
        /// <summary>
        /// Same clash rule as the p3 handler, applied to p2's new index against the other seven
        /// boxes.
        /// </summary>
        private void comboBox_seg_p2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_seg_p7.SelectedIndex == comboBox_seg_p2.SelectedIndex) { comboBox_seg_p7.SelectedIndex = 8; }
            if (comboBox_seg_p6.SelectedIndex == comboBox_seg_p2.SelectedIndex) { comboBox_seg_p6.SelectedIndex = 8; }
            if (comboBox_seg_p5.SelectedIndex == comboBox_seg_p2.SelectedIndex) { comboBox_seg_p5.SelectedIndex = 8; }
            if (comboBox_seg_p4.SelectedIndex == comboBox_seg_p2.SelectedIndex) { comboBox_seg_p4.SelectedIndex = 8; }
            if (comboBox_seg_p3.SelectedIndex == comboBox_seg_p2.SelectedIndex) { comboBox_seg_p3.SelectedIndex = 8; }
            if (comboBox_seg_p1.SelectedIndex == comboBox_seg_p2.SelectedIndex) { comboBox_seg_p1.SelectedIndex = 8; }
            if (comboBox_seg_p0.SelectedIndex == comboBox_seg_p2.SelectedIndex) { comboBox_seg_p0.SelectedIndex = 8; }
            check_seg_pin();
            update_seg_curValue();
            update_seg_restestbox();
        }
        /// <summary>
        /// Same clash rule, applied to p1's new index against the other seven boxes.
        /// </summary>
        private void comboBox_seg_p1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_seg_p7.SelectedIndex == comboBox_seg_p1.SelectedIndex) { comboBox_seg_p7.SelectedIndex = 8; }
            if (comboBox_seg_p6.SelectedIndex == comboBox_seg_p1.SelectedIndex) { comboBox_seg_p6.SelectedIndex = 8; }
            if (comboBox_seg_p5.SelectedIndex == comboBox_seg_p1.SelectedIndex) { comboBox_seg_p5.SelectedIndex = 8; }
            if (comboBox_seg_p4.SelectedIndex == comboBox_seg_p1.SelectedIndex) { comboBox_seg_p4.SelectedIndex = 8; }
            if (comboBox_seg_p3.SelectedIndex == comboBox_seg_p1.SelectedIndex) { comboBox_seg_p3.SelectedIndex = 8; }
            if (comboBox_seg_p2.SelectedIndex == comboBox_seg_p1.SelectedIndex) { comboBox_seg_p2.SelectedIndex = 8; }
            if (comboBox_seg_p0.SelectedIndex == comboBox_seg_p1.SelectedIndex) { comboBox_seg_p0.SelectedIndex = 8; }
            check_seg_pin();
            update_seg_curValue();
            update_seg_restestbox();
        }
        /// <summary>
        /// Same clash rule, applied to p0's new index against the other seven boxes.
        /// </summary>
        private void comboBox_seg_p0_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_seg_p7.SelectedIndex == comboBox_seg_p0.SelectedIndex) { comboBox_seg_p7.SelectedIndex = 8; }
            if (comboBox_seg_p6.SelectedIndex == comboBox_seg_p0.SelectedIndex) { comboBox_seg_p6.SelectedIndex = 8; }
            if (comboBox_seg_p5.SelectedIndex == comboBox_seg_p0.SelectedIndex) { comboBox_seg_p5.SelectedIndex = 8; }
            if (comboBox_seg_p4.SelectedIndex == comboBox_seg_p0.SelectedIndex) { comboBox_seg_p4.SelectedIndex = 8; }
            if (comboBox_seg_p3.SelectedIndex == comboBox_seg_p0.SelectedIndex) { comboBox_seg_p3.SelectedIndex = 8; }
            if (comboBox_seg_p2.SelectedIndex == comboBox_seg_p0.SelectedIndex) { comboBox_seg_p2.SelectedIndex = 8; }
            if (comboBox_seg_p1.SelectedIndex == comboBox_seg_p0.SelectedIndex) { comboBox_seg_p1.SelectedIndex = 8; }
            check_seg_pin();
            update_seg_curValue();
            update_seg_restestbox();
        }
        /// <summary>
        /// Shows or hides a tab page by name: true detaches the page from tabControl1, false
        /// attaches it back, found among all the pages the form was built with. Any exception,
        /// such as a name not found, is swallowed, so a call never stops the caller.
        /// </summary>
        private void hide_tabcontrol1_tabpage(String TabPagesname, bool value)
        {
            try
            {
                if (value == false)
                {
                    // Pages are looked up in tabpages_all because a detached page is no longer in
                    // tabControl1.TabPages. First throws when no name matches, and the catch below
                    // absorbs it. Re-attaching through Parent adds the page at the end of the tab
                    // strip, so its position can differ from where it was before.
                    tabpages_all.First(page => page.Name == TabPagesname).Parent = this.tabControl1;
                }
                else
                {
                    // The TabPages string indexer yields null for an unknown name, so the Parent
                    // assignment then throws and the catch absorbs it.
                    this.tabControl1.TabPages[TabPagesname].Parent = null;
                }
            }
            catch { }
        }

        private void button_setting_Click(object sender, EventArgs e)
        {
            var Setting_form = new Form_Setting();
            // TopMost is switched off while the modal dialog is open so that the dialog is not
            // held behind this form, then put back to its earlier value afterwards.
            bool topmost = TopMost;
            TopMost = false;
            Setting_form.ShowDialog();
            // update_tabc runs once the dialog has closed, so it sees whatever the settings form
            // changed.
            update_tabc();
            TopMost = topmost;
            // The prompt asks whether to restart now. A Yes answer shuts this instance down, saves
            // Settings1 and launches the executable this assembly was loaded from; a No answer
            // leaves the settings unsaved by this handler.
            if (MessageBox.Show("设置需要重启生效，是否马上重启?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Windows.Forms.Application.Exit();
                Settings1.Default.Save();
                System.Diagnostics.Process.Start(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }
        }

        /// <summary>
        /// The six radio handlers below all run the same refresh. Switching between two buttons in
        /// a group raises CheckedChanged on both of them, so each switch refreshes twice.
        /// </summary>
        private void radioButton_reg_Clangauge_CheckedChanged(object sender, EventArgs e)
        {
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void radioButton_Alangauge_CheckedChanged(object sender, EventArgs e)
        {
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void radioButton_noDP_CheckedChanged(object sender, EventArgs e)
        {
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void radioButton_withDP_CheckedChanged(object sender, EventArgs e)
        {
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void radioButton_seg_A_CheckedChanged(object sender, EventArgs e)
        {
            update_seg_curValue();
            update_seg_restestbox();
        }

        private void radioButton_seg_C_CheckedChanged(object sender, EventArgs e)
        {
            update_seg_curValue();
            update_seg_restestbox();
        }

        /// <summary>
        /// The lite/full choice feeds only update_seg_restestbox, so update_seg_curValue is not
        /// rerun here.
        /// </summary>
        private void radioButton_seg_lite_res_CheckedChanged(object sender, EventArgs e)
        {
            update_seg_restestbox();
        }

        private void radioButton_seg_full_res_CheckedChanged(object sender, EventArgs e)
        {
            update_seg_restestbox();
        }

        /// <summary>
        /// Restores the default mapping, pin n to index n. Each assignment can fire the clash
        /// handler and push an earlier box to 8, but every box is then given its own distinct
        /// index, so the final state is the identity mapping. Checking a radio button clears the
        /// others in its group and fires their refresh handlers.
        /// </summary>
        private void button_seg_pin_rec_Click(object sender, EventArgs e)
        {
            comboBox_seg_p7.SelectedIndex = 7;
            comboBox_seg_p6.SelectedIndex = 6;
            comboBox_seg_p5.SelectedIndex = 5;
            comboBox_seg_p4.SelectedIndex = 4;
            comboBox_seg_p3.SelectedIndex = 3;
            comboBox_seg_p2.SelectedIndex = 2;
            comboBox_seg_p1.SelectedIndex = 1;
            comboBox_seg_p0.SelectedIndex = 0;
            radioButton_reg_Clangauge.Checked = true;
            radioButton_seg_C.Checked = true;
            radioButton_noDP.Checked = true;
            radioButton_seg_full_res.Checked = true;
        }

        /// <summary>
        /// Seeds the converter box with a prefix and moves the caret past it, so typing continues
        /// right after "0x".
        /// </summary>
        private void button_hex_0x_Click(object sender, EventArgs e)
        {
            textBox_conv.Text = "0x";
            textBox_conv.Focus();
            this.ActiveControl = textBox_conv;
            // Selecting a zero-length range at TextLength places the caret at the end rather than
            // selecting the text.
            this.textBox_conv.Select(textBox_conv.TextLength, 0);
        }

        /// <summary>
        /// Same as the 0x button, but seeds the "0b" prefix.
        /// </summary>
        private void button_hex_0b_Click(object sender, EventArgs e)
        {
            textBox_conv.Text = "0b";
            textBox_conv.Focus();
            this.ActiveControl = textBox_conv;
            this.textBox_conv.Select(textBox_conv.TextLength, 0);
        }

        /// <summary>
        /// Empties the converter box and leaves it focused for new input.
        /// </summary>
        private void button_hex_clear_Click(object sender, EventArgs e)
        {
            textBox_conv.Text = "";
            textBox_conv.Focus();
            this.ActiveControl = textBox_conv;
            this.textBox_conv.Select(textBox_conv.TextLength, 0);
        }

        /// <summary>
        /// Single place where the on-top state is set. CheckedChanged only fires when the value
        /// actually changes, so when one box's handler calls here and the other three are updated,
        /// their handlers call back once with the same value and the chain stops. Example: checking
        /// checkBox_onTop sets TopMost true, then the other three boxes fire once each and find
        /// nothing left to change.
        /// </summary>
        private void update_ontop_checkbox(bool value)
        {
            TopMost = value;

            this.checkBox_onTop.Checked = value;

            this.checkBox_ad_ontop.Checked = value;
            this.checkBox_seg_ontop.Checked = value;
            this.checkBox_ontop_boost.Checked = value;
        }
        /// <summary>
        /// The four on-top handlers differ only in which check box supplies the value.
        /// </summary>
        private void checkBox_onTop_CheckedChanged(object sender, EventArgs e)
        {
            update_ontop_checkbox(this.checkBox_onTop.Checked);
        }

        private void checkBox_ad_ontop_CheckedChanged(object sender, EventArgs e)
        {
            update_ontop_checkbox(this.checkBox_ad_ontop.Checked);
        }
        private void checkBox_seg_ontop_CheckedChanged(object sender, EventArgs e)
        {
            update_ontop_checkbox(this.checkBox_seg_ontop.Checked);
        }

        private void button_seg_copy_Click(object sender, EventArgs e)
        {
            // After copying, the button label switches to the "copied" text; the TextChanged
            // handler below resets it when the result text changes.
            Clipboard.SetText(textBox_seg_res.Text);
            this.button_seg_copy.Text = "已复制";
        }

        /// <summary>
        /// Any new result text resets the copy button to its plain "copy" label, so the "copied"
        /// label only appears until the next result.
        /// </summary>
        private void textBox_seg_res_TextChanged(object sender, EventArgs e)
        {
            this.button_seg_copy.Text = "复制";
        }

        /// <summary>
        /// Suggests inductor values for a boost stage from the ripple ratio nil. With D = 1 -
        /// vin/(vout+vd), the formula used is L = vin·D·(1-D)/(nil·fr·iout). The average inductor
        /// current is iout/(1-D), and the ripple is vin·D/(fr·L). Example: vin 5 V, vout 12 V, vd
        /// 0.5 V, iout 0.5 A, 100 kHz, nil 0.3 gives D 0.6, L 80 uH, average current 1.25 A, ripple
        /// 0.375 A and peak current 1.4375 A. The ripple/average ratio printed last comes back as
        /// nil, 0.3.
        /// </summary>
        private void update_boost_preview_note()
        {
            try
            {
                double vin   = (double)this.numericUpDown_boost_sel_vin.Value;
                double vout  = (double)this.numericUpDown_boost_sel_vout.Value;
                double vd    = (double)this.numericUpDown_boost_sel_vd.Value;
                double iout  = (double)this.numericUpDown_boost_sel_iout.Value;
                // The cast binds before the multiply, so a fractional kHz part is dropped before
                // the value is scaled to Hz. Example: 100.5 kHz becomes 100000 Hz.
                long fr     = (long)this.numericUpDown_boost_sel_frkhz.Value * 1000;
                double nil = (double)this.numericUpDown_boost_sel_nil.Value;  /*负载纹波系数*/

                double l_inductor_cal1 = vin / (nil * fr * iout) * (1 - vin / (vout + vd)) * (vin / (vout + vd));
                double il_avg_A = ((vout + vd) / vin) * iout;
                double il_ripple_A1 = (vin / (fr * l_inductor_cal1)) * (1 - (vin / (vout + vd)));
                double il_max_A1 = il_avg_A + il_ripple_A1 / 2;

                // Runs after the math but before any output, so an invalid voltage set only shows
                // the warning and leaves the text box as it was. Example: vin 12 V, vd 0.5 V, vout
                // 12 V stops here.
                if ((vin + vd) > vout)
                {
                    MessageBox.Show("Boost电路输入电压与二极管压降的和, 不能大于输出电压!", "提示");
                    return;
                }
                string text = "";
                text += "提示:" + System.Environment.NewLine +
                        "电感在相同封装下,电感量越大,工作纹波越小,但是工作电流小" + System.Environment.NewLine +
                        "电感在相同封装下,电感量越小,工作纹波越大,但是工作电流大, 需要更高的PWM频率来抑制纹波" + System.Environment.NewLine +
                        "但是PWM频率越大,MOS管越热" + System.Environment.NewLine +
                        "二极管只能用肖特基类型" + System.Environment.NewLine + System.Environment.NewLine;


                // The inductance falls as the ripple ratio rises, so the 0.4 value is the lower
                // bound and the 0.2 value the upper bound. With the 80 uH example inputs these
                // give 60 to 120 uH, and the 0.6 to 0.8 pair below gives 40 down to 30 uH.
                double l_inductor_cal_t0 = vin / (0.2 * fr * iout) * (1 - vin / (vout + vd)) * (vin / (vout + vd));
                double l_inductor_cal_t1 = vin / (0.4 * fr * iout) * (1 - vin / (vout + vd)) * (vin / (vout + vd));
                text += "电感纹波占比0.2~0.4更理想的选型, 可选:" + (l_inductor_cal_t1 * 1000000).ToString("f3") + "uH ~ " + (l_inductor_cal_t0 * 1000000).ToString("f3") + "uH" + System.Environment.NewLine;

                double l_inductor_cal_t2 = vin / (0.6 * fr * iout) * (1 - vin / (vout + vd)) * (vin / (vout + vd));
                double l_inductor_cal_t3 = vin / (0.8 * fr * iout) * (1 - vin / (vout + vd)) * (vin / (vout + vd));
                text += "电感纹波占比0.6~0.8更极限的选型, 可选:" + (l_inductor_cal_t3 * 1000000).ToString("f3") + "uH ~ " + (l_inductor_cal_t2 * 1000000).ToString("f3") + "uH" + System.Environment.NewLine;


                text += System.Environment.NewLine;
                // Values are stored in H and A, and are multiplied by 1e6 to print in uH with
                // three decimals.
                text += "预选电感的电感量  :" + (l_inductor_cal1 * 1000000).ToString("f3") + "uH" + System.Environment.NewLine;
                text += "预选电感平均电流  :" + il_avg_A.ToString("f3") + "A" + System.Environment.NewLine;
                text += "预选计电感最大电流:" + il_max_A1.ToString("f3") + "A" + System.Environment.NewLine;
                text += "预选电感纹波电流  :" + il_ripple_A1.ToString("f3") + "A" + System.Environment.NewLine;
                text += "预选电感纹波占比  :" + (il_ripple_A1 / il_avg_A).ToString("f3") + System.Environment.NewLine;


                textBox_boost1_cal.Text = text;
                // The search range is widened to span ratio 0.8 (t1, the low end) to ratio 0.2
                // (t0, the high end); with the example inputs this is 30 to 120 uH.
                l_inductor_cal_t0 = vin / (0.2 * fr * iout) * (1 - vin / (vout + vd)) * (vin / (vout + vd));
                l_inductor_cal_t1 = vin / (0.8 * fr * iout) * (1 - vin / (vout + vd)) * (vin / (vout + vd));
                // The 24 mantissas of the E24 preferred-number series within one decade, which
                // base_rate scales to the decade being searched.
                double[] l_v_list = {1, 1.1, 1.2, 1.3, 1.5, 1.6, 1.8, 2, 2.2, 2.4, 2.7, 3, 3.3, 3.6, 3.9,4.3,4.7, 5.1, 5.6,6.2,6.8, 7.5, 8.2, 9.1 };
                
                int i = 0;
                double base_rate = 999;
                String l_list = "";
                // When both bounds are under 1 uH, base_rate drops by tenfold steps until it is no
                // larger than the low bound. Example: a low bound of 0.05 uH stops at 0.01.
                if ((l_inductor_cal_t1 * 1000000 < 1) && (l_inductor_cal_t0 * 1000000 < 1))
                {
                    base_rate = 1;
                    while (base_rate * 1 > (l_inductor_cal_t1 * 1000000))
                    {
                        base_rate *= 0.1;
                    }
                }
                else if ((l_inductor_cal_t1 * 1000000 > 9.1) && (l_inductor_cal_t0 * 1000000 > 9.1))
                {
                    base_rate = 1;
                    while (base_rate * 9.1 < (l_inductor_cal_t0 * 1000000))
                    {
                        base_rate *= 10;
                    }
                }
                else
                    base_rate = 1;

                // Only values inside [t1, t0] in uH are collected.
                for (i = 0; i < l_v_list.Length; i++)
                {
                    // Comparisons are made in uH; each scaled E24 value inside the range is
                    // appended with a "uH" suffix and two spaces.
                    if (l_v_list[i] * base_rate >= l_inductor_cal_t1 * 1000000 && l_v_list[i] * base_rate <= l_inductor_cal_t0 * 1000000)
                    {
                        l_list += (l_v_list[i] * base_rate).ToString();
                        l_list += "uH  ";
                    }
                }
                

            }
            catch
            {

            }

        }

        /// <summary>
        /// Checks a chosen inductor against the operating point. It picks continuous conduction
        /// when ripple/average is at most 1, and the low-load power-balance model otherwise. Each
        /// current is then graded against the inductor's saturation rating from
        /// numericUpDown_IMAX_inductor. The whole text box is rebuilt on every call from the
        /// current control values.
        /// </summary>
        private void update_boost_cal_note()
        {
            try
            {
                String text = "";
                double vin = (double)this.numericUpDown_boost_sel_vin.Value;
                double vout = (double)this.numericUpDown_boost_sel_vout.Value;
                double vd = (double)this.numericUpDown_boost_sel_vd.Value;
                double iout = (double)this.numericUpDown_boost_sel_iout.Value;
                long fr = (long)this.numericUpDown_boost_sel_frkhz.Value * 1000;
                // The inductance box is in uH; the formulas below need H.
                double l_inductor = (double)this.numericUpDown_L_inductor.Value * 0.000001; /*电感值为uH级别,先*0.000001将单位化为H*/
                double il_avg_A = ((vout + vd) / vin) * iout;
                double il_ripple_A1 = (vin / (fr * l_inductor)) * (1 - (vin / (vout + vd)));

                double il_max_A1 = il_avg_A + il_ripple_A1 / 2;
                // This ratio chooses the branch. Example: with the 80 uH case at iout 0.5 A it is
                // 0.3, so the normal branch runs.
                double il_avg_ripple_percent = il_ripple_A1 / il_avg_A;
                text += "已知:" + System.Environment.NewLine +
                        "输入电压   = " + vin + "V " + System.Environment.NewLine +
                        "二极管压降 = " + vd + "V " + System.Environment.NewLine +
                        "输出电压   = " + vout + "V " + System.Environment.NewLine +
                        "输出电流   = " + iout + "A " + System.Environment.NewLine +
                        "PWM频率    = " + numericUpDown_boost_sel_frkhz.Value + "kHz" + System.Environment.NewLine;

                // A ratio of 1 or less means the current never falls to zero within a cycle, so
                // the continuous-conduction volt-second formulas hold.
                if (il_avg_ripple_percent <= 1)
                {
                    text += System.Environment.NewLine + "/*------正常升压解算------*/" + System.Environment.NewLine + System.Environment.NewLine;
                    // The printed duty is 1 - vin/(vout+vd) as a percentage; in the example this
                    // is 60.000%.
                    text += "解得:" + System.Environment.NewLine +
                            "PWM占空比      = " + ((1 - vin / (vout + vd)) * 100).ToString("f3") + "% " + System.Environment.NewLine +
                            "电感电流纹波比 = " + il_avg_ripple_percent.ToString("f3") + " ";
                    if (il_avg_ripple_percent > 1)
                        text += "(>1.5 属\"低负载\"情况, 该计算结果电压偏高, 计算结果不可用, 采用低负载恒功率算法)";
                    else if (il_avg_ripple_percent > 0.7)
                        text += "(>0.7 可能存在电压偏高的情况, 计算可能有偏差)";
                    else
                        text += "(电感纹波比较稳定)";

                    text += System.Environment.NewLine + "电感平均电流   = " + il_avg_A.ToString("f3") + "A";
                    // Average current is graded in three bands: above the rating, above 80% of it,
                    // or below that.
                    if (il_avg_A > (double)this.numericUpDown_IMAX_inductor.Value)
                        text += " (超过电感饱和电流, 计算结果不可用, 更换电感, 或提高PWM频率)";
                    else if (il_avg_A > (double)this.numericUpDown_IMAX_inductor.Value * 0.8)
                        text += " (接近电感饱和电流, 计算结果可能引起电压偏高)";
                    else
                        text += " (电感饱和电流余量充足)";

                    text += System.Environment.NewLine + "电感最大电流   = " + il_max_A1.ToString("f3") + "A";
                    // Peak current has four bands: above 120% of the rating, above the rating,
                    // above 80% of it, or below. Example: a rating of 1.5 A and a peak of 1.4375 A
                    // lands in the over-80% band, marked as near saturation but usable.
                    if (il_max_A1 > (double)this.numericUpDown_IMAX_inductor.Value)
                    {
                        if (il_max_A1 > (double)this.numericUpDown_IMAX_inductor.Value * 1.2)
                            text += " (超过电感饱和电流, 计算PWM输出结果不可用, 请更换电感, 或提高PWM频率)";
                        else
                            text += " (超过电感饱和电流, 计算PWM输出电压偏高, 处于极限, 建议更换电感, 或提高PWM频率)";
                    }     
                    else if (il_max_A1 > (double)this.numericUpDown_IMAX_inductor.Value * 0.8)
                        text += " (电感接近饱和, 但可用)";
                    else
                        text += " (电感饱和电流余量充足)";

                    text += System.Environment.NewLine;
                }
                else
                {
                    // In the low-load branch each cycle charges from zero and discharges to zero.
                    // The duty then follows from power balance: vin²·D/(L·fr) = (vout+vd)·iout.
                    // Example: vin 5 V, 12.5 V total output, iout 0.05 A, 80 uH, 100 kHz gives D =
                    // 0.625/3.125 = 0.2, or 20%.
                    double boost_rate_low_pfm = (vout + vd) * (iout) / (vin * vin / (l_inductor * fr));
                    // vin·D/(fr·L) is the peak current reached from zero, and the average is half
                    // of it. With the example this gives a peak of 0.125 A and an average of
                    // 0.0625 A.
                    il_avg_A = (vin * boost_rate_low_pfm * (1 / (double)fr) / l_inductor) / 2;
                    il_max_A1 = il_avg_A * 2;
                    // The ripple equals the peak here, so the ratio is fixed at 1 for display.
                    il_avg_ripple_percent = 1;

                    text += System.Environment.NewLine + "/*---------低负载解算--------*/" + System.Environment.NewLine + System.Environment.NewLine;
                    text += "解得:" + System.Environment.NewLine +
                       "PWM占空比      = " + (boost_rate_low_pfm * 100).ToString("f3") + "% " + System.Environment.NewLine +
                       "电感电流纹波比 = " + il_avg_ripple_percent.ToString("f3") + " ";
                    text += System.Environment.NewLine + "电感平均电流   = " + il_avg_A.ToString("f3") + "A";
                    // Uses the same saturation grading as the normal branch, applied to the
                    // low-load currents.
                    if (il_avg_A > (double)this.numericUpDown_IMAX_inductor.Value)
                        text += " (超过电感饱和电流, 计算结果不可用, 更换电感, 或提高PWM频率)";
                    else if (il_avg_A > (double)this.numericUpDown_IMAX_inductor.Value * 0.8)
                        text += " (接近电感饱和电流, 计算结果可能引起电压偏高)";
                    else
                        text += " (电感饱和电流余量充足)";

                    text += System.Environment.NewLine + "电感最大电流   = " + il_max_A1.ToString("f3") + "A";
                    if (il_max_A1 > (double)this.numericUpDown_IMAX_inductor.Value)
                    {
                        if (il_max_A1 > (double)this.numericUpDown_IMAX_inductor.Value * 1.2)
                            text += " (超过电感饱和电流, 计算PWM输出结果不可用, 请更换电感, 或提高PWM频率)";
                        else
                            text += " (超过电感饱和电流, 计算PWM输出电压偏高, 处于极限, 建议更换电感, 或提高PWM频率)";
                    }
                    else if (il_max_A1 > (double)this.numericUpDown_IMAX_inductor.Value * 0.8)
                        text += " (电感接近饱和, 但可用)";
                    else
                        text += " (电感饱和电流余量充足)";

                }
                // Only reached when nothing above threw; on an exception the catch keeps the
                // previous text.
                textBox_boost1_cal.Text = text;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Pulls the forward drop from the diode entry's text after its drop label and loads it
        /// into the vd box. Spaces are removed and case is normalized so "mv" and "MV" both become
        /// "mV". Example: a label followed by " 350 mv" yields "350mV", which gives 0.35 V. The
        /// catch sets 0.7 V when parsing fails or the value lies outside the box's range.
        /// </summary>
        private void comboBox_boost_test_diode_SelectedIndexChanged(object sender, EventArgs e)
        {
            String v = this.comboBox_boost_test_diode.Text;
            v = v.Replace(" ", "");
            v = v.Replace("M", "m");
            v = v.Replace("v", "V");
            decimal va;

            // If the label is missing, IndexOf returns -1 and the cut starts at index 2 of the
            // whole string.
            int mark = v.IndexOf("压降:") + ("压降:".Length);
            v = v.Substring(mark);
            mark = v.IndexOf("V");
            // The text is kept up to and including the first V. When no V is found, mark+1 is 0
            // and v becomes empty, so Parse fails and the 0.7 V fallback applies.
            v = v.Substring(0, mark+1);

            try
            {
                if (v.Contains("mV"))
                {
                    v = v.Replace("mV", "");
                    va = Decimal.Parse(v) / 1000;
                }
                else
                {
                    v = v.Replace("V", "");
                    va = Decimal.Parse(v);
                }
                // Setting Value raises the vd box's ValueChanged, which reruns
                // update_boost_cal_note.
                this.numericUpDown_boost_sel_vd.Value = va;
            }
            catch
            {
                this.numericUpDown_boost_sel_vd.Value = (decimal)0.7;
            }
        }

        /// <summary>
        /// Every boost input except nil reruns the check of the chosen inductor.
        /// </summary>
        private void numericUpDown_boost_sel_vin_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        private void numericUpDown_boost_sel_vout_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        private void numericUpDown_boost_sel_iout_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        private void numericUpDown_boost_sel_vd_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        private void numericUpDown_boost_sel_frkhz_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        /// <summary>
        /// Only the ripple ratio drives the suggestion text; the other inputs redraw the check text
        /// instead.
        /// </summary>
        private void numericUpDown_boost_sel_nil_ValueChanged(object sender, EventArgs e)
        {
            update_boost_preview_note();
        }

        private void numericUpDown_c_out_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        private void numericUpDown_L_inductor_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        /// <summary>
        /// Lets the user redraw the suggestion text after the check text has replaced it.
        /// </summary>
        private void button_boost_test_Click(object sender, EventArgs e)
        {
            update_boost_preview_note();
        }

        /// <summary>
        /// Fills the inductance and saturation-current boxes from the chosen entry. Splitting on
        /// 'u', 'A' and '-' means the second piece must be the uH value and the fourth the amps
        /// value. Example: "X-10uH-1.5A" splits to X, 10, H, 1.5 and an empty piece. The custom
        /// entry leaves both boxes as they are, and an entry with too few pieces throws inside the
        /// try and is ignored.
        /// </summary>
        private void comboBox_boost_inductor_SelectedIndexChanged(object sender, EventArgs e)
        {
            String vstr = this.comboBox_boost_inductor.Text;
            if (vstr != "自定义")
            {
                String[] list = vstr.Split(new Char[] { 'u', 'A', '-' });
                try
                {
                    this.numericUpDown_L_inductor.Text = list[1];
                    this.numericUpDown_IMAX_inductor.Text = list[3];
                }
                catch
                {

                }

            }
        }

        /// <summary>
        /// Second handlers for the vout and iout boxes; both rerun the same check as the first
        /// pair.
        /// </summary>
        private void numericUpDown_boost_sel_vout_ValueChanged_1(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        private void numericUpDown_boost_sel_iout_ValueChanged_1(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        /// <summary>
        /// A new saturation rating only changes the grading bands, but the whole text is rebuilt
        /// anyway.
        /// </summary>
        private void numericUpDown_IMAX_inductor_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        /// <summary>
        /// The capacitor and ESR boxes also rerun the check. update_boost_cal_note reads only the
        /// voltage, current, frequency and inductor values, so its output for these depends on
        /// those.
        /// </summary>
        private void numericUpDown_c_in_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        private void numericUpDown_c_in_esr_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        private void numericUpDown_c_out_esr_ValueChanged(object sender, EventArgs e)
        {
            update_boost_cal_note();
        }

        /// <summary>
        /// Hands a web address to the shell, which opens it with the default handler.
        /// </summary>
        private void button_boost_link_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://articles.example/boost-design");
        }

        /// <summary>
        /// Writes a plain-text derivation of the formulas used by update_boost_cal_note, replacing
        /// whatever the calculator box showed before. It covers the conduction-mode test, the
        /// volt-second solution, and the low-load power-balance solution.
        /// </summary>
        private void button_boost_show_Click(object sender, EventArgs e)
        {
            String text = "";
            double U_IN = (double)this.numericUpDown_boost_sel_vin.Value;
            double U_OUT = (double)this.numericUpDown_boost_sel_vout.Value;
            double U_D1 = (double)this.numericUpDown_boost_sel_vd.Value;
            double I_OUT = (double)this.numericUpDown_boost_sel_iout.Value;
            long FR = (long)this.numericUpDown_boost_sel_frkhz.Value * 1000;
            double L1 = (double)this.numericUpDown_L_inductor.Value * 0.000001;

            /*输出是I_L1电感平均输出电流, d_I_L1电感纹波电流, I_L1_MAX电感最大电流*/
            double I_L1 = ((U_OUT + U_D1) / U_IN) * I_OUT;
            // Same continuous-conduction expressions as in update_boost_cal_note, here with the
            // upper-case names used in the derivation text.
            double d_I_L1 = (U_IN / (FR * L1)) * (1 - (U_IN / (U_OUT + U_D1)));
            double I_L1_MAX = I_L1 + (d_I_L1 / 2);
            // DT is the ripple-to-average ratio that decides the branch in update_boost_cal_note.
            double DT = d_I_L1 / I_L1;

            text = "设已知:" + System.Environment.NewLine +
                    "U_IN输入电压(V)" + System.Environment.NewLine +
                    "U_OUT输出电压(V)" + System.Environment.NewLine +
                    "U_D1二极管压降(V)" + System.Environment.NewLine +
                    "I_OUT输出电流(A)" + System.Environment.NewLine +
                    "FR充放电频率(Hz)" + System.Environment.NewLine +
                    "L1电感量(H)" + System.Environment.NewLine + System.Environment.NewLine;
            // Describes the branch test: assume continuous conduction, then accept the assumption
            // only if the ripple does not exceed the average current.
            text += "/*---------1.1判断是否是\"低负载\"--------*/" + System.Environment.NewLine +
                    "假设:不是低负载的情况, 即假设电感每次充放电的电流都>0" + System.Environment.NewLine +
                    "可依据\"伏秒法则\"解得:" + System.Environment.NewLine +
                    "电感平均电流I_L1 = ((U_OUT + U_D1) / U_IN) * I_OUT;" + System.Environment.NewLine +
                    "电感纹波电流d_I_L1 = (U_IN / (FR * L1)) * (1 - (U_IN / (U_OUT + U_D1)))" + System.Environment.NewLine +
                    "若纹波电流<=平均电流, 则满足假设, 即属正常升压情况, 每次充放电的电流都>0, 使用\"2.1正常升压算法\"" + System.Environment.NewLine +
                    "若纹波电流>平均电流, 则不满足假设, 即属于低负载得情况, 每次充电都从0开始, 每次放电都放到0, 使用\"2.1低负载算法\"" + System.Environment.NewLine + System.Environment.NewLine;
            
            text += "/*---------2.1正常升压算法--------*/" + System.Environment.NewLine +
                    "因为:电感工作时电流始终>0 (正常升压状态)" + System.Environment.NewLine +
                    "依据:伏秒法则, 输入电压 * Ton = 输出总电压 * Toff" + System.Environment.NewLine + System.Environment.NewLine;
            
            text += "解得:" + System.Environment.NewLine +
                    "占空比dt = 1 - (U_IN / (U_OUT + U_D1)" + System.Environment.NewLine +
                    "电感平均电流 I_L1 = ((U_OUT + U_D1) / U_IN) * I_OUT" + System.Environment.NewLine +
                    "纹波电流 d_I_L1 = (U_IN / (FR * L1)) * (1 - (U_IN / (U_OUT + U_D1)))" + System.Environment.NewLine +
                    "电感最大电流 I_L1_MAX = I_L1 + (d_I_L1 / 2)" + System.Environment.NewLine + System.Environment.NewLine;
            // The low-load text states the same power balance that update_boost_cal_note solves
            // for the duty, peak and average currents.
            text += "/*---------2.2低负载算法--------*/"+ System.Environment.NewLine +
                    "因为:电感每次充电总从0电流开始充电,每次放电总是放到0 (低负载状态)" + System.Environment.NewLine +
                    "所以:输入电压对电感的功率 = 电感输出对外的功率" + System.Environment.NewLine +
                    "所以:(U_IN^2)/(FR*L1)*占空比 = (U_OUT+U_D1)*I_OUT" + System.Environment.NewLine + System.Environment.NewLine;
            text += "解得:" + System.Environment.NewLine +
                    "占空比dt = ((U_OUT+U_D1) * I_OUT * FR * L1) / (U_IN * U_IN)" + System.Environment.NewLine +
                    "电感最大电流 I_L1_MAX = U_IN * 占空比 * (1 /FR) / L1" + System.Environment.NewLine +
                    "纹波电流 d_I_L1 = I_L1_MAX" + System.Environment.NewLine +
                    "电感平均电流 I_L1 = I_L1_MAX / 2" + System.Environment.NewLine;


            textBox_boost1_cal.Text = text;
        }

        private void checkBox_ontop_boost_CheckedChanged(object sender, EventArgs e)
        {
            update_ontop_checkbox(this.checkBox_ontop_boost.Checked);
        }

        /// <summary>
        /// Show is modeless, so each click opens another independent picture window.
        /// </summary>
        private void button_boost_pcb_Click(object sender, EventArgs e)
        {
            var form_boost_pic = new Form_boost_pic();
            form_boost_pic.Show();
        }

        /// <summary>
        /// Releases the designer's components container when the form is disposed explicitly, then
        /// lets the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
