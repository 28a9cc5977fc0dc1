using System;
using System.Drawing;
using System.Windows.Forms;

namespace HEX_Converter
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new TabControl();
            this.hex_tabPage = new TabPage();
            this.adc_tabPage = new TabPage();
            this.tabPage_adkey = new TabPage();
            this.seg_tabPage = new TabPage();
            this.tabPage_DCDC_cal = new TabPage();
            this.tabPage_other = new TabPage();
            this.AutoKeyMouse = new TabPage();
            this.textBox_conv = new TextBox();
            this.checkBox_onTop = new CheckBox();
            this.button_hex_0x = new Button();
            this.button_hex_0b = new Button();
            this.button_hex_clear = new Button();
            this.label_conv_hex = new Label();
            this.textBox_conv_hex = new TextBox();
            this.label_conv_dec = new Label();
            this.textBox_conv_dec = new TextBox();
            this.label_conv_bin = new Label();
            this.textBox_conv_bin = new TextBox();
            this.label_adc_0 = new Label();
            this.VIN_numericUpDown = new NumericUpDown();
            this.label_adc_1 = new Label();
            this.R1_numericUpDown = new NumericUpDown();
            this.label_adc_2 = new Label();
            this.R2_numericUpDown = new NumericUpDown();
            this.label_adc_3 = new Label();
            this.ADCVREF_numericUpDown = new NumericUpDown();
            this.label_adc_4 = new Label();
            this.adc_bit_comboBox = new ComboBox();
            this.label_adc_5 = new Label();
            this.VOUT_textBox = new TextBox();
            this.label_adc_6 = new Label();
            this.ADCOUT_textBox = new TextBox();
            this.pictureBox1 = new PictureBox();
            this.checkBox_ad_ontop = new CheckBox();
            this.label_adkey_num = new Label();
            this.numericUpDown_key_num = new NumericUpDown();
            this.label_adkey_upres = new Label();
            this.comboBox_adkey_upres = new ComboBox();
            this.groupBox_adkey_mode = new GroupBox();
            this.radioButton_ADKEY_MODE_0 = new RadioButton();
            this.radioButton_ADKEY_MODE_1 = new RadioButton();
            this.button_adkey_cal = new Button();
            this.pictureBox2 = new PictureBox();
            this.textBox_adkey_resault = new TextBox();
            this.button_sega = new Button();
            this.button_segb = new Button();
            this.button_segc = new Button();
            this.button_segd = new Button();
            this.button_sege = new Button();
            this.button_segf = new Button();
            this.button_segg = new Button();
            this.button_segp = new Button();
            this.label_seg_cur = new Label();
            this.textBox_seg_curValue = new TextBox();
            this.button_seg_pin_rec = new Button();
            this.button_seg_copy = new Button();
            this.checkBox_seg_ontop = new CheckBox();
            this.label_seg_p7 = new Label();
            this.comboBox_seg_p7 = new ComboBox();
            this.label_seg_p6 = new Label();
            this.comboBox_seg_p6 = new ComboBox();
            this.label_seg_p5 = new Label();
            this.comboBox_seg_p5 = new ComboBox();
            this.label_seg_p4 = new Label();
            this.comboBox_seg_p4 = new ComboBox();
            this.label_seg_p3 = new Label();
            this.comboBox_seg_p3 = new ComboBox();
            this.label_seg_p2 = new Label();
            this.comboBox_seg_p2 = new ComboBox();
            this.label_seg_p1 = new Label();
            this.comboBox_seg_p1 = new ComboBox();
            this.label_seg_p0 = new Label();
            this.comboBox_seg_p0 = new ComboBox();
            this.groupBox_seg_type = new GroupBox();
            this.radioButton_seg_C = new RadioButton();
            this.radioButton_seg_A = new RadioButton();
            this.groupBox_seg_lang = new GroupBox();
            this.radioButton_reg_Clangauge = new RadioButton();
            this.radioButton_Alangauge = new RadioButton();
            this.groupBox_seg_dp = new GroupBox();
            this.radioButton_noDP = new RadioButton();
            this.radioButton_withDP = new RadioButton();
            this.groupBox_seg_layout = new GroupBox();
            this.radioButton_seg_lite_res = new RadioButton();
            this.radioButton_seg_full_res = new RadioButton();
            this.textBox_seg_res = new TextBox();
            this.label_boost_0 = new Label();
            this.numericUpDown_boost_sel_vin = new NumericUpDown();
            this.label_boost_1 = new Label();
            this.numericUpDown_boost_sel_vout = new NumericUpDown();
            this.label_boost_2 = new Label();
            this.numericUpDown_boost_sel_iout = new NumericUpDown();
            this.label_boost_3 = new Label();
            this.numericUpDown_boost_sel_frkhz = new NumericUpDown();
            this.label_boost_4 = new Label();
            this.comboBox_boost_test_diode = new ComboBox();
            this.label_boost_5 = new Label();
            this.numericUpDown_boost_sel_vd = new NumericUpDown();
            this.label_boost_6 = new Label();
            this.numericUpDown_boost_sel_nil = new NumericUpDown();
            this.button_boost_test = new Button();
            this.label_boost_7 = new Label();
            this.comboBox_boost_inductor = new ComboBox();
            this.label_boost_8 = new Label();
            this.numericUpDown_L_inductor = new NumericUpDown();
            this.label_boost_9 = new Label();
            this.numericUpDown_IMAX_inductor = new NumericUpDown();
            this.label_boost_10 = new Label();
            this.numericUpDown_c_in = new NumericUpDown();
            this.label_boost_11 = new Label();
            this.numericUpDown_c_in_esr = new NumericUpDown();
            this.label_boost_12 = new Label();
            this.numericUpDown_c_out = new NumericUpDown();
            this.label_boost_13 = new Label();
            this.numericUpDown_c_out_esr = new NumericUpDown();
            this.button_boost_show = new Button();
            this.button_boost_pcb = new Button();
            this.button_boost_link = new Button();
            this.checkBox_ontop_boost = new CheckBox();
            this.textBox_boost1_cal = new TextBox();
            this.update_button = new Button();
            this.download_second_button = new Button();
            this.download_led_button = new Button();
            this.button_Keilv5c51 = new Button();
            this.button_Keilv5_arm = new Button();
            this.button_jcom = new Button();
            this.button_setting = new Button();
            this.label_mouse_x = new Label();
            this.numericUpDown_mouse_x = new NumericUpDown();
            this.label_mouse_y = new Label();
            this.numericUpDown_mouse_y = new NumericUpDown();
            this.label_mouse_button = new Label();
            this.timer_keymouse = new Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.hex_tabPage.SuspendLayout();
            this.adc_tabPage.SuspendLayout();
            this.tabPage_adkey.SuspendLayout();
            this.seg_tabPage.SuspendLayout();
            this.tabPage_DCDC_cal.SuspendLayout();
            this.tabPage_other.SuspendLayout();
            this.AutoKeyMouse.SuspendLayout();
            this.groupBox_adkey_mode.SuspendLayout();
            this.groupBox_seg_type.SuspendLayout();
            this.groupBox_seg_lang.SuspendLayout();
            this.groupBox_seg_dp.SuspendLayout();
            this.groupBox_seg_layout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VIN_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R1_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R2_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ADCVREF_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_key_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_vin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_vout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_iout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_frkhz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_vd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_nil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_L_inductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IMAX_inductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_c_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_c_in_esr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_c_out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_c_out_esr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mouse_x)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mouse_y)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.hex_tabPage);
            this.tabControl1.Controls.Add(this.adc_tabPage);
            this.tabControl1.Controls.Add(this.tabPage_adkey);
            this.tabControl1.Controls.Add(this.seg_tabPage);
            this.tabControl1.Controls.Add(this.tabPage_DCDC_cal);
            this.tabControl1.Controls.Add(this.tabPage_other);
            this.tabControl1.Controls.Add(this.AutoKeyMouse);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(384, 191);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // hex_tabPage
            // 
            this.hex_tabPage.Controls.Add(this.textBox_conv);
            this.hex_tabPage.Controls.Add(this.checkBox_onTop);
            this.hex_tabPage.Controls.Add(this.button_hex_0x);
            this.hex_tabPage.Controls.Add(this.button_hex_0b);
            this.hex_tabPage.Controls.Add(this.button_hex_clear);
            this.hex_tabPage.Controls.Add(this.label_conv_hex);
            this.hex_tabPage.Controls.Add(this.textBox_conv_hex);
            this.hex_tabPage.Controls.Add(this.label_conv_dec);
            this.hex_tabPage.Controls.Add(this.textBox_conv_dec);
            this.hex_tabPage.Controls.Add(this.label_conv_bin);
            this.hex_tabPage.Controls.Add(this.textBox_conv_bin);
            this.hex_tabPage.Location = new Point(4, 22);
            this.hex_tabPage.Name = "hex_tabPage";
            this.hex_tabPage.Padding = new Padding(3);
            this.hex_tabPage.Size = new Size(376, 165);
            this.hex_tabPage.Text = "进制转换器";
            this.hex_tabPage.UseVisualStyleBackColor = true;
            // 
            // adc_tabPage
            // 
            this.adc_tabPage.Controls.Add(this.label_adc_0);
            this.adc_tabPage.Controls.Add(this.VIN_numericUpDown);
            this.adc_tabPage.Controls.Add(this.label_adc_1);
            this.adc_tabPage.Controls.Add(this.R1_numericUpDown);
            this.adc_tabPage.Controls.Add(this.label_adc_2);
            this.adc_tabPage.Controls.Add(this.R2_numericUpDown);
            this.adc_tabPage.Controls.Add(this.label_adc_3);
            this.adc_tabPage.Controls.Add(this.ADCVREF_numericUpDown);
            this.adc_tabPage.Controls.Add(this.label_adc_4);
            this.adc_tabPage.Controls.Add(this.adc_bit_comboBox);
            this.adc_tabPage.Controls.Add(this.label_adc_5);
            this.adc_tabPage.Controls.Add(this.VOUT_textBox);
            this.adc_tabPage.Controls.Add(this.label_adc_6);
            this.adc_tabPage.Controls.Add(this.ADCOUT_textBox);
            this.adc_tabPage.Controls.Add(this.pictureBox1);
            this.adc_tabPage.Controls.Add(this.checkBox_ad_ontop);
            this.adc_tabPage.Location = new Point(4, 22);
            this.adc_tabPage.Name = "adc_tabPage";
            this.adc_tabPage.Padding = new Padding(3);
            this.adc_tabPage.Size = new Size(376, 165);
            this.adc_tabPage.Text = "AD分压计算器";
            this.adc_tabPage.UseVisualStyleBackColor = true;
            // 
            // tabPage_adkey
            // 
            this.tabPage_adkey.Controls.Add(this.label_adkey_num);
            this.tabPage_adkey.Controls.Add(this.numericUpDown_key_num);
            this.tabPage_adkey.Controls.Add(this.label_adkey_upres);
            this.tabPage_adkey.Controls.Add(this.comboBox_adkey_upres);
            this.tabPage_adkey.Controls.Add(this.groupBox_adkey_mode);
            this.tabPage_adkey.Controls.Add(this.button_adkey_cal);
            this.tabPage_adkey.Controls.Add(this.pictureBox2);
            this.tabPage_adkey.Controls.Add(this.textBox_adkey_resault);
            this.tabPage_adkey.Location = new Point(4, 22);
            this.tabPage_adkey.Name = "tabPage_adkey";
            this.tabPage_adkey.Padding = new Padding(3);
            this.tabPage_adkey.Size = new Size(376, 165);
            this.tabPage_adkey.Text = "AD按键计算器";
            this.tabPage_adkey.UseVisualStyleBackColor = true;
            // 
            // seg_tabPage
            // 
            this.seg_tabPage.Controls.Add(this.button_sega);
            this.seg_tabPage.Controls.Add(this.button_segb);
            this.seg_tabPage.Controls.Add(this.button_segc);
            this.seg_tabPage.Controls.Add(this.button_segd);
            this.seg_tabPage.Controls.Add(this.button_sege);
            this.seg_tabPage.Controls.Add(this.button_segf);
            this.seg_tabPage.Controls.Add(this.button_segg);
            this.seg_tabPage.Controls.Add(this.button_segp);
            this.seg_tabPage.Controls.Add(this.label_seg_cur);
            this.seg_tabPage.Controls.Add(this.textBox_seg_curValue);
            this.seg_tabPage.Controls.Add(this.button_seg_pin_rec);
            this.seg_tabPage.Controls.Add(this.button_seg_copy);
            this.seg_tabPage.Controls.Add(this.checkBox_seg_ontop);
            this.seg_tabPage.Controls.Add(this.label_seg_p7);
            this.seg_tabPage.Controls.Add(this.comboBox_seg_p7);
            this.seg_tabPage.Controls.Add(this.label_seg_p6);
            this.seg_tabPage.Controls.Add(this.comboBox_seg_p6);
            this.seg_tabPage.Controls.Add(this.label_seg_p5);
            this.seg_tabPage.Controls.Add(this.comboBox_seg_p5);
            this.seg_tabPage.Controls.Add(this.label_seg_p4);
            this.seg_tabPage.Controls.Add(this.comboBox_seg_p4);
            this.seg_tabPage.Controls.Add(this.label_seg_p3);
            this.seg_tabPage.Controls.Add(this.comboBox_seg_p3);
            this.seg_tabPage.Controls.Add(this.label_seg_p2);
            this.seg_tabPage.Controls.Add(this.comboBox_seg_p2);
            this.seg_tabPage.Controls.Add(this.label_seg_p1);
            this.seg_tabPage.Controls.Add(this.comboBox_seg_p1);
            this.seg_tabPage.Controls.Add(this.label_seg_p0);
            this.seg_tabPage.Controls.Add(this.comboBox_seg_p0);
            this.seg_tabPage.Controls.Add(this.groupBox_seg_type);
            this.seg_tabPage.Controls.Add(this.groupBox_seg_lang);
            this.seg_tabPage.Controls.Add(this.groupBox_seg_dp);
            this.seg_tabPage.Controls.Add(this.groupBox_seg_layout);
            this.seg_tabPage.Controls.Add(this.textBox_seg_res);
            this.seg_tabPage.Location = new Point(4, 22);
            this.seg_tabPage.Name = "seg_tabPage";
            this.seg_tabPage.Padding = new Padding(3);
            this.seg_tabPage.Size = new Size(376, 165);
            this.seg_tabPage.Text = "数码管取模";
            this.seg_tabPage.UseVisualStyleBackColor = true;
            // 
            // tabPage_DCDC_cal
            // 
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_0);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_boost_sel_vin);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_1);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_boost_sel_vout);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_2);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_boost_sel_iout);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_3);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_boost_sel_frkhz);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_4);
            this.tabPage_DCDC_cal.Controls.Add(this.comboBox_boost_test_diode);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_5);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_boost_sel_vd);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_6);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_boost_sel_nil);
            this.tabPage_DCDC_cal.Controls.Add(this.button_boost_test);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_7);
            this.tabPage_DCDC_cal.Controls.Add(this.comboBox_boost_inductor);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_8);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_L_inductor);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_9);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_IMAX_inductor);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_10);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_c_in);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_11);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_c_in_esr);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_12);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_c_out);
            this.tabPage_DCDC_cal.Controls.Add(this.label_boost_13);
            this.tabPage_DCDC_cal.Controls.Add(this.numericUpDown_c_out_esr);
            this.tabPage_DCDC_cal.Controls.Add(this.button_boost_show);
            this.tabPage_DCDC_cal.Controls.Add(this.button_boost_pcb);
            this.tabPage_DCDC_cal.Controls.Add(this.button_boost_link);
            this.tabPage_DCDC_cal.Controls.Add(this.checkBox_ontop_boost);
            this.tabPage_DCDC_cal.Controls.Add(this.textBox_boost1_cal);
            this.tabPage_DCDC_cal.Location = new Point(4, 22);
            this.tabPage_DCDC_cal.Name = "tabPage_DCDC_cal";
            this.tabPage_DCDC_cal.Padding = new Padding(3);
            this.tabPage_DCDC_cal.Size = new Size(376, 165);
            this.tabPage_DCDC_cal.Text = "DCDC升降压计算器";
            this.tabPage_DCDC_cal.UseVisualStyleBackColor = true;
            // 
            // tabPage_other
            // 
            this.tabPage_other.Controls.Add(this.update_button);
            this.tabPage_other.Controls.Add(this.download_second_button);
            this.tabPage_other.Controls.Add(this.download_led_button);
            this.tabPage_other.Controls.Add(this.button_Keilv5c51);
            this.tabPage_other.Controls.Add(this.button_Keilv5_arm);
            this.tabPage_other.Controls.Add(this.button_jcom);
            this.tabPage_other.Controls.Add(this.button_setting);
            this.tabPage_other.Location = new Point(4, 22);
            this.tabPage_other.Name = "tabPage_other";
            this.tabPage_other.Padding = new Padding(3);
            this.tabPage_other.Size = new Size(376, 165);
            this.tabPage_other.Text = "其他";
            this.tabPage_other.UseVisualStyleBackColor = true;
            // 
            // AutoKeyMouse
            // 
            this.AutoKeyMouse.Controls.Add(this.label_mouse_x);
            this.AutoKeyMouse.Controls.Add(this.numericUpDown_mouse_x);
            this.AutoKeyMouse.Controls.Add(this.label_mouse_y);
            this.AutoKeyMouse.Controls.Add(this.numericUpDown_mouse_y);
            this.AutoKeyMouse.Controls.Add(this.label_mouse_button);
            this.AutoKeyMouse.Location = new Point(4, 22);
            this.AutoKeyMouse.Name = "AutoKeyMouse";
            this.AutoKeyMouse.Padding = new Padding(3);
            this.AutoKeyMouse.Size = new Size(376, 165);
            this.AutoKeyMouse.Text = "鼠标位置";
            this.AutoKeyMouse.UseVisualStyleBackColor = true;
            // 
            // textBox_conv
            // 
            this.textBox_conv.Location = new Point(6, 6);
            this.textBox_conv.Name = "textBox_conv";
            this.textBox_conv.Size = new Size(310, 21);
            this.textBox_conv.TabIndex = 0;
            this.textBox_conv.TextChanged += new EventHandler(this.textBox_conv_TextChanged);
            this.textBox_conv.MouseHover += new EventHandler(this.textBox_conv_MouseHover);
            // 
            // checkBox_onTop
            // 
            this.checkBox_onTop.AutoSize = true;
            this.checkBox_onTop.Location = new Point(252, 37);
            this.checkBox_onTop.Name = "checkBox_onTop";
            this.checkBox_onTop.Size = new Size(66, 16);
            this.checkBox_onTop.TabIndex = 1;
            this.checkBox_onTop.Text = "窗口置顶";
            this.checkBox_onTop.UseVisualStyleBackColor = true;
            this.checkBox_onTop.CheckedChanged += new EventHandler(this.checkBox_onTop_CheckedChanged);
            // 
            // button_hex_0x
            // 
            this.button_hex_0x.Location = new Point(6, 33);
            this.button_hex_0x.Name = "button_hex_0x";
            this.button_hex_0x.Size = new Size(75, 23);
            this.button_hex_0x.TabIndex = 2;
            this.button_hex_0x.Text = "0x";
            this.button_hex_0x.UseVisualStyleBackColor = true;
            this.button_hex_0x.Click += new EventHandler(this.button_hex_0x_Click);
            // 
            // button_hex_0b
            // 
            this.button_hex_0b.Location = new Point(87, 33);
            this.button_hex_0b.Name = "button_hex_0b";
            this.button_hex_0b.Size = new Size(75, 23);
            this.button_hex_0b.TabIndex = 3;
            this.button_hex_0b.Text = "0b";
            this.button_hex_0b.UseVisualStyleBackColor = true;
            this.button_hex_0b.Click += new EventHandler(this.button_hex_0b_Click);
            // 
            // button_hex_clear
            // 
            this.button_hex_clear.Location = new Point(168, 33);
            this.button_hex_clear.Name = "button_hex_clear";
            this.button_hex_clear.Size = new Size(75, 23);
            this.button_hex_clear.TabIndex = 4;
            this.button_hex_clear.Text = "清空";
            this.button_hex_clear.UseVisualStyleBackColor = true;
            this.button_hex_clear.Click += new EventHandler(this.button_hex_clear_Click);
            // 
            // label_conv_hex
            // 
            this.label_conv_hex.AutoSize = true;
            this.label_conv_hex.Location = new Point(6, 66);
            this.label_conv_hex.Name = "label_conv_hex";
            this.label_conv_hex.TabIndex = 5;
            this.label_conv_hex.Text = "十六进制:";
            // 
            // textBox_conv_hex
            // 
            this.textBox_conv_hex.Location = new Point(70, 62);
            this.textBox_conv_hex.Name = "textBox_conv_hex";
            this.textBox_conv_hex.ReadOnly = true;
            this.textBox_conv_hex.Size = new Size(246, 21);
            this.textBox_conv_hex.TabIndex = 6;
            // 
            // label_conv_dec
            // 
            this.label_conv_dec.AutoSize = true;
            this.label_conv_dec.Location = new Point(6, 93);
            this.label_conv_dec.Name = "label_conv_dec";
            this.label_conv_dec.TabIndex = 7;
            this.label_conv_dec.Text = "十进制:";
            // 
            // textBox_conv_dec
            // 
            this.textBox_conv_dec.Location = new Point(70, 89);
            this.textBox_conv_dec.Name = "textBox_conv_dec";
            this.textBox_conv_dec.ReadOnly = true;
            this.textBox_conv_dec.Size = new Size(246, 21);
            this.textBox_conv_dec.TabIndex = 8;
            // 
            // label_conv_bin
            // 
            this.label_conv_bin.AutoSize = true;
            this.label_conv_bin.Location = new Point(6, 120);
            this.label_conv_bin.Name = "label_conv_bin";
            this.label_conv_bin.TabIndex = 9;
            this.label_conv_bin.Text = "二进制:";
            // 
            // textBox_conv_bin
            // 
            this.textBox_conv_bin.Location = new Point(70, 116);
            this.textBox_conv_bin.Name = "textBox_conv_bin";
            this.textBox_conv_bin.ReadOnly = true;
            this.textBox_conv_bin.Size = new Size(246, 21);
            this.textBox_conv_bin.TabIndex = 10;
            // 
            // label_adc_0
            // 
            this.label_adc_0.AutoSize = true;
            this.label_adc_0.Location = new Point(6, 10);
            this.label_adc_0.Name = "label_adc_0";
            this.label_adc_0.TabIndex = 0;
            this.label_adc_0.Text = "输入电压VIN(V)";
            // 
            // VIN_numericUpDown
            // 
            this.VIN_numericUpDown.DecimalPlaces = 3;
            this.VIN_numericUpDown.Location = new Point(110, 6);
            this.VIN_numericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.VIN_numericUpDown.Name = "VIN_numericUpDown";
            this.VIN_numericUpDown.Size = new Size(100, 21);
            this.VIN_numericUpDown.TabIndex = 1;
            this.VIN_numericUpDown.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.VIN_numericUpDown.ValueChanged += new EventHandler(this.VIN_numericUpDown_ValueChanged);
            // 
            // label_adc_1
            // 
            this.label_adc_1.AutoSize = true;
            this.label_adc_1.Location = new Point(6, 37);
            this.label_adc_1.Name = "label_adc_1";
            this.label_adc_1.TabIndex = 2;
            this.label_adc_1.Text = "上电阻R1(Ω)";
            // 
            // R1_numericUpDown
            // 
            this.R1_numericUpDown.Location = new Point(110, 33);
            this.R1_numericUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.R1_numericUpDown.Name = "R1_numericUpDown";
            this.R1_numericUpDown.Size = new Size(100, 21);
            this.R1_numericUpDown.TabIndex = 3;
            this.R1_numericUpDown.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.R1_numericUpDown.ValueChanged += new EventHandler(this.R1_numericUpDown_ValueChanged);
            // 
            // label_adc_2
            // 
            this.label_adc_2.AutoSize = true;
            this.label_adc_2.Location = new Point(6, 64);
            this.label_adc_2.Name = "label_adc_2";
            this.label_adc_2.TabIndex = 4;
            this.label_adc_2.Text = "下电阻R2(Ω)";
            // 
            // R2_numericUpDown
            // 
            this.R2_numericUpDown.Location = new Point(110, 60);
            this.R2_numericUpDown.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.R2_numericUpDown.Name = "R2_numericUpDown";
            this.R2_numericUpDown.Size = new Size(100, 21);
            this.R2_numericUpDown.TabIndex = 5;
            this.R2_numericUpDown.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.R2_numericUpDown.ValueChanged += new EventHandler(this.R2_numericUpDown_ValueChanged);
            // 
            // label_adc_3
            // 
            this.label_adc_3.AutoSize = true;
            this.label_adc_3.Location = new Point(6, 91);
            this.label_adc_3.Name = "label_adc_3";
            this.label_adc_3.TabIndex = 6;
            this.label_adc_3.Text = "ADC参考电压(V)";
            // 
            // ADCVREF_numericUpDown
            // 
            this.ADCVREF_numericUpDown.DecimalPlaces = 3;
            this.ADCVREF_numericUpDown.Location = new Point(110, 87);
            this.ADCVREF_numericUpDown.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.ADCVREF_numericUpDown.Name = "ADCVREF_numericUpDown";
            this.ADCVREF_numericUpDown.Size = new Size(100, 21);
            this.ADCVREF_numericUpDown.TabIndex = 7;
            this.ADCVREF_numericUpDown.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.ADCVREF_numericUpDown.ValueChanged += new EventHandler(this.ADCVREF_numericUpDown_ValueChanged);
            // 
            // label_adc_4
            // 
            this.label_adc_4.AutoSize = true;
            this.label_adc_4.Location = new Point(6, 118);
            this.label_adc_4.Name = "label_adc_4";
            this.label_adc_4.TabIndex = 8;
            this.label_adc_4.Text = "ADC位数";
            // 
            // adc_bit_comboBox
            // 
            this.adc_bit_comboBox.FormattingEnabled = true;
            this.adc_bit_comboBox.Location = new Point(110, 114);
            this.adc_bit_comboBox.Name = "adc_bit_comboBox";
            this.adc_bit_comboBox.Size = new Size(100, 20);
            this.adc_bit_comboBox.TabIndex = 9;
            this.adc_bit_comboBox.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "14",
            "16",
            "24"});
            this.adc_bit_comboBox.TextChanged += new EventHandler(this.adc_bit_comboBox_TextChanged);
            // 
            // label_adc_5
            // 
            this.label_adc_5.AutoSize = true;
            this.label_adc_5.Location = new Point(222, 10);
            this.label_adc_5.Name = "label_adc_5";
            this.label_adc_5.TabIndex = 10;
            this.label_adc_5.Text = "输出电压VOUT(V)";
            // 
            // VOUT_textBox
            // 
            this.VOUT_textBox.Location = new Point(318, 6);
            this.VOUT_textBox.Name = "VOUT_textBox";
            this.VOUT_textBox.ReadOnly = true;
            this.VOUT_textBox.Size = new Size(100, 21);
            this.VOUT_textBox.TabIndex = 11;
            // 
            // label_adc_6
            // 
            this.label_adc_6.AutoSize = true;
            this.label_adc_6.Location = new Point(222, 37);
            this.label_adc_6.Name = "label_adc_6";
            this.label_adc_6.TabIndex = 12;
            this.label_adc_6.Text = "ADC值";
            // 
            // ADCOUT_textBox
            // 
            this.ADCOUT_textBox.BackColor = SystemColors.Control;
            this.ADCOUT_textBox.Location = new Point(318, 33);
            this.ADCOUT_textBox.Name = "ADCOUT_textBox";
            this.ADCOUT_textBox.ReadOnly = true;
            this.ADCOUT_textBox.Size = new Size(100, 21);
            this.ADCOUT_textBox.TabIndex = 13;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = Properties.Resources.ad_pic;
            this.pictureBox1.Location = new Point(222, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(196, 52);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
            // 
            // checkBox_ad_ontop
            // 
            this.checkBox_ad_ontop.AutoSize = true;
            this.checkBox_ad_ontop.Location = new Point(222, 118);
            this.checkBox_ad_ontop.Name = "checkBox_ad_ontop";
            this.checkBox_ad_ontop.Size = new Size(66, 16);
            this.checkBox_ad_ontop.TabIndex = 15;
            this.checkBox_ad_ontop.Text = "窗口置顶";
            this.checkBox_ad_ontop.UseVisualStyleBackColor = true;
            this.checkBox_ad_ontop.CheckedChanged += new EventHandler(this.checkBox_ad_ontop_CheckedChanged);
            // 
            // label_adkey_num
            // 
            this.label_adkey_num.AutoSize = true;
            this.label_adkey_num.Location = new Point(6, 10);
            this.label_adkey_num.Name = "label_adkey_num";
            this.label_adkey_num.TabIndex = 0;
            this.label_adkey_num.Text = "按键个数";
            // 
            // numericUpDown_key_num
            // 
            this.numericUpDown_key_num.Location = new Point(66, 6);
            this.numericUpDown_key_num.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDown_key_num.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_key_num.Name = "numericUpDown_key_num";
            this.numericUpDown_key_num.Size = new Size(60, 21);
            this.numericUpDown_key_num.TabIndex = 1;
            this.numericUpDown_key_num.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // label_adkey_upres
            // 
            this.label_adkey_upres.AutoSize = true;
            this.label_adkey_upres.Location = new Point(140, 10);
            this.label_adkey_upres.Name = "label_adkey_upres";
            this.label_adkey_upres.TabIndex = 2;
            this.label_adkey_upres.Text = "上拉电阻(Ω)";
            // 
            // comboBox_adkey_upres
            // 
            this.comboBox_adkey_upres.FormattingEnabled = true;
            this.comboBox_adkey_upres.Location = new Point(218, 6);
            this.comboBox_adkey_upres.Name = "comboBox_adkey_upres";
            this.comboBox_adkey_upres.Size = new Size(100, 20);
            this.comboBox_adkey_upres.TabIndex = 3;
            this.comboBox_adkey_upres.Items.AddRange(new object[] {
            "1000",
            "2200",
            "4700",
            "10000",
            "22000",
            "47000",
            "100000"});
            this.comboBox_adkey_upres.Text = "10000";
            // 
            // groupBox_adkey_mode
            // 
            this.groupBox_adkey_mode.Controls.Add(this.radioButton_ADKEY_MODE_0);
            this.groupBox_adkey_mode.Controls.Add(this.radioButton_ADKEY_MODE_1);
            this.groupBox_adkey_mode.Location = new Point(330, 0);
            this.groupBox_adkey_mode.Name = "groupBox_adkey_mode";
            this.groupBox_adkey_mode.Size = new Size(260, 36);
            this.groupBox_adkey_mode.TabIndex = 4;
            this.groupBox_adkey_mode.TabStop = false;
            this.groupBox_adkey_mode.Text = "模式";
            // 
            // radioButton_ADKEY_MODE_0
            // 
            this.radioButton_ADKEY_MODE_0.AutoSize = true;
            this.radioButton_ADKEY_MODE_0.Checked = true;
            this.radioButton_ADKEY_MODE_0.Location = new Point(6, 14);
            this.radioButton_ADKEY_MODE_0.Name = "radioButton_ADKEY_MODE_0";
            this.radioButton_ADKEY_MODE_0.Size = new Size(102, 16);
            this.radioButton_ADKEY_MODE_0.TabIndex = 0;
            this.radioButton_ADKEY_MODE_0.TabStop = true;
            this.radioButton_ADKEY_MODE_0.Text = "模式0:串联分压";
            this.radioButton_ADKEY_MODE_0.UseVisualStyleBackColor = true;
            this.radioButton_ADKEY_MODE_0.CheckedChanged += new EventHandler(this.radioButton_ADKEY_MODE_0_CheckedChanged);
            // 
            // radioButton_ADKEY_MODE_1
            // 
            this.radioButton_ADKEY_MODE_1.AutoSize = true;
            this.radioButton_ADKEY_MODE_1.Location = new Point(130, 14);
            this.radioButton_ADKEY_MODE_1.Name = "radioButton_ADKEY_MODE_1";
            this.radioButton_ADKEY_MODE_1.Size = new Size(102, 16);
            this.radioButton_ADKEY_MODE_1.TabIndex = 1;
            this.radioButton_ADKEY_MODE_1.Text = "模式1:独立电阻";
            this.radioButton_ADKEY_MODE_1.UseVisualStyleBackColor = true;
            this.radioButton_ADKEY_MODE_1.CheckedChanged += new EventHandler(this.radioButton_ADKEY_MODE_1_CheckedChanged);
            // 
            // button_adkey_cal
            // 
            this.button_adkey_cal.Location = new Point(600, 8);
            this.button_adkey_cal.Name = "button_adkey_cal";
            this.button_adkey_cal.Size = new Size(75, 23);
            this.button_adkey_cal.TabIndex = 5;
            this.button_adkey_cal.Text = "计算";
            this.button_adkey_cal.UseVisualStyleBackColor = true;
            this.button_adkey_cal.Click += new EventHandler(this.button_adkey_cal_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Image = Properties.Resources.ad_key0;
            this.pictureBox2.Location = new Point(6, 42);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(250, 250);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // textBox_adkey_resault
            // 
            this.textBox_adkey_resault.Font = new Font("Courier New", 9F);
            this.textBox_adkey_resault.Location = new Point(262, 42);
            this.textBox_adkey_resault.Multiline = true;
            this.textBox_adkey_resault.Name = "textBox_adkey_resault";
            this.textBox_adkey_resault.ScrollBars = ScrollBars.Both;
            this.textBox_adkey_resault.Size = new Size(580, 420);
            this.textBox_adkey_resault.TabIndex = 7;
            this.textBox_adkey_resault.WordWrap = false;
            // 
            // button_sega
            // 
            this.button_sega.BackColor = Color.White;
            this.button_sega.FlatStyle = FlatStyle.Flat;
            this.button_sega.Location = new Point(40, 10);
            this.button_sega.Name = "button_sega";
            this.button_sega.Size = new Size(60, 20);
            this.button_sega.TabIndex = 0;
            this.button_sega.Text = "a";
            this.button_sega.UseVisualStyleBackColor = false;
            this.button_sega.Click += new EventHandler(this.button_sega_Click);
            // 
            // button_segb
            // 
            this.button_segb.BackColor = Color.White;
            this.button_segb.FlatStyle = FlatStyle.Flat;
            this.button_segb.Location = new Point(100, 30);
            this.button_segb.Name = "button_segb";
            this.button_segb.Size = new Size(20, 60);
            this.button_segb.TabIndex = 1;
            this.button_segb.Text = "b";
            this.button_segb.UseVisualStyleBackColor = false;
            this.button_segb.Click += new EventHandler(this.button_segb_Click);
            // 
            // button_segc
            // 
            this.button_segc.BackColor = Color.White;
            this.button_segc.FlatStyle = FlatStyle.Flat;
            this.button_segc.Location = new Point(100, 110);
            this.button_segc.Name = "button_segc";
            this.button_segc.Size = new Size(20, 60);
            this.button_segc.TabIndex = 2;
            this.button_segc.Text = "c";
            this.button_segc.UseVisualStyleBackColor = false;
            this.button_segc.Click += new EventHandler(this.button_segc_Click);
            // 
            // button_segd
            // 
            this.button_segd.BackColor = Color.White;
            this.button_segd.FlatStyle = FlatStyle.Flat;
            this.button_segd.Location = new Point(40, 170);
            this.button_segd.Name = "button_segd";
            this.button_segd.Size = new Size(60, 20);
            this.button_segd.TabIndex = 3;
            this.button_segd.Text = "d";
            this.button_segd.UseVisualStyleBackColor = false;
            this.button_segd.Click += new EventHandler(this.button_segd_Click);
            // 
            // button_sege
            // 
            this.button_sege.BackColor = Color.White;
            this.button_sege.FlatStyle = FlatStyle.Flat;
            this.button_sege.Location = new Point(20, 110);
            this.button_sege.Name = "button_sege";
            this.button_sege.Size = new Size(20, 60);
            this.button_sege.TabIndex = 4;
            this.button_sege.Text = "e";
            this.button_sege.UseVisualStyleBackColor = false;
            this.button_sege.Click += new EventHandler(this.button_sege_Click);
            // 
            // button_segf
            // 
            this.button_segf.BackColor = Color.White;
            this.button_segf.FlatStyle = FlatStyle.Flat;
            this.button_segf.Location = new Point(20, 30);
            this.button_segf.Name = "button_segf";
            this.button_segf.Size = new Size(20, 60);
            this.button_segf.TabIndex = 5;
            this.button_segf.Text = "f";
            this.button_segf.UseVisualStyleBackColor = false;
            this.button_segf.Click += new EventHandler(this.button_segf_Click);
            // 
            // button_segg
            // 
            this.button_segg.BackColor = Color.White;
            this.button_segg.FlatStyle = FlatStyle.Flat;
            this.button_segg.Location = new Point(40, 90);
            this.button_segg.Name = "button_segg";
            this.button_segg.Size = new Size(60, 20);
            this.button_segg.TabIndex = 6;
            this.button_segg.Text = "g";
            this.button_segg.UseVisualStyleBackColor = false;
            this.button_segg.Click += new EventHandler(this.button_segg_Click);
            // 
            // button_segp
            // 
            this.button_segp.BackColor = Color.White;
            this.button_segp.FlatStyle = FlatStyle.Flat;
            this.button_segp.Location = new Point(125, 170);
            this.button_segp.Name = "button_segp";
            this.button_segp.Size = new Size(20, 20);
            this.button_segp.TabIndex = 7;
            this.button_segp.Text = "p";
            this.button_segp.UseVisualStyleBackColor = false;
            this.button_segp.Click += new EventHandler(this.button_segp_Click);
            // 
            // label_seg_cur
            // 
            this.label_seg_cur.AutoSize = true;
            this.label_seg_cur.Location = new Point(170, 14);
            this.label_seg_cur.Name = "label_seg_cur";
            this.label_seg_cur.TabIndex = 8;
            this.label_seg_cur.Text = "当前值:";
            // 
            // textBox_seg_curValue
            // 
            this.textBox_seg_curValue.Location = new Point(220, 10);
            this.textBox_seg_curValue.Name = "textBox_seg_curValue";
            this.textBox_seg_curValue.ReadOnly = true;
            this.textBox_seg_curValue.Size = new Size(80, 21);
            this.textBox_seg_curValue.TabIndex = 9;
            // 
            // button_seg_pin_rec
            // 
            this.button_seg_pin_rec.Location = new Point(170, 40);
            this.button_seg_pin_rec.Name = "button_seg_pin_rec";
            this.button_seg_pin_rec.Size = new Size(130, 23);
            this.button_seg_pin_rec.TabIndex = 10;
            this.button_seg_pin_rec.Text = "引脚复位";
            this.button_seg_pin_rec.UseVisualStyleBackColor = true;
            this.button_seg_pin_rec.Click += new EventHandler(this.button_seg_pin_rec_Click);
            // 
            // button_seg_copy
            // 
            this.button_seg_copy.Location = new Point(170, 69);
            this.button_seg_copy.Name = "button_seg_copy";
            this.button_seg_copy.Size = new Size(130, 23);
            this.button_seg_copy.TabIndex = 11;
            this.button_seg_copy.Text = "复制";
            this.button_seg_copy.UseVisualStyleBackColor = true;
            this.button_seg_copy.Click += new EventHandler(this.button_seg_copy_Click);
            // 
            // checkBox_seg_ontop
            // 
            this.checkBox_seg_ontop.AutoSize = true;
            this.checkBox_seg_ontop.Location = new Point(170, 100);
            this.checkBox_seg_ontop.Name = "checkBox_seg_ontop";
            this.checkBox_seg_ontop.Size = new Size(66, 16);
            this.checkBox_seg_ontop.TabIndex = 12;
            this.checkBox_seg_ontop.Text = "窗口置顶";
            this.checkBox_seg_ontop.UseVisualStyleBackColor = true;
            this.checkBox_seg_ontop.CheckedChanged += new EventHandler(this.checkBox_seg_ontop_CheckedChanged);
            // 
            // label_seg_p7
            // 
            this.label_seg_p7.AutoSize = true;
            this.label_seg_p7.Location = new Point(6, 196);
            this.label_seg_p7.Name = "label_seg_p7";
            this.label_seg_p7.TabIndex = 13;
            this.label_seg_p7.Text = "P7";
            // 
            // comboBox_seg_p7
            // 
            this.comboBox_seg_p7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_seg_p7.FormattingEnabled = true;
            this.comboBox_seg_p7.Location = new Point(6, 212);
            this.comboBox_seg_p7.Name = "comboBox_seg_p7";
            this.comboBox_seg_p7.Size = new Size(52, 20);
            this.comboBox_seg_p7.TabIndex = 14;
            this.comboBox_seg_p7.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "p",
            "无"});
            this.comboBox_seg_p7.SelectedIndexChanged += new EventHandler(this.comboBox_seg_p7_SelectedIndexChanged);
            // 
            // label_seg_p6
            // 
            this.label_seg_p6.AutoSize = true;
            this.label_seg_p6.Location = new Point(62, 196);
            this.label_seg_p6.Name = "label_seg_p6";
            this.label_seg_p6.TabIndex = 15;
            this.label_seg_p6.Text = "P6";
            // 
            // comboBox_seg_p6
            // 
            this.comboBox_seg_p6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_seg_p6.FormattingEnabled = true;
            this.comboBox_seg_p6.Location = new Point(62, 212);
            this.comboBox_seg_p6.Name = "comboBox_seg_p6";
            this.comboBox_seg_p6.Size = new Size(52, 20);
            this.comboBox_seg_p6.TabIndex = 16;
            this.comboBox_seg_p6.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "p",
            "无"});
            this.comboBox_seg_p6.SelectedIndexChanged += new EventHandler(this.comboBox_seg_p6_SelectedIndexChanged);
            // 
            // label_seg_p5
            // 
            this.label_seg_p5.AutoSize = true;
            this.label_seg_p5.Location = new Point(118, 196);
            this.label_seg_p5.Name = "label_seg_p5";
            this.label_seg_p5.TabIndex = 17;
            this.label_seg_p5.Text = "P5";
            // 
            // comboBox_seg_p5
            // 
            this.comboBox_seg_p5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_seg_p5.FormattingEnabled = true;
            this.comboBox_seg_p5.Location = new Point(118, 212);
            this.comboBox_seg_p5.Name = "comboBox_seg_p5";
            this.comboBox_seg_p5.Size = new Size(52, 20);
            this.comboBox_seg_p5.TabIndex = 18;
            this.comboBox_seg_p5.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "p",
            "无"});
            this.comboBox_seg_p5.SelectedIndexChanged += new EventHandler(this.comboBox_seg_p5_SelectedIndexChanged);
            // 
            // label_seg_p4
            // 
            this.label_seg_p4.AutoSize = true;
            this.label_seg_p4.Location = new Point(174, 196);
            this.label_seg_p4.Name = "label_seg_p4";
            this.label_seg_p4.TabIndex = 19;
            this.label_seg_p4.Text = "P4";
            // 
            // comboBox_seg_p4
            // 
            this.comboBox_seg_p4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_seg_p4.FormattingEnabled = true;
            this.comboBox_seg_p4.Location = new Point(174, 212);
            this.comboBox_seg_p4.Name = "comboBox_seg_p4";
            this.comboBox_seg_p4.Size = new Size(52, 20);
            this.comboBox_seg_p4.TabIndex = 20;
            this.comboBox_seg_p4.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "p",
            "无"});
            this.comboBox_seg_p4.SelectedIndexChanged += new EventHandler(this.comboBox_seg_p4_SelectedIndexChanged);
            // 
            // label_seg_p3
            // 
            this.label_seg_p3.AutoSize = true;
            this.label_seg_p3.Location = new Point(230, 196);
            this.label_seg_p3.Name = "label_seg_p3";
            this.label_seg_p3.TabIndex = 21;
            this.label_seg_p3.Text = "P3";
            // 
            // comboBox_seg_p3
            // 
            this.comboBox_seg_p3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_seg_p3.FormattingEnabled = true;
            this.comboBox_seg_p3.Location = new Point(230, 212);
            this.comboBox_seg_p3.Name = "comboBox_seg_p3";
            this.comboBox_seg_p3.Size = new Size(52, 20);
            this.comboBox_seg_p3.TabIndex = 22;
            this.comboBox_seg_p3.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "p",
            "无"});
            this.comboBox_seg_p3.SelectedIndexChanged += new EventHandler(this.comboBox_seg_p3_SelectedIndexChanged);
            // 
            // label_seg_p2
            // 
            this.label_seg_p2.AutoSize = true;
            this.label_seg_p2.Location = new Point(286, 196);
            this.label_seg_p2.Name = "label_seg_p2";
            this.label_seg_p2.TabIndex = 23;
            this.label_seg_p2.Text = "P2";
            // 
            // comboBox_seg_p2
            // 
            this.comboBox_seg_p2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_seg_p2.FormattingEnabled = true;
            this.comboBox_seg_p2.Location = new Point(286, 212);
            this.comboBox_seg_p2.Name = "comboBox_seg_p2";
            this.comboBox_seg_p2.Size = new Size(52, 20);
            this.comboBox_seg_p2.TabIndex = 24;
            this.comboBox_seg_p2.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "p",
            "无"});
            this.comboBox_seg_p2.SelectedIndexChanged += new EventHandler(this.comboBox_seg_p2_SelectedIndexChanged);
            // 
            // label_seg_p1
            // 
            this.label_seg_p1.AutoSize = true;
            this.label_seg_p1.Location = new Point(342, 196);
            this.label_seg_p1.Name = "label_seg_p1";
            this.label_seg_p1.TabIndex = 25;
            this.label_seg_p1.Text = "P1";
            // 
            // comboBox_seg_p1
            // 
            this.comboBox_seg_p1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_seg_p1.FormattingEnabled = true;
            this.comboBox_seg_p1.Location = new Point(342, 212);
            this.comboBox_seg_p1.Name = "comboBox_seg_p1";
            this.comboBox_seg_p1.Size = new Size(52, 20);
            this.comboBox_seg_p1.TabIndex = 26;
            this.comboBox_seg_p1.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "p",
            "无"});
            this.comboBox_seg_p1.SelectedIndexChanged += new EventHandler(this.comboBox_seg_p1_SelectedIndexChanged);
            // 
            // label_seg_p0
            // 
            this.label_seg_p0.AutoSize = true;
            this.label_seg_p0.Location = new Point(398, 196);
            this.label_seg_p0.Name = "label_seg_p0";
            this.label_seg_p0.TabIndex = 27;
            this.label_seg_p0.Text = "P0";
            // 
            // comboBox_seg_p0
            // 
            this.comboBox_seg_p0.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_seg_p0.FormattingEnabled = true;
            this.comboBox_seg_p0.Location = new Point(398, 212);
            this.comboBox_seg_p0.Name = "comboBox_seg_p0";
            this.comboBox_seg_p0.Size = new Size(52, 20);
            this.comboBox_seg_p0.TabIndex = 28;
            this.comboBox_seg_p0.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "p",
            "无"});
            this.comboBox_seg_p0.SelectedIndexChanged += new EventHandler(this.comboBox_seg_p0_SelectedIndexChanged);
            // 
            // groupBox_seg_type
            // 
            this.groupBox_seg_type.Controls.Add(this.radioButton_seg_C);
            this.groupBox_seg_type.Controls.Add(this.radioButton_seg_A);
            this.groupBox_seg_type.Location = new Point(6, 240);
            this.groupBox_seg_type.Name = "groupBox_seg_type";
            this.groupBox_seg_type.Size = new Size(108, 40);
            this.groupBox_seg_type.TabIndex = 29;
            this.groupBox_seg_type.TabStop = false;
            this.groupBox_seg_type.Text = "数码管类型";
            // 
            // radioButton_seg_C
            // 
            this.radioButton_seg_C.AutoSize = true;
            this.radioButton_seg_C.Checked = true;
            this.radioButton_seg_C.Location = new Point(6, 16);
            this.radioButton_seg_C.Name = "radioButton_seg_C";
            this.radioButton_seg_C.Size = new Size(42, 16);
            this.radioButton_seg_C.TabIndex = 0;
            this.radioButton_seg_C.TabStop = true;
            this.radioButton_seg_C.Text = "共阴";
            this.radioButton_seg_C.UseVisualStyleBackColor = true;
            this.radioButton_seg_C.CheckedChanged += new EventHandler(this.radioButton_seg_C_CheckedChanged);
            // 
            // radioButton_seg_A
            // 
            this.radioButton_seg_A.AutoSize = true;
            this.radioButton_seg_A.Location = new Point(64, 16);
            this.radioButton_seg_A.Name = "radioButton_seg_A";
            this.radioButton_seg_A.Size = new Size(42, 16);
            this.radioButton_seg_A.TabIndex = 1;
            this.radioButton_seg_A.Text = "共阳";
            this.radioButton_seg_A.UseVisualStyleBackColor = true;
            this.radioButton_seg_A.CheckedChanged += new EventHandler(this.radioButton_seg_A_CheckedChanged);
            // 
            // groupBox_seg_lang
            // 
            this.groupBox_seg_lang.Controls.Add(this.radioButton_reg_Clangauge);
            this.groupBox_seg_lang.Controls.Add(this.radioButton_Alangauge);
            this.groupBox_seg_lang.Location = new Point(119, 240);
            this.groupBox_seg_lang.Name = "groupBox_seg_lang";
            this.groupBox_seg_lang.Size = new Size(108, 40);
            this.groupBox_seg_lang.TabIndex = 30;
            this.groupBox_seg_lang.TabStop = false;
            this.groupBox_seg_lang.Text = "代码格式";
            // 
            // radioButton_reg_Clangauge
            // 
            this.radioButton_reg_Clangauge.AutoSize = true;
            this.radioButton_reg_Clangauge.Checked = true;
            this.radioButton_reg_Clangauge.Location = new Point(6, 16);
            this.radioButton_reg_Clangauge.Name = "radioButton_reg_Clangauge";
            this.radioButton_reg_Clangauge.Size = new Size(48, 16);
            this.radioButton_reg_Clangauge.TabIndex = 0;
            this.radioButton_reg_Clangauge.TabStop = true;
            this.radioButton_reg_Clangauge.Text = "C语言";
            this.radioButton_reg_Clangauge.UseVisualStyleBackColor = true;
            this.radioButton_reg_Clangauge.CheckedChanged += new EventHandler(this.radioButton_reg_Clangauge_CheckedChanged);
            // 
            // radioButton_Alangauge
            // 
            this.radioButton_Alangauge.AutoSize = true;
            this.radioButton_Alangauge.Location = new Point(64, 16);
            this.radioButton_Alangauge.Name = "radioButton_Alangauge";
            this.radioButton_Alangauge.Size = new Size(42, 16);
            this.radioButton_Alangauge.TabIndex = 1;
            this.radioButton_Alangauge.Text = "汇编";
            this.radioButton_Alangauge.UseVisualStyleBackColor = true;
            this.radioButton_Alangauge.CheckedChanged += new EventHandler(this.radioButton_Alangauge_CheckedChanged);
            // 
            // groupBox_seg_dp
            // 
            this.groupBox_seg_dp.Controls.Add(this.radioButton_noDP);
            this.groupBox_seg_dp.Controls.Add(this.radioButton_withDP);
            this.groupBox_seg_dp.Location = new Point(232, 240);
            this.groupBox_seg_dp.Name = "groupBox_seg_dp";
            this.groupBox_seg_dp.Size = new Size(108, 40);
            this.groupBox_seg_dp.TabIndex = 31;
            this.groupBox_seg_dp.TabStop = false;
            this.groupBox_seg_dp.Text = "小数点";
            // 
            // radioButton_noDP
            // 
            this.radioButton_noDP.AutoSize = true;
            this.radioButton_noDP.Checked = true;
            this.radioButton_noDP.Location = new Point(6, 16);
            this.radioButton_noDP.Name = "radioButton_noDP";
            this.radioButton_noDP.Size = new Size(42, 16);
            this.radioButton_noDP.TabIndex = 0;
            this.radioButton_noDP.TabStop = true;
            this.radioButton_noDP.Text = "不带";
            this.radioButton_noDP.UseVisualStyleBackColor = true;
            this.radioButton_noDP.CheckedChanged += new EventHandler(this.radioButton_noDP_CheckedChanged);
            // 
            // radioButton_withDP
            // 
            this.radioButton_withDP.AutoSize = true;
            this.radioButton_withDP.Location = new Point(64, 16);
            this.radioButton_withDP.Name = "radioButton_withDP";
            this.radioButton_withDP.Size = new Size(30, 16);
            this.radioButton_withDP.TabIndex = 1;
            this.radioButton_withDP.Text = "带";
            this.radioButton_withDP.UseVisualStyleBackColor = true;
            this.radioButton_withDP.CheckedChanged += new EventHandler(this.radioButton_withDP_CheckedChanged);
            // 
            // groupBox_seg_layout
            // 
            this.groupBox_seg_layout.Controls.Add(this.radioButton_seg_lite_res);
            this.groupBox_seg_layout.Controls.Add(this.radioButton_seg_full_res);
            this.groupBox_seg_layout.Location = new Point(345, 240);
            this.groupBox_seg_layout.Name = "groupBox_seg_layout";
            this.groupBox_seg_layout.Size = new Size(108, 40);
            this.groupBox_seg_layout.TabIndex = 32;
            this.groupBox_seg_layout.TabStop = false;
            this.groupBox_seg_layout.Text = "排版";
            // 
            // radioButton_seg_lite_res
            // 
            this.radioButton_seg_lite_res.AutoSize = true;
            this.radioButton_seg_lite_res.Location = new Point(6, 16);
            this.radioButton_seg_lite_res.Name = "radioButton_seg_lite_res";
            this.radioButton_seg_lite_res.Size = new Size(42, 16);
            this.radioButton_seg_lite_res.TabIndex = 0;
            this.radioButton_seg_lite_res.Text = "精简";
            this.radioButton_seg_lite_res.UseVisualStyleBackColor = true;
            this.radioButton_seg_lite_res.CheckedChanged += new EventHandler(this.radioButton_seg_lite_res_CheckedChanged);
            // 
            // radioButton_seg_full_res
            // 
            this.radioButton_seg_full_res.AutoSize = true;
            this.radioButton_seg_full_res.Checked = true;
            this.radioButton_seg_full_res.Location = new Point(64, 16);
            this.radioButton_seg_full_res.Name = "radioButton_seg_full_res";
            this.radioButton_seg_full_res.Size = new Size(42, 16);
            this.radioButton_seg_full_res.TabIndex = 1;
            this.radioButton_seg_full_res.TabStop = true;
            this.radioButton_seg_full_res.Text = "完整";
            this.radioButton_seg_full_res.UseVisualStyleBackColor = true;
            this.radioButton_seg_full_res.CheckedChanged += new EventHandler(this.radioButton_seg_full_res_CheckedChanged);
            // 
            // textBox_seg_res
            // 
            this.textBox_seg_res.Font = new Font("Courier New", 9F);
            this.textBox_seg_res.Location = new Point(6, 286);
            this.textBox_seg_res.Multiline = true;
            this.textBox_seg_res.Name = "textBox_seg_res";
            this.textBox_seg_res.ScrollBars = ScrollBars.Both;
            this.textBox_seg_res.Size = new Size(446, 180);
            this.textBox_seg_res.TabIndex = 33;
            this.textBox_seg_res.WordWrap = false;
            this.textBox_seg_res.TextChanged += new EventHandler(this.textBox_seg_res_TextChanged);
            // 
            // label_boost_0
            // 
            this.label_boost_0.AutoSize = true;
            this.label_boost_0.Location = new Point(6, 10);
            this.label_boost_0.Name = "label_boost_0";
            this.label_boost_0.TabIndex = 0;
            this.label_boost_0.Text = "输入电压(V)";
            // 
            // numericUpDown_boost_sel_vin
            // 
            this.numericUpDown_boost_sel_vin.DecimalPlaces = 2;
            this.numericUpDown_boost_sel_vin.Location = new Point(90, 6);
            this.numericUpDown_boost_sel_vin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_boost_sel_vin.Name = "numericUpDown_boost_sel_vin";
            this.numericUpDown_boost_sel_vin.Size = new Size(70, 21);
            this.numericUpDown_boost_sel_vin.TabIndex = 1;
            this.numericUpDown_boost_sel_vin.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_boost_sel_vin.ValueChanged += new EventHandler(this.numericUpDown_boost_sel_vin_ValueChanged);
            // 
            // label_boost_1
            // 
            this.label_boost_1.AutoSize = true;
            this.label_boost_1.Location = new Point(166, 10);
            this.label_boost_1.Name = "label_boost_1";
            this.label_boost_1.TabIndex = 2;
            this.label_boost_1.Text = "输出电压(V)";
            // 
            // numericUpDown_boost_sel_vout
            // 
            this.numericUpDown_boost_sel_vout.DecimalPlaces = 2;
            this.numericUpDown_boost_sel_vout.Location = new Point(250, 6);
            this.numericUpDown_boost_sel_vout.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_boost_sel_vout.Name = "numericUpDown_boost_sel_vout";
            this.numericUpDown_boost_sel_vout.Size = new Size(70, 21);
            this.numericUpDown_boost_sel_vout.TabIndex = 3;
            this.numericUpDown_boost_sel_vout.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.numericUpDown_boost_sel_vout.ValueChanged += new EventHandler(this.numericUpDown_boost_sel_vout_ValueChanged);
            // 
            // label_boost_2
            // 
            this.label_boost_2.AutoSize = true;
            this.label_boost_2.Location = new Point(6, 37);
            this.label_boost_2.Name = "label_boost_2";
            this.label_boost_2.TabIndex = 4;
            this.label_boost_2.Text = "输出电流(A)";
            // 
            // numericUpDown_boost_sel_iout
            // 
            this.numericUpDown_boost_sel_iout.DecimalPlaces = 3;
            this.numericUpDown_boost_sel_iout.Location = new Point(90, 33);
            this.numericUpDown_boost_sel_iout.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_boost_sel_iout.Name = "numericUpDown_boost_sel_iout";
            this.numericUpDown_boost_sel_iout.Size = new Size(70, 21);
            this.numericUpDown_boost_sel_iout.TabIndex = 5;
            this.numericUpDown_boost_sel_iout.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_boost_sel_iout.ValueChanged += new EventHandler(this.numericUpDown_boost_sel_iout_ValueChanged);
            // 
            // label_boost_3
            // 
            this.label_boost_3.AutoSize = true;
            this.label_boost_3.Location = new Point(166, 37);
            this.label_boost_3.Name = "label_boost_3";
            this.label_boost_3.TabIndex = 6;
            this.label_boost_3.Text = "PWM频率(kHz)";
            // 
            // numericUpDown_boost_sel_frkhz
            // 
            this.numericUpDown_boost_sel_frkhz.Location = new Point(250, 33);
            this.numericUpDown_boost_sel_frkhz.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_boost_sel_frkhz.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_boost_sel_frkhz.Name = "numericUpDown_boost_sel_frkhz";
            this.numericUpDown_boost_sel_frkhz.Size = new Size(70, 21);
            this.numericUpDown_boost_sel_frkhz.TabIndex = 7;
            this.numericUpDown_boost_sel_frkhz.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_boost_sel_frkhz.ValueChanged += new EventHandler(this.numericUpDown_boost_sel_frkhz_ValueChanged);
            // 
            // label_boost_4
            // 
            this.label_boost_4.AutoSize = true;
            this.label_boost_4.Location = new Point(6, 64);
            this.label_boost_4.Name = "label_boost_4";
            this.label_boost_4.TabIndex = 8;
            this.label_boost_4.Text = "二极管";
            // 
            // comboBox_boost_test_diode
            // 
            this.comboBox_boost_test_diode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_boost_test_diode.FormattingEnabled = true;
            this.comboBox_boost_test_diode.Location = new Point(90, 60);
            this.comboBox_boost_test_diode.Name = "comboBox_boost_test_diode";
            this.comboBox_boost_test_diode.Size = new Size(230, 20);
            this.comboBox_boost_test_diode.TabIndex = 9;
            this.comboBox_boost_test_diode.SelectedIndexChanged += new EventHandler(this.comboBox_boost_test_diode_SelectedIndexChanged);
            // 
            // label_boost_5
            // 
            this.label_boost_5.AutoSize = true;
            this.label_boost_5.Location = new Point(6, 91);
            this.label_boost_5.Name = "label_boost_5";
            this.label_boost_5.TabIndex = 10;
            this.label_boost_5.Text = "二极管压降(V)";
            // 
            // numericUpDown_boost_sel_vd
            // 
            this.numericUpDown_boost_sel_vd.DecimalPlaces = 3;
            this.numericUpDown_boost_sel_vd.Location = new Point(90, 87);
            this.numericUpDown_boost_sel_vd.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_boost_sel_vd.Name = "numericUpDown_boost_sel_vd";
            this.numericUpDown_boost_sel_vd.Size = new Size(70, 21);
            this.numericUpDown_boost_sel_vd.TabIndex = 11;
            this.numericUpDown_boost_sel_vd.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            this.numericUpDown_boost_sel_vd.ValueChanged += new EventHandler(this.numericUpDown_boost_sel_vd_ValueChanged);
            // 
            // label_boost_6
            // 
            this.label_boost_6.AutoSize = true;
            this.label_boost_6.Location = new Point(166, 91);
            this.label_boost_6.Name = "label_boost_6";
            this.label_boost_6.TabIndex = 12;
            this.label_boost_6.Text = "纹波系数";
            // 
            // numericUpDown_boost_sel_nil
            // 
            this.numericUpDown_boost_sel_nil.DecimalPlaces = 2;
            this.numericUpDown_boost_sel_nil.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.numericUpDown_boost_sel_nil.Location = new Point(250, 87);
            this.numericUpDown_boost_sel_nil.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_boost_sel_nil.Name = "numericUpDown_boost_sel_nil";
            this.numericUpDown_boost_sel_nil.Size = new Size(70, 21);
            this.numericUpDown_boost_sel_nil.TabIndex = 13;
            this.numericUpDown_boost_sel_nil.Value = new decimal(new int[] { 3, 0, 0, 65536 });
            this.numericUpDown_boost_sel_nil.ValueChanged += new EventHandler(this.numericUpDown_boost_sel_nil_ValueChanged);
            // 
            // button_boost_test
            // 
            this.button_boost_test.Location = new Point(6, 114);
            this.button_boost_test.Name = "button_boost_test";
            this.button_boost_test.Size = new Size(314, 23);
            this.button_boost_test.TabIndex = 14;
            this.button_boost_test.Text = "电感预选";
            this.button_boost_test.UseVisualStyleBackColor = true;
            this.button_boost_test.Click += new EventHandler(this.button_boost_test_Click);
            // 
            // label_boost_7
            // 
            this.label_boost_7.AutoSize = true;
            this.label_boost_7.Location = new Point(6, 147);
            this.label_boost_7.Name = "label_boost_7";
            this.label_boost_7.TabIndex = 15;
            this.label_boost_7.Text = "电感型号";
            // 
            // comboBox_boost_inductor
            // 
            this.comboBox_boost_inductor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_boost_inductor.FormattingEnabled = true;
            this.comboBox_boost_inductor.Location = new Point(90, 143);
            this.comboBox_boost_inductor.Name = "comboBox_boost_inductor";
            this.comboBox_boost_inductor.Size = new Size(230, 20);
            this.comboBox_boost_inductor.TabIndex = 16;
            this.comboBox_boost_inductor.Items.AddRange(new object[] {
            "CD54-10uH-2A",
            "CD54-22uH-1.5A",
            "CD54-47uH-1A",
            "CD105-100uH-1.2A",
            "SRR1260-4.7uH-8A",
            "自定义"});
            this.comboBox_boost_inductor.SelectedIndexChanged += new EventHandler(this.comboBox_boost_inductor_SelectedIndexChanged);
            // 
            // label_boost_8
            // 
            this.label_boost_8.AutoSize = true;
            this.label_boost_8.Location = new Point(6, 174);
            this.label_boost_8.Name = "label_boost_8";
            this.label_boost_8.TabIndex = 17;
            this.label_boost_8.Text = "电感量(uH)";
            // 
            // numericUpDown_L_inductor
            // 
            this.numericUpDown_L_inductor.DecimalPlaces = 2;
            this.numericUpDown_L_inductor.Location = new Point(90, 170);
            this.numericUpDown_L_inductor.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_L_inductor.Name = "numericUpDown_L_inductor";
            this.numericUpDown_L_inductor.Size = new Size(70, 21);
            this.numericUpDown_L_inductor.TabIndex = 18;
            this.numericUpDown_L_inductor.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_L_inductor.ValueChanged += new EventHandler(this.numericUpDown_L_inductor_ValueChanged);
            // 
            // label_boost_9
            // 
            this.label_boost_9.AutoSize = true;
            this.label_boost_9.Location = new Point(166, 174);
            this.label_boost_9.Name = "label_boost_9";
            this.label_boost_9.TabIndex = 19;
            this.label_boost_9.Text = "饱和电流(A)";
            // 
            // numericUpDown_IMAX_inductor
            // 
            this.numericUpDown_IMAX_inductor.DecimalPlaces = 2;
            this.numericUpDown_IMAX_inductor.Location = new Point(250, 170);
            this.numericUpDown_IMAX_inductor.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_IMAX_inductor.Name = "numericUpDown_IMAX_inductor";
            this.numericUpDown_IMAX_inductor.Size = new Size(70, 21);
            this.numericUpDown_IMAX_inductor.TabIndex = 20;
            this.numericUpDown_IMAX_inductor.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown_IMAX_inductor.ValueChanged += new EventHandler(this.numericUpDown_IMAX_inductor_ValueChanged);
            // 
            // label_boost_10
            // 
            this.label_boost_10.AutoSize = true;
            this.label_boost_10.Location = new Point(6, 201);
            this.label_boost_10.Name = "label_boost_10";
            this.label_boost_10.TabIndex = 21;
            this.label_boost_10.Text = "输入电容(uF)";
            // 
            // numericUpDown_c_in
            // 
            this.numericUpDown_c_in.DecimalPlaces = 1;
            this.numericUpDown_c_in.Location = new Point(90, 197);
            this.numericUpDown_c_in.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_c_in.Name = "numericUpDown_c_in";
            this.numericUpDown_c_in.Size = new Size(70, 21);
            this.numericUpDown_c_in.TabIndex = 22;
            this.numericUpDown_c_in.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_c_in.ValueChanged += new EventHandler(this.numericUpDown_c_in_ValueChanged);
            // 
            // label_boost_11
            // 
            this.label_boost_11.AutoSize = true;
            this.label_boost_11.Location = new Point(166, 201);
            this.label_boost_11.Name = "label_boost_11";
            this.label_boost_11.TabIndex = 23;
            this.label_boost_11.Text = "输入ESR(mΩ)";
            // 
            // numericUpDown_c_in_esr
            // 
            this.numericUpDown_c_in_esr.Location = new Point(250, 197);
            this.numericUpDown_c_in_esr.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_c_in_esr.Name = "numericUpDown_c_in_esr";
            this.numericUpDown_c_in_esr.Size = new Size(70, 21);
            this.numericUpDown_c_in_esr.TabIndex = 24;
            this.numericUpDown_c_in_esr.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown_c_in_esr.ValueChanged += new EventHandler(this.numericUpDown_c_in_esr_ValueChanged);
            // 
            // label_boost_12
            // 
            this.label_boost_12.AutoSize = true;
            this.label_boost_12.Location = new Point(6, 228);
            this.label_boost_12.Name = "label_boost_12";
            this.label_boost_12.TabIndex = 25;
            this.label_boost_12.Text = "输出电容(uF)";
            // 
            // numericUpDown_c_out
            // 
            this.numericUpDown_c_out.DecimalPlaces = 1;
            this.numericUpDown_c_out.Location = new Point(90, 224);
            this.numericUpDown_c_out.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_c_out.Name = "numericUpDown_c_out";
            this.numericUpDown_c_out.Size = new Size(70, 21);
            this.numericUpDown_c_out.TabIndex = 26;
            this.numericUpDown_c_out.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDown_c_out.ValueChanged += new EventHandler(this.numericUpDown_c_out_ValueChanged);
            // 
            // label_boost_13
            // 
            this.label_boost_13.AutoSize = true;
            this.label_boost_13.Location = new Point(166, 228);
            this.label_boost_13.Name = "label_boost_13";
            this.label_boost_13.TabIndex = 27;
            this.label_boost_13.Text = "输出ESR(mΩ)";
            // 
            // numericUpDown_c_out_esr
            // 
            this.numericUpDown_c_out_esr.Location = new Point(250, 224);
            this.numericUpDown_c_out_esr.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_c_out_esr.Name = "numericUpDown_c_out_esr";
            this.numericUpDown_c_out_esr.Size = new Size(70, 21);
            this.numericUpDown_c_out_esr.TabIndex = 28;
            this.numericUpDown_c_out_esr.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown_c_out_esr.ValueChanged += new EventHandler(this.numericUpDown_c_out_esr_ValueChanged);
            // 
            // button_boost_show
            // 
            this.button_boost_show.Location = new Point(6, 253);
            this.button_boost_show.Name = "button_boost_show";
            this.button_boost_show.Size = new Size(100, 23);
            this.button_boost_show.TabIndex = 29;
            this.button_boost_show.Text = "推导过程";
            this.button_boost_show.UseVisualStyleBackColor = true;
            this.button_boost_show.Click += new EventHandler(this.button_boost_show_Click);
            // 
            // button_boost_pcb
            // 
            this.button_boost_pcb.Location = new Point(112, 253);
            this.button_boost_pcb.Name = "button_boost_pcb";
            this.button_boost_pcb.Size = new Size(100, 23);
            this.button_boost_pcb.TabIndex = 30;
            this.button_boost_pcb.Text = "PCB参考";
            this.button_boost_pcb.UseVisualStyleBackColor = true;
            this.button_boost_pcb.Click += new EventHandler(this.button_boost_pcb_Click);
            // 
            // button_boost_link
            // 
            this.button_boost_link.Location = new Point(218, 253);
            this.button_boost_link.Name = "button_boost_link";
            this.button_boost_link.Size = new Size(102, 23);
            this.button_boost_link.TabIndex = 31;
            this.button_boost_link.Text = "参考文章";
            this.button_boost_link.UseVisualStyleBackColor = true;
            this.button_boost_link.Click += new EventHandler(this.button_boost_link_Click);
            // 
            // checkBox_ontop_boost
            // 
            this.checkBox_ontop_boost.AutoSize = true;
            this.checkBox_ontop_boost.Location = new Point(6, 284);
            this.checkBox_ontop_boost.Name = "checkBox_ontop_boost";
            this.checkBox_ontop_boost.Size = new Size(66, 16);
            this.checkBox_ontop_boost.TabIndex = 32;
            this.checkBox_ontop_boost.Text = "窗口置顶";
            this.checkBox_ontop_boost.UseVisualStyleBackColor = true;
            this.checkBox_ontop_boost.CheckedChanged += new EventHandler(this.checkBox_ontop_boost_CheckedChanged);
            // 
            // textBox_boost1_cal
            // 
            this.textBox_boost1_cal.Location = new Point(330, 6);
            this.textBox_boost1_cal.Multiline = true;
            this.textBox_boost1_cal.Name = "textBox_boost1_cal";
            this.textBox_boost1_cal.ReadOnly = true;
            this.textBox_boost1_cal.ScrollBars = ScrollBars.Vertical;
            this.textBox_boost1_cal.Size = new Size(260, 380);
            this.textBox_boost1_cal.TabIndex = 33;
            // 
            // update_button
            // 
            this.update_button.Location = new Point(6, 6);
            this.update_button.Name = "update_button";
            this.update_button.Size = new Size(315, 23);
            this.update_button.TabIndex = 0;
            this.update_button.Text = "检查更新";
            this.update_button.UseVisualStyleBackColor = true;
            this.update_button.Click += new EventHandler(this.update_button_Click);
            // 
            // download_second_button
            // 
            this.download_second_button.Location = new Point(6, 33);
            this.download_second_button.Name = "download_second_button";
            this.download_second_button.Size = new Size(155, 23);
            this.download_second_button.TabIndex = 1;
            this.download_second_button.Text = "下载Win7版本";
            this.download_second_button.UseVisualStyleBackColor = true;
            this.download_second_button.Click += new EventHandler(this.download_second_button_Click);
            // 
            // download_led_button
            // 
            this.download_led_button.Location = new Point(166, 33);
            this.download_led_button.Name = "download_led_button";
            this.download_led_button.Size = new Size(155, 23);
            this.download_led_button.TabIndex = 2;
            this.download_led_button.Text = "下载LED代码查询工具";
            this.download_led_button.UseVisualStyleBackColor = true;
            this.download_led_button.Click += new EventHandler(this.download_led_button_Click);
            // 
            // button_Keilv5c51
            // 
            this.button_Keilv5c51.Location = new Point(6, 60);
            this.button_Keilv5c51.Name = "button_Keilv5c51";
            this.button_Keilv5c51.Size = new Size(155, 23);
            this.button_Keilv5c51.TabIndex = 3;
            this.button_Keilv5c51.Text = "Keil C51 下载链接";
            this.button_Keilv5c51.UseVisualStyleBackColor = true;
            this.button_Keilv5c51.Click += new EventHandler(this.button_Keilv5c51_Click);
            // 
            // button_Keilv5_arm
            // 
            this.button_Keilv5_arm.Location = new Point(166, 60);
            this.button_Keilv5_arm.Name = "button_Keilv5_arm";
            this.button_Keilv5_arm.Size = new Size(155, 23);
            this.button_Keilv5_arm.TabIndex = 4;
            this.button_Keilv5_arm.Text = "Keil ARM 下载链接";
            this.button_Keilv5_arm.UseVisualStyleBackColor = true;
            this.button_Keilv5_arm.Click += new EventHandler(this.button_Keilv5_arm_Click);
            // 
            // button_jcom
            // 
            this.button_jcom.Location = new Point(6, 87);
            this.button_jcom.Name = "button_jcom";
            this.button_jcom.Size = new Size(155, 23);
            this.button_jcom.TabIndex = 5;
            this.button_jcom.Text = "串口调试工具";
            this.button_jcom.UseVisualStyleBackColor = true;
            this.button_jcom.Click += new EventHandler(this.button_jcom_Click);
            this.button_jcom.MouseHover += new EventHandler(this.button_jcom_MouseHover);
            // 
            // button_setting
            // 
            this.button_setting.Location = new Point(166, 87);
            this.button_setting.Name = "button_setting";
            this.button_setting.Size = new Size(155, 23);
            this.button_setting.TabIndex = 6;
            this.button_setting.Text = "设置";
            this.button_setting.UseVisualStyleBackColor = true;
            this.button_setting.Click += new EventHandler(this.button_setting_Click);
            // 
            // label_mouse_x
            // 
            this.label_mouse_x.AutoSize = true;
            this.label_mouse_x.Location = new Point(6, 10);
            this.label_mouse_x.Name = "label_mouse_x";
            this.label_mouse_x.TabIndex = 0;
            this.label_mouse_x.Text = "X";
            // 
            // numericUpDown_mouse_x
            // 
            this.numericUpDown_mouse_x.Location = new Point(26, 6);
            this.numericUpDown_mouse_x.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_mouse_x.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numericUpDown_mouse_x.Name = "numericUpDown_mouse_x";
            this.numericUpDown_mouse_x.Size = new Size(80, 21);
            this.numericUpDown_mouse_x.TabIndex = 1;
            this.numericUpDown_mouse_x.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label_mouse_y
            // 
            this.label_mouse_y.AutoSize = true;
            this.label_mouse_y.Location = new Point(116, 10);
            this.label_mouse_y.Name = "label_mouse_y";
            this.label_mouse_y.TabIndex = 2;
            this.label_mouse_y.Text = "Y";
            // 
            // numericUpDown_mouse_y
            // 
            this.numericUpDown_mouse_y.Location = new Point(136, 6);
            this.numericUpDown_mouse_y.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_mouse_y.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numericUpDown_mouse_y.Name = "numericUpDown_mouse_y";
            this.numericUpDown_mouse_y.Size = new Size(80, 21);
            this.numericUpDown_mouse_y.TabIndex = 3;
            this.numericUpDown_mouse_y.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label_mouse_button
            // 
            this.label_mouse_button.AutoSize = true;
            this.label_mouse_button.Location = new Point(6, 40);
            this.label_mouse_button.Name = "label_mouse_button";
            this.label_mouse_button.TabIndex = 4;
            this.label_mouse_button.Text = "None";
            // 
            // timer_keymouse
            // 
            this.timer_keymouse.Interval = 100;
            this.timer_keymouse.Tick += new EventHandler(this.timer_keymouse_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 191);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "HEX Converter";
            this.Activated += new EventHandler(this.Form1_Activated);
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.VIN_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R1_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R2_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ADCVREF_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_key_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_vin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_vout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_iout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_frkhz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_vd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_boost_sel_nil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_L_inductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IMAX_inductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_c_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_c_in_esr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_c_out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_c_out_esr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mouse_x)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_mouse_y)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.hex_tabPage.ResumeLayout(false);
            this.hex_tabPage.PerformLayout();
            this.adc_tabPage.ResumeLayout(false);
            this.adc_tabPage.PerformLayout();
            this.tabPage_adkey.ResumeLayout(false);
            this.tabPage_adkey.PerformLayout();
            this.seg_tabPage.ResumeLayout(false);
            this.seg_tabPage.PerformLayout();
            this.tabPage_DCDC_cal.ResumeLayout(false);
            this.tabPage_DCDC_cal.PerformLayout();
            this.tabPage_other.ResumeLayout(false);
            this.tabPage_other.PerformLayout();
            this.AutoKeyMouse.ResumeLayout(false);
            this.AutoKeyMouse.PerformLayout();
            this.groupBox_adkey_mode.ResumeLayout(false);
            this.groupBox_adkey_mode.PerformLayout();
            this.groupBox_seg_type.ResumeLayout(false);
            this.groupBox_seg_type.PerformLayout();
            this.groupBox_seg_lang.ResumeLayout(false);
            this.groupBox_seg_lang.PerformLayout();
            this.groupBox_seg_dp.ResumeLayout(false);
            this.groupBox_seg_dp.PerformLayout();
            this.groupBox_seg_layout.ResumeLayout(false);
            this.groupBox_seg_layout.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private TabControl tabControl1;
        private TabPage hex_tabPage;
        private TabPage adc_tabPage;
        private TabPage tabPage_adkey;
        private TabPage seg_tabPage;
        private TabPage tabPage_DCDC_cal;
        private TabPage tabPage_other;
        private TabPage AutoKeyMouse;
        private TextBox textBox_conv;
        private CheckBox checkBox_onTop;
        private Button button_hex_0x;
        private Button button_hex_0b;
        private Button button_hex_clear;
        private Label label_conv_hex;
        private TextBox textBox_conv_hex;
        private Label label_conv_dec;
        private TextBox textBox_conv_dec;
        private Label label_conv_bin;
        private TextBox textBox_conv_bin;
        private Label label_adc_0;
        private NumericUpDown VIN_numericUpDown;
        private Label label_adc_1;
        private NumericUpDown R1_numericUpDown;
        private Label label_adc_2;
        private NumericUpDown R2_numericUpDown;
        private Label label_adc_3;
        private NumericUpDown ADCVREF_numericUpDown;
        private Label label_adc_4;
        private ComboBox adc_bit_comboBox;
        private Label label_adc_5;
        private TextBox VOUT_textBox;
        private Label label_adc_6;
        private TextBox ADCOUT_textBox;
        private PictureBox pictureBox1;
        private CheckBox checkBox_ad_ontop;
        private Label label_adkey_num;
        private NumericUpDown numericUpDown_key_num;
        private Label label_adkey_upres;
        private ComboBox comboBox_adkey_upres;
        private GroupBox groupBox_adkey_mode;
        private RadioButton radioButton_ADKEY_MODE_0;
        private RadioButton radioButton_ADKEY_MODE_1;
        private Button button_adkey_cal;
        private PictureBox pictureBox2;
        private TextBox textBox_adkey_resault;
        private Button button_sega;
        private Button button_segb;
        private Button button_segc;
        private Button button_segd;
        private Button button_sege;
        private Button button_segf;
        private Button button_segg;
        private Button button_segp;
        private Label label_seg_cur;
        private TextBox textBox_seg_curValue;
        private Button button_seg_pin_rec;
        private Button button_seg_copy;
        private CheckBox checkBox_seg_ontop;
        private Label label_seg_p7;
        private ComboBox comboBox_seg_p7;
        private Label label_seg_p6;
        private ComboBox comboBox_seg_p6;
        private Label label_seg_p5;
        private ComboBox comboBox_seg_p5;
        private Label label_seg_p4;
        private ComboBox comboBox_seg_p4;
        private Label label_seg_p3;
        private ComboBox comboBox_seg_p3;
        private Label label_seg_p2;
        private ComboBox comboBox_seg_p2;
        private Label label_seg_p1;
        private ComboBox comboBox_seg_p1;
        private Label label_seg_p0;
        private ComboBox comboBox_seg_p0;
        private GroupBox groupBox_seg_type;
        private RadioButton radioButton_seg_C;
        private RadioButton radioButton_seg_A;
        private GroupBox groupBox_seg_lang;
        private RadioButton radioButton_reg_Clangauge;
        private RadioButton radioButton_Alangauge;
        private GroupBox groupBox_seg_dp;
        private RadioButton radioButton_noDP;
        private RadioButton radioButton_withDP;
        private GroupBox groupBox_seg_layout;
        private RadioButton radioButton_seg_lite_res;
        private RadioButton radioButton_seg_full_res;
        private TextBox textBox_seg_res;
        private Label label_boost_0;
        private NumericUpDown numericUpDown_boost_sel_vin;
        private Label label_boost_1;
        private NumericUpDown numericUpDown_boost_sel_vout;
        private Label label_boost_2;
        private NumericUpDown numericUpDown_boost_sel_iout;
        private Label label_boost_3;
        private NumericUpDown numericUpDown_boost_sel_frkhz;
        private Label label_boost_4;
        private ComboBox comboBox_boost_test_diode;
        private Label label_boost_5;
        private NumericUpDown numericUpDown_boost_sel_vd;
        private Label label_boost_6;
        private NumericUpDown numericUpDown_boost_sel_nil;
        private Button button_boost_test;
        private Label label_boost_7;
        private ComboBox comboBox_boost_inductor;
        private Label label_boost_8;
        private NumericUpDown numericUpDown_L_inductor;
        private Label label_boost_9;
        private NumericUpDown numericUpDown_IMAX_inductor;
        private Label label_boost_10;
        private NumericUpDown numericUpDown_c_in;
        private Label label_boost_11;
        private NumericUpDown numericUpDown_c_in_esr;
        private Label label_boost_12;
        private NumericUpDown numericUpDown_c_out;
        private Label label_boost_13;
        private NumericUpDown numericUpDown_c_out_esr;
        private Button button_boost_show;
        private Button button_boost_pcb;
        private Button button_boost_link;
        private CheckBox checkBox_ontop_boost;
        private TextBox textBox_boost1_cal;
        private Button update_button;
        private Button download_second_button;
        private Button download_led_button;
        private Button button_Keilv5c51;
        private Button button_Keilv5_arm;
        private Button button_jcom;
        private Button button_setting;
        private Label label_mouse_x;
        private NumericUpDown numericUpDown_mouse_x;
        private Label label_mouse_y;
        private NumericUpDown numericUpDown_mouse_y;
        private Label label_mouse_button;
        private Timer timer_keymouse;
    }
}
