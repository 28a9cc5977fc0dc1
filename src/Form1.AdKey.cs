/*
 * Works out resistor values for reading several keys on one ADC pin through a pull-up, and writes
 * them as a padded text table into the result box. One click handler checks the pull-up text, then
 * follows the checked mode. Mode 0 reads each key as a chain sum over that sum plus the pull-up;
 * mode 1 reads it as one resistor per key over itself plus the pull-up. Each mode spaces ideal
 * readings evenly, solves for the resistances, snaps them to a 5% and a 1% list, recomputes the
 * readings, and scales every reading to 8, 10, 12 and 16-bit counts.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.OleDb;


namespace HEX_Converter
{
    public partial class Form1 : Form
    {
        #region ADKey计算函数

        /// <summary>
        /// Reads the key count from the numeric box and the pull-up from the combo box, builds the
        /// table for whichever mode button is checked, and puts it in the result box. With a valid
        /// pull-up and neither mode button checked, the handler ends without changing anything.
        /// </summary>
        private void button_adkey_cal_Click(object sender, EventArgs e)
        {
            // A pull-up that is not a number gives no table, only this note in the result box.
            decimal res_up_input;
            // TryParse and the later Convert.ToDecimal calls on the same text both parse with the
            // current culture, so text that passes here converts the same way further down, and
            // those calls do not throw on it.
            if (!decimal.TryParse(comboBox_adkey_upres.Text, out res_up_input))
            {
                textBox_adkey_resault.Text = "上拉电阻错误";
                return;
            }

            // Mode 0 chain layout: key index i reads the sum of chain entries 1 to i over that sum
            // plus entry 0, the pull-up. The first key has no chain entry before it and reads 0,
            // and each later key reads higher.
            if (radioButton_ADKEY_MODE_0.Checked)
            {
                #region MODE 0 分压比例完全平均
                int key_num;

                // res_up is a decimal so it can hold the parsed pull-up; it is cast to double
                // wherever it enters the arithmetic.
                decimal res_up;

                double[] ad_ratio_0_16;


                // The numeric box value is cast to int. This mode needs at least one key, because
                // entry 0 of the resistor array is written without a check.
                key_num = (int)numericUpDown_key_num.Value;  //获取按键个数；

                // A pull-up of 1 makes the first resistor pass give resistances as multiples of
                // the pull-up; res_up is overwritten with the typed value before the second pass.
                res_up = 1.0m;            //ADC上拉电阻值
                // Holds key_num + 1 ideal readings as fractions of full scale: the keys at indexes
                // 0 to key_num - 1 and the idle line at index key_num. For 4 keys these are 0,
                // 0.25, 0.5, 0.75 and 1.
                ad_ratio_0_16 = new double[key_num + 1];
                ad_ratio_0_16[0] = 0.0000;     //标准化ADC值，用于计算过程

                //计算标准化ADC值，也就是占比数据，这里是均分的
                for (int i = 1; i <= key_num; i++)
                {
                    // Each entry is the previous one plus 1/key_num, so neighbouring keys are
                    // equally spaced, and the idle entry is reached by the same sums rather than
                    // being set to 1.
                    ad_ratio_0_16[i] = ad_ratio_0_16[i - 1] + (1.0000 / key_num);
                }

                // Holds key_num relative resistances, one per key and none for the idle line.
                // Entry 0 is the pull-up, fixed at 1, and entry i is the chain resistor added for
                // key i.
                double[] res_k_ratio_0_16 = new double[key_num];          //实际电阻值比例
                // Entry 0 must be in place before the loop, because every later entry is solved
                // from the sum of all entries before it; that dependence also fixes the ascending
                // fill order.
                res_k_ratio_0_16[0] = (double)res_up;

                //计算实际电阻值比例
                for (int i = 1; i < key_num; i++)
                {
                    //获取到上面分压电阻的数值
                    double down = 0;
                    // down becomes the pull-up plus all earlier chain resistors. Solving reading =
                    // chain / (pull-up + chain) for the new resistor gives the formula below,
                    // where down - entry 0 is the earlier chain. For 4 keys: 0.25 / 0.75 = 0.3333;
                    // then down 1.3333 gives (0.6667 - 0.3333) / 0.5 = 0.6667; then down 2 gives
                    // (1.5 - 1) / 0.25 = 2.
                    for (int j = 0; j < i; j++)
                    {
                        down = down + res_k_ratio_0_16[j];
                    }

                    //计算实际电阻值
                    res_k_ratio_0_16[i] = (ad_ratio_0_16[i] * down - (down - res_k_ratio_0_16[0])) / (1 - ad_ratio_0_16[i]);
                }

                //计算8bit ADC输出值
                double[] ad_res_0_8 = new double[key_num + 1];
                // Index j is written on every outer pass with i >= j, always with the same value,
                // so the end result is reading x 255 for each index from 0 to key_num; 0.25
                // becomes 63.75. Counts stay doubles and are shown with two decimals, not rounded
                // to whole counts.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_0_8[j] = ad_ratio_0_16[j] * 255;
                    }
                }
                //计算10bit ADC输出值
                double[] ad_res_0_10 = new double[key_num + 1];
                // Same scaling by 1023, the top 10-bit count: 0.25 becomes 255.75 and the idle
                // entry becomes 1023.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_0_10[j] = ad_ratio_0_16[j] * 1023;
                    }
                }
                //计算12bit ADC输出值
                double[] ad_res_0_12 = new double[key_num + 1];
                // Scaling by 4095, the top 12-bit count: 0.5 becomes 2047.5.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_0_12[j] = ad_ratio_0_16[j] * 4095;
                    }
                }
                //计算16bit ADC输出值
                double[] ad_res_0_16 = new double[key_num + 1];
                // Scaling by 65535, the top 16-bit count: 0.75 becomes 49151.25.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_0_16[j] = ad_ratio_0_16[j] * 65535;
                    }
                }


                // Second pass of the same chain solve, now with the typed pull-up. Because the
                // formula scales with the resistances, each entry is the relative value times the
                // pull-up. Pull-up 10 with 4 keys gives 10, 3.333, 6.667 and about 20, in whatever
                // unit the pull-up was typed.
                double[] res_up_cal_1 = new double[key_num];                                      //平均值1%计算理论值
                // The text was checked to be a number at the top of the handler.
                res_up = Convert.ToDecimal(comboBox_adkey_upres.Text);
                // Entry 0 is the typed pull-up itself, and it is never snapped to a list value in
                // either standard row.
                res_up_cal_1[0] = (double)res_up;
                // This loop repeats the relative solve line for line and only entry 0 differs, so
                // the two rows stay in the fixed ratio of the pull-up.
                for (int i = 1; i < key_num; i++)
                {
                    double down = 0;
                    for (int j = 0; j < i; j++)
                    {
                        down = down + res_up_cal_1[j];
                    }

                    //计算阻值
                    res_up_cal_1[i] = (ad_ratio_0_16[i] * down - (down - res_up_cal_1[0])) / (1 - ad_ratio_0_16[i]);
                }

                // One decade of the 24 standard 5% values, ascending from 1 to 9.1; other decades
                // come from multiplying by 10, 100 and so on in the search. The search stops at
                // the first entry not below the target, so the list must stay in order. The last
                // index, 23, is written out in the wrap test and in the wrap branch, and both must
                // change with the list.
                double[] res_5_std_24 = { 1, 1.1, 1.2, 1.3, 1.5, 1.6, 1.8, 2.0, 2.2, 2.4, 2.7, 3.0, 3.3, 3.6, 3.9, 4.3, 4.7, 5.1, 5.6, 6.2, 6.8, 7.5, 8.2, 9.1 };          //5%电阻阻值24个
                // Holds key_num snapped values: entry 0 is the pull-up as typed, and entries 1
                // onward are the nearest 5% values to the computed chain resistors.
                double[] res_up_standard_5 = new double[key_num];                                 //平均值5%标准化阻值
                res_up_standard_5[0] = (double)Convert.ToDecimal(comboBox_adkey_upres.Text);

                //选取标准阻值
                for (int i = 1; i < key_num; i++)
                {
                    // pos walks the list and pows is the decade multiplier. The loop stops at the
                    // first pows x list[pos] that is not below the target, starting a new decade
                    // after the last entry. For 3.333 it stops at 3.6 (pos 13, pows 1); for 20 it
                    // runs through the first decade and stops at pos 7, pows 10, where 10 x 2.0
                    // equals it.
                    int pos = 0;
                    int pows = 1;
                    while (res_up_cal_1[i] > pows * res_5_std_24[pos])
                    {
                        pos++;
                        // pos > 23 means the index ran past the last of the 24 entries. pos
                        // restarts at 0 while pows grows tenfold, so the search covers 10 to 91,
                        // then 100 to 910, and so on.
                        if (pos > 23)
                        {
                            pos = 0;
                            pows = pows * 10;
                        }
                    }

                    // pos 0 at pows 1 means the computed value is at or below 1, so the first entry
                    // is taken directly: there is no smaller standard value to look at.
                    if (pos == 0 && pows == 1)
                    {
                        // Targets of 0 or below also end here, since the loop test fails at once,
                        // so 0.5 and 0 both become 1.
                        res_up_standard_5[i] = pows * res_5_std_24[pos];
                    }
                    else if (pos == 0)
                    {
                        // The search wrapped into the next decade, so the lower neighbour is the
                        // last entry of the decade below, pows / 10 * 9.1.
                        if (((pows * res_5_std_24[pos]) - res_up_cal_1[i]) > (res_up_cal_1[i] - pows / 10 * res_5_std_24[23]))
                        {
                            // For 9.5, the first decade ends at 9.1, so the loop stops at pos 0,
                            // pows 10 (value 10). Since 10 - 9.5 = 0.5 is more than 9.5 - 9.1 =
                            // 0.4, 9.1 is taken. pows is an int, so pows / 10 is integer division,
                            // exact here because pows is at least 10.
                            res_up_standard_5[i] = pows / 10 * res_5_std_24[23];
                        }
                        else
                        {
                            res_up_standard_5[i] = pows * res_5_std_24[pos];
                        }
                    }
                    else
                    {
                        // Keeps whichever of the entry found and the one before it is nearer;
                        // because the test is strict, a tie keeps the upper one. 3.333 lies 0.033
                        // above 3.3 and 0.267 below 3.6, so 3.3 is taken. 6.667 lies 0.467 above
                        // 6.2 and 0.133 below 6.8, so 6.8 is taken. 20 matches 20 exactly.
                        if (((pows * res_5_std_24[pos]) - res_up_cal_1[i]) > (res_up_cal_1[i] - pows * res_5_std_24[pos - 1]))
                        {
                            res_up_standard_5[i] = pows * res_5_std_24[pos - 1];
                        }
                        else
                        {
                            res_up_standard_5[i] = pows * res_5_std_24[pos];
                        }
                    }
                }



                // One decade of 114 values, ascending from 1 to 9.76. The search below needs that
                // order, and its last index, 113, is written out in the wrap test and the wrap
                // branch.
                double[] res_1_std_114 = { 1, 1.02, 1.05, 1.07, 1.10, 1.13, 1.15, 1.18, 1.20, 1.21, 1.24, 1.27, 1.30, 1.33, 1.37, 1.40, 1.43, 1.47, 1.50,
                    1.54, 1.58, 1.60, 1.62, 1.65, 1.69, 1.74, 1.78, 1.80, 1.82, 1.87, 1.91, 1.96, 2.0, 2.05, 2.10, 2.15, 2.20, 2.21, 2.26, 2.32, 2.37,
                    2.40, 2.43, 2.49, 2.55, 2.61, 2.67, 2.70, 2.74, 2.80, 2.87, 2.94, 3.0, 3.01, 3.09, 3.16, 3.24, 3.30, 3.32, 3.40, 3.48, 3.57, 3.6,
                    3.65, 3.74, 3.83, 3.90, 3.92, 4.02, 4.12, 4.22, 4.30, 4.32, 4.42, 4.53, 4.64, 4.70, 4.75, 4.87, 4.99, 5.10, 5.11, 5.23, 5.36, 5.49,
                    5.60, 5.62, 5.76, 5.90, 6.04, 6.19, 6.20, 6.34, 6.49, 6.65, 6.80, 6.81, 6.98, 7.15, 7.32, 7.50, 7.68, 7.87, 8.06, 8.20, 8.25, 8.45,
                    8.66, 8.87, 9.09, 9.10, 9.31, 9.53, 9.76 };

                // Same layout as the 5% row: entry 0 keeps the typed pull-up, and the rest are
                // snapped to this finer list.
                double[] res_up_standard_1 = new double[key_num];                                 //平均值1%标准化阻值
                res_up_standard_1[0] = (double)Convert.ToDecimal(comboBox_adkey_upres.Text);

                //选取标准阻值
                for (int i = 1; i < key_num; i++)
                {
                    int pos = 0;
                    int pows = 1;
                    // Same search and nearest-value choice as for the 5% list. With the finer
                    // steps, pull-up 10 and 4 keys give 3.32 (3.333 lies between 3.32 and 3.40),
                    // 6.65 (6.667 lies between 6.65 and 6.80) and 20.
                    while (res_up_cal_1[i] > pows * res_1_std_114[pos])
                    {
                        pos++;
                        if (pos > 113)
                        {
                            pos = 0;
                            pows = pows * 10;
                        }
                    }

                    if (pos == 0 && pows == 1)
                    {
                        res_up_standard_1[i] = pows * res_1_std_114[pos];
                    }
                    else if (pos == 0)
                    {
                        // Wrap case as in the 5% search, with entry 113, 9.76, as the top of the
                        // decade below. 9.8 stops at pos 0, pows 10; since 10 - 9.8 = 0.2 is more
                        // than 9.8 - 9.76 = 0.04, 9.76 is taken.
                        if (((pows * res_1_std_114[pos]) - res_up_cal_1[i]) > (res_up_cal_1[i] - pows / 10 * res_1_std_114[113]))
                        {
                            res_up_standard_1[i] = pows / 10 * res_1_std_114[113];
                        }
                        else
                        {
                            res_up_standard_1[i] = pows * res_1_std_114[pos];
                        }
                    }
                    else
                    {
                        // A target equal to a list value stops on that value and keeps it, since
                        // its distance up is 0.
                        if (((pows * res_1_std_114[pos]) - res_up_cal_1[i]) > (res_up_cal_1[i] - pows * res_1_std_114[pos - 1]))
                        {
                            res_up_standard_1[i] = pows * res_1_std_114[pos - 1];
                        }
                        else
                        {
                            res_up_standard_1[i] = pows * res_1_std_114[pos];
                        }
                    }
                }
                //实际计算电阻值占比
                double[] ad_ratio_cal_1 = new double[key_num + 1];
                // Readings the snapped 1% parts actually give. down is the pull-up plus the chain
                // up to key i, and the reading is the chain's share of it, the same relation the
                // solve used. Entry 0 keeps the default 0 for the first key, and the idle entry is
                // set to exactly 1.
                for (int i = 1; i < key_num; i++)
                {
                    double down = 0;
                    for (int j = 0; j <= i; j++)
                    {
                        down = down + res_up_standard_1[j];
                    }

                    // down includes entries 0 to i, one more than in the solve loop, because here
                    // the resistor of key i is already known.
                    ad_ratio_cal_1[i] = (down - res_up_standard_1[0]) / down;
                }
                // The idle entry is set directly, not computed, because the loop stops before
                // key_num.
                ad_ratio_cal_1[key_num] = 1.0000;

                double[] ad_ratio_cal_5 = new double[key_num + 1];
                // Same recomputation for the 5% parts. Pull-up 10 with 3.3, 6.8 and 20 gives 3.3 /
                // 13.3 = 0.2481, 10.1 / 20.1 = 0.5025 and 30.1 / 40.1 = 0.7506, against the ideal
                // 0.25, 0.5 and 0.75.
                for (int i = 1; i < key_num; i++)
                {
                    double down = 0;
                    for (int j = 0; j <= i; j++)
                    {
                        down = down + res_up_standard_5[j];
                    }

                    ad_ratio_cal_5[i] = (down - res_up_standard_5[0]) / down;
                }
                ad_ratio_cal_5[key_num] = 1.0000;

                //计算8bit ADC输出值
                double[] ad_res_cal_1_0_8 = new double[key_num + 1];
                // Counts for the 1% readings, filled the same way as the ideal counts. With 1%
                // parts 3.32, 6.65 and 20, the second key reads 3.32 / 13.32 = 0.2492, which is
                // 63.56 here.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_1_0_8[j] = ad_ratio_cal_1[j] * 255;
                    }
                }

                //计算10bit ADC输出值
                double[] ad_res_cal_1_0_10 = new double[key_num + 1];
                // 10-bit count of the same readings: 0.2492 x 1023 gives 254.98.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_1_0_10[j] = ad_ratio_cal_1[j] * 1023;
                    }
                }

                //计算12bit ADC输出值
                double[] ad_res_cal_1_0_12 = new double[key_num + 1];
                // 12-bit count: the idle entry of 1 gives 4095.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_1_0_12[j] = ad_ratio_cal_1[j] * 4095;
                    }
                }

                //计算16bit ADC输出值
                double[] ad_res_cal_1_0_16 = new double[key_num + 1];
                // 16-bit count: the first key's reading of 0 gives 0 at any resolution.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_1_0_16[j] = ad_ratio_cal_1[j] * 65535;
                    }
                }

                //5%实际ADC值计算

                //计算8bit ADC输出值
                double[] ad_res_cal_5_0_8 = new double[key_num + 1];
                // Counts for the 5% readings: 0.2481 x 255 gives 63.27, a little further from the
                // ideal 63.75 than the 1% value.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_5_0_8[j] = ad_ratio_cal_5[j] * 255;
                    }
                }

                //计算10bit ADC输出值
                double[] ad_res_cal_5_0_10 = new double[key_num + 1];
                // 10-bit: 0.5025 x 1023 gives 514.04.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_5_0_10[j] = ad_ratio_cal_5[j] * 1023;
                    }
                }

                //计算12bit ADC输出值
                double[] ad_res_cal_5_0_12 = new double[key_num + 1];
                // 12-bit: 0.7506 x 4095 gives 3073.80.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_5_0_12[j] = ad_ratio_cal_5[j] * 4095;
                    }
                }

                //计算16bit ADC输出值
                double[] ad_res_cal_5_0_16 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_5_0_16[j] = ad_ratio_cal_5[j] * 65535;
                    }
                }



                // Key labels SW1 to SWn go at indexes 0 to key_num - 1, and index key_num gets the
                // label shown over the idle column, whose readings are full scale.
                string[] keynum_num = new string[key_num + 1];
                for (int i = 0; i < key_num; i++)
                {
                    keynum_num[i] = "SW" + (i + 1).ToString();
                }
                keynum_num[key_num] = "无按下";

                // Resistor labels R1 to Rn go at indexes 0 to key_num - 1. R1 names the pull-up at
                // entry 0, and each later Rk names the chain resistor added for SWk, so they sit
                // in the same column. The slot at key_num stays empty; the resistor rows stop
                // before it and never read it.
                string[] res_num = new string[key_num + 1];
                for (int i = 0; i < key_num; i++)
                {
                    res_num[i] = "R" + (i + 1).ToString();
                }
                keynum_num[key_num] = "无按下";
                //对齐用的长度算法
                int[] datalen = new int[key_num + 1];
                // Per-column width: for each index, the longest text among that column's values,
                // in the formats measured here, and its labels. The loop stops before key_num, so
                // the idle column's width stays 0 and its cells get no trailing spaces.
                for (int i = 0; i < key_num; i++)
                {
                    // The width starts at the length of the 1% reading, and each following test
                    // only raises it, so the order of the tests does not change the result.
                    datalen[i] = ad_ratio_cal_1[i].ToString("f4").Length;
                    if (ad_ratio_cal_5[i].ToString("f4").Length > datalen[i])
                    {
                        datalen[i] = ad_ratio_cal_5[i].ToString("f4").Length;
                    }

                    if (ad_res_cal_1_0_8[i].ToString("f4").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_0_8[i].ToString("f4").Length;
                    }

                    if (ad_res_cal_1_0_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_0_10[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_1_0_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_0_10[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_1_0_12[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_0_12[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_1_0_16[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_0_16[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_5_0_8[i].ToString("f4").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_0_8[i].ToString("f4").Length;
                    }

                    if (ad_res_cal_5_0_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_0_10[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_5_0_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_0_10[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_5_0_12[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_0_12[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_5_0_16[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_0_16[i].ToString("f2").Length;
                    }

                    // Label lengths count too, so a short number under a longer label such as SW10
                    // still lines up.
                    if (keynum_num[i].Length > datalen[i])
                    {
                        datalen[i] = keynum_num[i].Length;
                    }

                    if (res_num[i].Length > datalen[i])
                    {
                        datalen[i] = res_num[i].Length;
                    }

                    // The relative resistances are measured with four decimals, as they are
                    // printed.
                    if (res_k_ratio_0_16[i].ToString("f4").Length > datalen[i])
                    {
                        datalen[i] = res_k_ratio_0_16[i].ToString("f4").Length;
                    }
                    if (res_up_standard_1[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = res_up_standard_1[i].ToString("f2").Length;
                    }
                    if (res_up_standard_5[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = res_up_standard_5[i].ToString("f2").Length;
                    }
                    if (res_up_cal_1[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = res_up_cal_1[i].ToString("f2").Length;
                    }

                    if (ad_ratio_0_16[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_ratio_0_16[i].ToString("f2").Length;
                    }
                    if (ad_res_0_8[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_0_8[i].ToString("f2").Length;
                    }
                    if (ad_res_0_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_0_10[i].ToString("f2").Length;
                    }
                    if (ad_res_0_12[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_0_12[i].ToString("f2").Length;
                    }
                    if (ad_res_0_16[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_0_16[i].ToString("f2").Length;
                    }
                }

                //-------------------------
                string calresault = "/*--------------理论计算部分-------------\r\n\r\n";             //用于输出展示的数据

                calresault = calresault + "电阻位号:         ";
                for (int i = 0; i < key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Each cell is two spaces, the text, then spaces up to the column width; R1 in
                    // a column 8 wide becomes two spaces, R1 and six spaces.
                    calresault = calresault + "  " + res_num[i];
                    if ((res_num[i]).Length < datalen[i])
                    {
                        // The pad count is the width minus the printed length; when nothing is
                        // missing the loop body does not run.
                        for (int j = datalen[i] - res_num[i].Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";


                calresault = calresault + "\r\n最佳阻值比例:     ";
                for (int i = 0; i < key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Relative resistances with four decimals; for 4 keys: 1.0000, 0.3333, 0.6667,
                    // 2.0000.
                    calresault = calresault + "  " + res_k_ratio_0_16[i].ToString("f4");
                    if ((res_k_ratio_0_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_k_ratio_0_16[i].ToString("f4").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }




                calresault = calresault + "\r\n最佳计算阻值:     ";
                for (int i = 0; i < key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Computed resistances for the typed pull-up before snapping, with two
                    // decimals: 10.00, 3.33, 6.67, 20.00 for pull-up 10.
                    calresault = calresault + "  " + res_up_cal_1[i].ToString("f2");
                    if ((res_up_cal_1[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_up_cal_1[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }

                calresault = calresault + "\r\n选取的阻值(1%):   ";
                for (int i = 0; i < key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // The 1% picks appear under the computed values they came from, column by
                    // column.
                    calresault = calresault + "  " + res_up_standard_1[i].ToString("f2");
                    if ((res_up_standard_1[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_up_standard_1[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }


                calresault = calresault + "\r\n选取的阻值(5%):   ";
                for (int i = 0; i < key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // The 5% picks, for example 10.00, 3.30, 6.80, 20.00 for pull-up 10 and 4
                    // keys.
                    calresault = calresault + "  " + res_up_standard_5[i].ToString("f2");
                    if ((res_up_cal_1[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_up_standard_5[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                calresault = calresault + "按键位号:         ";
                // From this row on, each row has key_num + 1 cells; the last one is for the idle
                // state.
                for (int i = 0; i <= key_num; i++)                                  //按键转换
                {
                    calresault = calresault + "  " + keynum_num[i];
                    if ((keynum_num[i]).Length < datalen[i])
                    {
                        for (int j = datalen[i] - keynum_num[i].Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n最佳ADC占比:      ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Ideal readings with two decimals: 0.00, 0.25, 0.50, 0.75, 1.00 for 4 keys.
                    calresault = calresault + "  " + ad_ratio_0_16[i].ToString("f2");
                    if ((ad_ratio_0_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_ratio_0_16[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";

                calresault = calresault + "最佳8位ADC值:     ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Ideal 8-bit counts: 0.00, 63.75, 127.50, 191.25, 255.00 for 4 keys.
                    calresault = calresault + "  " + ad_res_0_8[i].ToString("f2");
                    if ((ad_res_0_8[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_0_8[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "最佳10位ADC值:    ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Ideal 10-bit counts, 255.75 apart for 4 keys.
                    calresault = calresault + "  " + ad_res_0_10[i].ToString("f2");
                    if ((ad_res_0_10[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_0_10[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "最佳12位ADC值:    ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Ideal 12-bit counts, 1023.75 apart for 4 keys.
                    calresault = calresault + "  " + ad_res_0_12[i].ToString("f2");
                    if ((ad_res_0_12[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_0_12[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "最佳16位ADC值:    ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Ideal 16-bit counts, 16383.75 apart for 4 keys.
                    calresault = calresault + "  " + ad_res_0_16[i].ToString("f2");
                    if ((ad_res_0_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_0_16[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                #endregion
                calresault = calresault + "\r\n\r\n";
                // Second section: the readings the snapped parts produce, in the same column
                // layout, so each can be compared with the ideal value above it.
                calresault = calresault + "//--------------实际计算部分-------------\r\n\r\n";

                calresault = calresault + "按键位号:         ";
                for (int i = 0; i <= key_num; i++)                                  //按键转换
                {
                    // The key labels repeat here so this section can be read on its own.
                    calresault = calresault + "  " + keynum_num[i];
                    if ((keynum_num[i]).Length < datalen[i])
                    {
                        for (int j = datalen[i] - keynum_num[i].Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }

                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                calresault = calresault + "实际ADC占比(1%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Snapped-part readings with four decimals, the 1% row and then the 5% row:
                    // 0.2492 against 0.2481 for the second key in the running example.
                    calresault = calresault + "  " + ad_ratio_cal_1[i].ToString("f4");
                    if ((ad_ratio_cal_1[i].ToString("f4")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_ratio_cal_1[i].ToString("f4").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际ADC占比(5%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_ratio_cal_5[i].ToString("f4");
                    if ((ad_ratio_cal_5[i].ToString("f4")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_ratio_cal_5[i].ToString("f4").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";

                calresault = calresault + "实际8位ADC(1%):   ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // From here each resolution gets a 1% row and a 5% row, with a blank line
                    // before the next resolution.
                    calresault = calresault + "  " + ad_res_cal_1_0_8[i].ToString("f2");
                    if ((ad_res_cal_1_0_8[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_1_0_8[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际8位ADC(5%):   ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_5_0_8[i].ToString("f2");
                    if ((ad_res_cal_5_0_8[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_5_0_8[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                calresault = calresault + "实际10位ADC(1%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_1_0_10[i].ToString("f2");
                    if ((ad_res_cal_1_0_10[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_1_0_10[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际10位ADC(5%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_5_0_10[i].ToString("f2");
                    if ((ad_res_cal_5_0_10[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_5_0_10[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                calresault = calresault + "实际12位ADC(1%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_1_0_12[i].ToString("f2");
                    if ((ad_res_cal_1_0_12[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_1_0_12[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际12位ADC(5%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_5_0_12[i].ToString("f2");
                    if ((ad_res_cal_5_0_12[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_5_0_12[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                calresault = calresault + "实际16位ADC(1%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_1_0_16[i].ToString("f2");
                    if ((ad_res_cal_1_0_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_1_0_16[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际16位ADC(5%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_5_0_16[i].ToString("f2");
                    if ((ad_res_cal_5_0_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_5_0_16[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";

                calresault = calresault + "\r\n---------------------------------------*/\r\n\r\n";

                // The finished text replaces the whole box content in one assignment, so a new
                // click overwrites the previous table.
                textBox_adkey_resault.Text = calresault;

            }
            else if (radioButton_ADKEY_MODE_1.Checked)
            {
                #region MODE 1 ADKEY占比均分
                int key_num;

                decimal res_up;

                double[] ad_ratio_1_16;


                // Cast as in mode 0. This mode writes index key_num - 1 just below, so it too
                // needs at least one key.
                key_num = (int)numericUpDown_key_num.Value;  //获取按键个数；

                // A pull-up of 1 is used for the relative pass, and it is replaced by the typed
                // value before the real resistances are worked out.
                res_up = 1.0m;            //ADC上拉电阻值
                ad_ratio_1_16 = new double[key_num + 1];
                // The loop below fills downward from this 0 in steps of 1/key_num, so it must be
                // set first. For 4 keys the array becomes 0.75, 0.5, 0.25, 0 and then 1; with one
                // key the loop does not run and the array is 0, 1.
                ad_ratio_1_16[key_num - 1] = 0.0000;     //标准化ADC值，用于计算过程

                //计算标准化ADC值，也就是占比数据，这里是均分的
                // Key k sits at index k - 1, as in the real ratios: the last key reads 0, and
                // the idle column reads full scale.
                for (int i = key_num - 2; i >= 0; i--)
                {
                    // Adding 1/key_num per step toward lower indexes puts the largest reading on
                    // the first key.
                    ad_ratio_1_16[i] = ad_ratio_1_16[i + 1] + (1.0000 / key_num);
                }
                // The idle entry is set directly to 1, because counting up from 0 only reaches
                // (key_num - 1) / key_num at index 0.
                ad_ratio_1_16[key_num] = 1.0000;

                // Holds key_num + 1 relative resistances. Entry 0 is the pull-up, and entry k is
                // the resistor of the key whose reading is at index k - 1, so resistor and reading
                // sit one index apart.
                double[] res_k_ratio_1_16 = new double[key_num + 1];          //实际电阻值比例,[0]为1.0，用于理论计算

                // Entry 0, the pull-up relative to itself, is 1; the loop below fills entries 1 to
                // key_num.
                res_k_ratio_1_16[0] = 1;

                //计算实际电阻值比例
                for (int i = 1; i <= key_num; i++)
                {
                    // Each key has its own resistor R with reading = R / (R + pull-up), so R =
                    // reading / (1 - reading) x pull-up. The reading is recomputed as (i - 1) /
                    // key_num rather than read from the array above, so both spacings must change
                    // together. For 4 keys, i = 1 to 4 fill entries 4, 3, 2, 1 with 0, 0.3333, 1
                    // and 3. The largest reading used is (key_num - 1) / key_num, so the divisor
                    // never reaches 0.
                    res_k_ratio_1_16[key_num + 1 - i] = (double)res_up * ((double)(i - 1) / key_num) / (1.0 - ((double)(i - 1) / key_num));
                }

                //计算8bit ADC输出值
                double[] ad_res_1_8 = new double[key_num + 1];
                // Scaling as in mode 0, but here index 0 is the first key at the top reading: 0.75
                // x 255 gives 191.25, and the last key gives 0.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_1_8[j] = ad_ratio_1_16[j] * 255;
                    }
                }
                //计算10bit ADC输出值
                double[] ad_res_1_10 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_1_10[j] = ad_ratio_1_16[j] * 1023;
                    }
                }
                //计算12bit ADC输出值
                double[] ad_res_1_12 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_1_12[j] = ad_ratio_1_16[j] * 4095;
                    }
                }
                //计算16bit ADC输出值
                double[] ad_res_1_16 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_1_16[j] = ad_ratio_1_16[j] * 65535;
                    }
                }

                //计算理论阻值
                double[] res_up_cal_1 = new double[key_num + 1];
                res_up = Convert.ToDecimal(comboBox_adkey_upres.Text);

                res_up_cal_1[0] = (double)res_up;

                // Real resistances are the relative ones times the typed pull-up; pull-up 10 with
                // 4 keys gives 10, 30, 10, 3.333 and 0.
                for (int i = 1; i <= key_num; i++)
                {
                    res_up_cal_1[i] = res_k_ratio_1_16[i] * (double)res_up;
                }

                // The 5% decade with a 0 in front, 25 entries in all. The last key's resistor
                // computes to 0, and the search returns exactly 0 for it by stopping on this
                // entry. Indices shift by one from the mode 0 list, so the last index is 24 in the
                // wrap test and the wrap branch.
                double[] res_5_std_24 = { 0, 1, 1.1, 1.2, 1.3, 1.5, 1.6, 1.8, 2.0, 2.2, 2.4, 2.7, 3.0, 3.3, 3.6, 3.9, 4.3, 4.7, 5.1, 5.6, 6.2, 6.8, 7.5, 8.2, 9.1 };          //5%电阻阻值24个
                // Entry 0 keeps the typed pull-up; entries 1 to key_num get snapped values, one
                // per key.
                double[] res_up_standard_5 = new double[key_num + 1];                                 //平均值5%标准化阻值
                res_up_standard_5[0] = (double)Convert.ToDecimal(comboBox_adkey_upres.Text);
                //选取标准阻值
                for (int i = 1; i <= key_num; i++)
                {
                    int pos = 0;
                    int pows = 1;
                    // Same search as in mode 0, but starting at the 0 entry, so a target of 0
                    // stops at once. After a wrap, any positive target passes the 0 entry, so the
                    // loop then ends at pos 1 or later. 30 stops at pows 10 on 3.0, matching
                    // exactly.
                    while (res_up_cal_1[i] > pows * res_5_std_24[pos])
                    {
                        pos++;
                        // pos > 24 marks the end of the 25 entries: the decade grows tenfold and
                        // pos restarts at the 0 entry.
                        if (pos > 24)
                        {
                            pos = 0;
                            pows = pows * 10;
                        }
                    }

                    // Only a target of 0 or below can end at pos 0, and it is given 0.
                    if (pos == 0)
                    {
                        res_up_standard_5[i] = pows * res_5_std_24[pos];
                    }
                    else if (pos == 1 && pows > 1)
                    {
                        // After a wrap the entry below 1 is the last one of the decade below, not
                        // the leading 0.
                        if (((pows * res_5_std_24[pos]) - res_up_cal_1[i]) > (res_up_cal_1[i] - pows / 10 * res_5_std_24[24]))
                        {
                            // After a wrap, pos 1 is the 1 of the new decade, and the neighbour
                            // below is 9.1 of the decade below. A target of 10 stops here at pows
                            // 10; it is 0.9 above 9.1 and 0 below 10, so it stays 10.
                            res_up_standard_5[i] = pows / 10 * res_5_std_24[24];
                        }
                        else
                        {
                            res_up_standard_5[i] = pows * res_5_std_24[pos];
                        }
                    }
                    else
                    {
                        // At pos 1 with pows 1 the neighbour below is the 0 entry, so targets
                        // under 0.5 are rounded to 0 and targets from 0.5 up to 1 are rounded to
                        // 1. Elsewhere the nearer of two list values is kept as in mode 0; for
                        // example, 3.333 becomes 3.3.
                        if (((pows * res_5_std_24[pos]) - res_up_cal_1[i]) > (res_up_cal_1[i] - pows * res_5_std_24[pos - 1]))
                        {
                            res_up_standard_5[i] = pows * res_5_std_24[pos - 1];
                        }
                        else
                        {
                            res_up_standard_5[i] = pows * res_5_std_24[pos];
                        }
                    }
                }



                // The 1% decade with a 0 in front, 115 entries with last index 114, for the same
                // reason as the 5% list above.
                double[] res_1_std_114 = { 0, 1, 1.02, 1.05, 1.07, 1.10, 1.13, 1.15, 1.18, 1.20, 1.21, 1.24, 1.27, 1.30, 1.33, 1.37, 1.40, 1.43, 1.47, 1.50,
                    1.54, 1.58, 1.60, 1.62, 1.65, 1.69, 1.74, 1.78, 1.80, 1.82, 1.87, 1.91, 1.96, 2.0, 2.05, 2.10, 2.15, 2.20, 2.21, 2.26, 2.32, 2.37,
                    2.40, 2.43, 2.49, 2.55, 2.61, 2.67, 2.70, 2.74, 2.80, 2.87, 2.94, 3.0, 3.01, 3.09, 3.16, 3.24, 3.30, 3.32, 3.40, 3.48, 3.57, 3.6,
                    3.65, 3.74, 3.83, 3.90, 3.92, 4.02, 4.12, 4.22, 4.30, 4.32, 4.42, 4.53, 4.64, 4.70, 4.75, 4.87, 4.99, 5.10, 5.11, 5.23, 5.36, 5.49,
                    5.60, 5.62, 5.76, 5.90, 6.04, 6.19, 6.20, 6.34, 6.49, 6.65, 6.80, 6.81, 6.98, 7.15, 7.32, 7.50, 7.68, 7.87, 8.06, 8.20, 8.25, 8.45,
                    8.66, 8.87, 9.09, 9.10, 9.31, 9.53, 9.76 };

                double[] res_up_standard_1 = new double[key_num + 1];                                 //平均值1%标准化阻值
                res_up_standard_1[0] = (double)Convert.ToDecimal(comboBox_adkey_upres.Text);
                //选取标准阻值
                for (int i = 1; i <= key_num; i++)
                {
                    int pos = 0;
                    int pows = 1;
                    // Same search and choices as for the 5% list, with 114 as the wrap index.
                    // Pull-up 10 with 4 keys gives 30, 10, 3.32 and 0.
                    while (res_up_cal_1[i] > pows * res_1_std_114[pos])
                    {
                        pos++;
                        if (pos > 114)
                        {
                            pos = 0;
                            pows = pows * 10;
                        }
                    }

                    if (pos == 0)
                    {
                        res_up_standard_1[i] = pows * res_1_std_114[pos];
                    }
                    else if (pos == 1 && pows > 1)
                    {
                        // Wrap case with 9.76 at entry 114 as the top of the decade below: 9.8 is
                        // taken down to 9.76 because 0.04 is less than 0.2.
                        if (((pows * res_1_std_114[pos]) - res_up_cal_1[i]) > (res_up_cal_1[i] - pows / 10 * res_1_std_114[114]))
                        {
                            res_up_standard_1[i] = pows / 10 * res_1_std_114[114];
                        }
                        else
                        {
                            res_up_standard_1[i] = pows * res_1_std_114[pos];
                        }
                    }
                    else
                    {
                        if (((pows * res_1_std_114[pos]) - res_up_cal_1[i]) > (res_up_cal_1[i] - pows * res_1_std_114[pos - 1]))
                        {
                            res_up_standard_1[i] = pows * res_1_std_114[pos - 1];
                        }
                        else
                        {
                            res_up_standard_1[i] = pows * res_1_std_114[pos];
                        }
                    }
                }
                //实际计算电阻值占比
                double[] ad_ratio_cal_1 = new double[key_num + 1];
                // The reading for key index k is its snapped resistor, at entry k + 1, over itself
                // plus the pull-up at entry 0. The loop covers the keys below key_num - 1, and the
                // line after it handles the last key with the same formula, so every key index is
                // filled. With 1% parts: 30 / 40 = 0.75, 10 / 20 = 0.5, 3.32 / 13.32 = 0.2492, and
                // 0 / 10 = 0.
                ad_ratio_cal_1[0] = 0;
                for (int i = 0; i < key_num - 1; i++)
                {
                    ad_ratio_cal_1[i] = res_up_standard_1[i + 1] / (res_up_standard_1[i + 1] + res_up_standard_1[0]);
                }
                ad_ratio_cal_1[key_num - 1] = res_up_standard_1[key_num] / (res_up_standard_1[key_num] + res_up_standard_1[0]);
                ad_ratio_cal_1[key_num] = 1.0000;

                double[] ad_ratio_cal_5 = new double[key_num + 1];
                ad_ratio_cal_5[0] = 0;
                // The 5% readings come from one loop over all keys with the same formula: 0.75,
                // 0.5, 3.3 / 13.3 = 0.2481 and 0, then 1 for idle.
                for (int i = 0; i < key_num; i++)
                {
                    ad_ratio_cal_5[i] = res_up_standard_5[i + 1] / (res_up_standard_5[i + 1] + res_up_standard_5[0]);
                }
                ad_ratio_cal_5[key_num] = 1.00;

                //计算8bit ADC输出值
                double[] ad_res_cal_1_1_8 = new double[key_num + 1];
                // Counts for the 1% readings, filled as in mode 0: 0.2492 x 255 gives 63.56 for
                // the third key.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_1_1_8[j] = ad_ratio_cal_1[j] * 255;
                    }
                }

                //计算10bit ADC输出值
                double[] ad_res_cal_1_1_10 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_1_1_10[j] = ad_ratio_cal_1[j] * 1023;
                    }
                }

                //计算12bit ADC输出值
                double[] ad_res_cal_1_1_12 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_1_1_12[j] = ad_ratio_cal_1[j] * 4095;
                    }
                }

                //计算16bit ADC输出值
                double[] ad_res_cal_1_1_16 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_1_1_16[j] = ad_ratio_cal_1[j] * 65535;
                    }
                }

                //5%实际ADC值计算

                //计算8bit ADC输出值
                double[] ad_res_cal_5_1_8 = new double[key_num + 1];
                // Counts for the 5% readings: the third key's 0.2481 gives 63.27.
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_5_1_8[j] = ad_ratio_cal_5[j] * 255;
                    }
                }

                //计算10bit ADC输出值
                double[] ad_res_cal_5_1_10 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_5_1_10[j] = ad_ratio_cal_5[j] * 1023;
                    }
                }

                //计算12bit ADC输出值
                double[] ad_res_cal_5_1_12 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_5_1_12[j] = ad_ratio_cal_5[j] * 4095;
                    }
                }

                //计算16bit ADC输出值
                double[] ad_res_cal_5_1_16 = new double[key_num + 1];
                for (int i = 1; i <= key_num; i++)
                {
                    for (int j = 0; j <= i; j++)
                    {
                        ad_res_cal_5_1_16[j] = ad_ratio_cal_5[j] * 65535;
                    }
                }



                string[] keynum_num = new string[key_num + 1];
                for (int i = 0; i < key_num; i++)
                {
                    keynum_num[i] = "SW" + (i + 1).ToString();
                }
                keynum_num[key_num] = "无按下";

                string[] res_num = new string[key_num + 1];
                // Resistor labels R0 to Rn cover all key_num + 1 entries, with R0 as the pull-up.
                // Each Rk with k of 1 or more is the resistor of SWk, which stands one column to
                // the left in the key rows, because column 0 of the resistor rows holds the
                // pull-up.
                for (int i = 0; i <= key_num; i++)
                {
                    res_num[i] = "R" + i.ToString();
                }
                keynum_num[key_num] = "无按下";
                //对齐用的长度算法
                int[] datalen = new int[key_num + 1];
                // Widths are measured for every index up to key_num, idle column included, since
                // here the resistor rows also have key_num + 1 cells.
                for (int i = 0; i <= key_num; i++)
                {
                    datalen[i] = ad_ratio_cal_1[i].ToString("f4").Length;
                    if (ad_ratio_cal_5[i].ToString("f4").Length > datalen[i])
                    {
                        datalen[i] = ad_ratio_cal_5[i].ToString("f4").Length;
                    }

                    if (ad_res_cal_1_1_8[i].ToString("f4").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_1_8[i].ToString("f4").Length;
                    }

                    if (ad_res_cal_1_1_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_1_10[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_1_1_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_1_10[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_1_1_12[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_1_12[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_1_1_16[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_1_1_16[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_5_1_8[i].ToString("f4").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_1_8[i].ToString("f4").Length;
                    }

                    if (ad_res_cal_5_1_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_1_10[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_5_1_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_1_10[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_5_1_12[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_1_12[i].ToString("f2").Length;
                    }

                    if (ad_res_cal_5_1_16[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_cal_5_1_16[i].ToString("f2").Length;
                    }

                    if (keynum_num[i].Length > datalen[i])
                    {
                        datalen[i] = keynum_num[i].Length;
                    }

                    if (res_num[i].Length > datalen[i])
                    {
                        datalen[i] = res_num[i].Length;
                    }

                    if (res_k_ratio_1_16[i].ToString("f4").Length > datalen[i])
                    {
                        datalen[i] = res_k_ratio_1_16[i].ToString("f4").Length;
                    }
                    if (res_up_cal_1[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = res_up_cal_1[i].ToString("f2").Length;
                    }
                    if (res_up_standard_5[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = res_up_standard_5[i].ToString("f2").Length;
                    }
                    if (res_up_standard_1[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = res_up_standard_1[i].ToString("f2").Length;
                    }
                    if (ad_ratio_1_16[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_ratio_1_16[i].ToString("f2").Length;
                    }
                    if (ad_res_1_8[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_1_8[i].ToString("f2").Length;
                    }
                    if (ad_res_1_10[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_1_10[i].ToString("f2").Length;
                    }
                    if (ad_res_1_12[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_1_12[i].ToString("f2").Length;
                    }
                    if (ad_res_1_16[i].ToString("f2").Length > datalen[i])
                    {
                        datalen[i] = ad_res_1_16[i].ToString("f2").Length;
                    }
                }

                //-------------------------
                string calresault = "/*--------------理论计算部分-------------\r\n\r\n";             //用于输出展示的数据

                calresault = calresault + "电阻位号:         ";
                // Resistor rows here run to key_num, so the last resistor, the last key's 0, lands
                // in the column that the key rows head with the idle label.
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + res_num[i];
                    if ((res_num[i]).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_num[i].Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";

                calresault = calresault + "\r\n最佳阻值比例:     ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Relative resistances for 4 keys: 1.0000, 3.0000, 1.0000, 0.3333, 0.0000.
                    calresault = calresault + "  " + res_k_ratio_1_16[i].ToString("f4");
                    if ((res_k_ratio_1_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_k_ratio_1_16[i].ToString("f4").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }




                calresault = calresault + "\r\n最佳计算阻值:     ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Computed real resistances before snapping: 10.00, 30.00, 10.00, 3.33, 0.00
                    // for pull-up 10.
                    calresault = calresault + "  " + res_up_cal_1[i].ToString("f2");
                    if ((res_up_cal_1[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_up_cal_1[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n选取的阻值(1%):   ";
                // 1% picks: 10.00, 30.00, 10.00, 3.32, 0.00 for pull-up 10 and 4 keys.
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + res_up_standard_1[i].ToString("f2");
                    if ((res_up_standard_1[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_up_standard_1[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }


                calresault = calresault + "\r\n选取的阻值(5%):   ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // 5% picks: 10.00, 30.00, 10.00, 3.30, 0.00 for the same example.
                    calresault = calresault + "  " + res_up_standard_5[i].ToString("f2");
                    if ((res_up_cal_1[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - res_up_standard_5[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                calresault = calresault + "按键位号:         ";
                for (int i = 0; i <= key_num; i++)                                  //按键转换
                {
                    calresault = calresault + "  " + keynum_num[i];
                    if ((keynum_num[i]).Length < datalen[i])
                    {
                        for (int j = datalen[i] - keynum_num[i].Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n最佳ADC占比:      ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Ideal readings fall from left to right here: 0.75, 0.50, 0.25, 0.00, then
                    // 1.00 for idle.
                    calresault = calresault + "  " + ad_ratio_1_16[i].ToString("f2");
                    if ((ad_ratio_1_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_ratio_1_16[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "最佳8位ADC值:     ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    // Ideal 8-bit counts: 191.25, 127.50, 63.75, 0.00, 255.00 for 4 keys.
                    calresault = calresault + "  " + ad_res_1_8[i].ToString("f2");
                    if ((ad_res_1_8[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_1_8[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                // Ideal 10-bit counts: 767.25, 511.50, 255.75, 0.00, 1023.00.
                calresault = calresault + "最佳10位ADC值:    ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_1_10[i].ToString("f2");
                    if ((ad_res_1_10[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_1_10[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                // Ideal 12-bit counts: 3071.25, 2047.50, 1023.75, 0.00, 4095.00 for 4 keys.
                calresault = calresault + "最佳12位ADC值:    ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_1_12[i].ToString("f2");
                    if ((ad_res_1_12[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_1_12[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                // Ideal 16-bit counts step down by 16383.75 per key.
                calresault = calresault + "最佳16位ADC值:    ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_1_16[i].ToString("f2");
                    if ((ad_res_1_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_1_16[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                #endregion

                calresault = calresault + "\r\n\r\n";
                calresault = calresault + "//--------------实际计算部分-------------\r\n\r\n";

                calresault = calresault + "按键位号:         ";
                for (int i = 0; i <= key_num; i++)                                  //按键转换
                {
                    calresault = calresault + "  " + keynum_num[i];
                    if ((keynum_num[i]).Length < datalen[i])
                    {
                        for (int j = datalen[i] - keynum_num[i].Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }

                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                // Readings of the snapped parts: 0.7500, 0.5000, 0.2492, 0.0000, 1.0000 for the 1%
                // example.
                calresault = calresault + "实际ADC占比(1%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_ratio_cal_1[i].ToString("f4");
                    if ((ad_ratio_cal_1[i].ToString("f4")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_ratio_cal_1[i].ToString("f4").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                // 5% readings for the same example: 0.7500, 0.5000, 0.2481, 0.0000, 1.0000.
                calresault = calresault + "实际ADC占比(5%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_ratio_cal_5[i].ToString("f4");
                    if ((ad_ratio_cal_5[i].ToString("f4")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_ratio_cal_5[i].ToString("f4").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";

                // 8-bit counts of those readings, the 1% row and then the 5% row; the other
                // resolutions follow in the same pairs.
                calresault = calresault + "实际8位ADC(1%):   ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_1_1_8[i].ToString("f2");
                    if ((ad_res_cal_1_1_8[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_1_1_8[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际8位ADC(5%):   ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_5_1_8[i].ToString("f2");
                    if ((ad_res_cal_5_1_8[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_5_1_8[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                // 10-bit counts: with 1% parts, the third key's 0.2492 gives 254.98.
                calresault = calresault + "实际10位ADC(1%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_1_1_10[i].ToString("f2");
                    if ((ad_res_cal_1_1_10[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_1_1_10[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际10位ADC(5%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_5_1_10[i].ToString("f2");
                    if ((ad_res_cal_5_1_10[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_5_1_10[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                calresault = calresault + "实际12位ADC(1%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_1_1_12[i].ToString("f2");
                    if ((ad_res_cal_1_1_12[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_1_1_12[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际12位ADC(5%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_5_1_12[i].ToString("f2");
                    if ((ad_res_cal_5_1_12[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_5_1_12[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "\r\n";
                // 16-bit counts: the first key's 0.75 gives 49151.25 with either list, as 30 and
                // 10 are in both.
                calresault = calresault + "实际16位ADC(1%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_1_1_16[i].ToString("f2");
                    if ((ad_res_cal_1_1_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_1_1_16[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";
                calresault = calresault + "实际16位ADC(5%):  ";
                for (int i = 0; i <= key_num; i++)                                  //输出实际电阻值比例,做结果输出
                {
                    calresault = calresault + "  " + ad_res_cal_5_1_16[i].ToString("f2");
                    if ((ad_res_cal_5_1_16[i].ToString("f2")).Length < datalen[i])
                    {
                        for (int j = datalen[i] - ad_res_cal_5_1_16[i].ToString("f2").Length; j > 0; j--)
                        {
                            calresault = calresault + " ";
                        }
                    }
                }
                calresault = calresault + "\r\n";

                // Closes the block comment opened at the start of the text.
                calresault = calresault + "\r\n---------------------------------------*/\r\n\r\n";


                // Shows the finished table; as in mode 0, any previous text in the box is
                // replaced.
                textBox_adkey_resault.Text = calresault;
            }
        }
        #endregion
    }
}
