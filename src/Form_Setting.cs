/*
 * Shows six check boxes, each tied to one boolean setting in Settings1.Default. Loading the form
 * copies the stored values into the boxes. Closing it copies the boxes back and saves them, so
 * edits persist only once the window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HEX_Converter
{
    public class Form_Setting : Form
    {
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox_hexconv_vis_en;
        private CheckBox checkBox_adcCal_vis_en;
        private CheckBox checkBox_adcKey_vis_en;
        private CheckBox checkBox_other_vis_en;
        private GroupBox groupBox1;
        private FlowLayoutPanel flowLayoutPanel1;
        private CheckBox checkBox_seg_VisEn;
        private CheckBox checkBox_dcdc_VisEn;

        public Form_Setting()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each box must map to the same setting here as in Form_Setting_Load, or a value would be
        /// read from one box and written from another. Save makes the values persist.
        /// </summary>
        private void update_setting_par()
        {
            Settings1.Default.Tabc_hex_visable = checkBox_hexconv_vis_en.Checked;
            Settings1.Default.Tabc_adc_visable = checkBox_adcCal_vis_en.Checked;
            Settings1.Default.Tabc_adckey_visable = checkBox_adcKey_vis_en.Checked;
            Settings1.Default.Tabc_seg_visable = checkBox_seg_VisEn.Checked;
            Settings1.Default.Tabc_other_visable = checkBox_other_vis_en.Checked;
            Settings1.Default.Tabc_dcdc_VisEn = checkBox_dcdc_VisEn.Checked;

            Settings1.Default.Save();
        }

        /// <summary>
        /// Runs after InitializeComponent, so the stored values replace the designer default of
        /// checked.
        /// </summary>
        private void Form_Setting_Load(object sender, EventArgs e)
        {
            checkBox_hexconv_vis_en.Checked = Settings1.Default.Tabc_hex_visable;
            checkBox_adcCal_vis_en.Checked = Settings1.Default.Tabc_adc_visable;
            checkBox_adcKey_vis_en.Checked = Settings1.Default.Tabc_adckey_visable;
            checkBox_seg_VisEn.Checked = Settings1.Default.Tabc_seg_visable;
            checkBox_other_vis_en.Checked = Settings1.Default.Tabc_other_visable;
            checkBox_dcdc_VisEn.Checked = Settings1.Default.Tabc_dcdc_VisEn;
        }

        /// <summary>
        /// Saving on close is the only way changes are committed; there is no separate apply step.
        /// </summary>
        private void Form_Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            update_setting_par();
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.checkBox_hexconv_vis_en = new CheckBox();
            this.checkBox_adcCal_vis_en = new CheckBox();
            this.checkBox_adcKey_vis_en = new CheckBox();
            this.checkBox_other_vis_en = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.checkBox_seg_VisEn = new CheckBox();
            this.checkBox_dcdc_VisEn = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_hexconv_vis_en
            // 
            this.checkBox_hexconv_vis_en.AutoSize = true;
            this.checkBox_hexconv_vis_en.Checked = true;
            this.checkBox_hexconv_vis_en.CheckState = CheckState.Checked;
            this.checkBox_hexconv_vis_en.Location = new Point(3, 3);
            this.checkBox_hexconv_vis_en.Name = "checkBox_hexconv_vis_en";
            this.checkBox_hexconv_vis_en.Size = new Size(84, 16);
            this.checkBox_hexconv_vis_en.TabIndex = 0;
            this.checkBox_hexconv_vis_en.Text = "进制转换器";
            this.checkBox_hexconv_vis_en.UseVisualStyleBackColor = true;
            // 
            // checkBox_adcCal_vis_en
            // 
            this.checkBox_adcCal_vis_en.AutoSize = true;
            this.checkBox_adcCal_vis_en.Checked = true;
            this.checkBox_adcCal_vis_en.CheckState = CheckState.Checked;
            this.checkBox_adcCal_vis_en.Location = new Point(3, 25);
            this.checkBox_adcCal_vis_en.Name = "checkBox_adcCal_vis_en";
            this.checkBox_adcCal_vis_en.Size = new Size(96, 16);
            this.checkBox_adcCal_vis_en.TabIndex = 1;
            this.checkBox_adcCal_vis_en.Text = "AD分压计算器";
            this.checkBox_adcCal_vis_en.UseVisualStyleBackColor = true;
            // 
            // checkBox_adcKey_vis_en
            // 
            this.checkBox_adcKey_vis_en.AutoSize = true;
            this.checkBox_adcKey_vis_en.Checked = true;
            this.checkBox_adcKey_vis_en.CheckState = CheckState.Checked;
            this.checkBox_adcKey_vis_en.Location = new Point(3, 47);
            this.checkBox_adcKey_vis_en.Name = "checkBox_adcKey_vis_en";
            this.checkBox_adcKey_vis_en.Size = new Size(96, 16);
            this.checkBox_adcKey_vis_en.TabIndex = 2;
            this.checkBox_adcKey_vis_en.Text = "AD按键计算器";
            this.checkBox_adcKey_vis_en.UseVisualStyleBackColor = true;
            // 
            // checkBox_other_vis_en
            // 
            this.checkBox_other_vis_en.AutoSize = true;
            this.checkBox_other_vis_en.Checked = true;
            this.checkBox_other_vis_en.CheckState = CheckState.Checked;
            this.checkBox_other_vis_en.Location = new Point(3, 113);
            this.checkBox_other_vis_en.Name = "checkBox_other_vis_en";
            this.checkBox_other_vis_en.Size = new Size(48, 16);
            this.checkBox_other_vis_en.TabIndex = 3;
            this.checkBox_other_vis_en.Text = "其他";
            this.checkBox_other_vis_en.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(800, 450);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "界面显示设置";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkBox_hexconv_vis_en);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_adcCal_vis_en);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_adcKey_vis_en);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_seg_VisEn);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_dcdc_VisEn);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_other_vis_en);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(794, 430);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // checkBox_seg_VisEn
            // 
            this.checkBox_seg_VisEn.AutoSize = true;
            this.checkBox_seg_VisEn.Checked = true;
            this.checkBox_seg_VisEn.CheckState = CheckState.Checked;
            this.checkBox_seg_VisEn.Location = new Point(3, 69);
            this.checkBox_seg_VisEn.Name = "checkBox_seg_VisEn";
            this.checkBox_seg_VisEn.Size = new Size(84, 16);
            this.checkBox_seg_VisEn.TabIndex = 5;
            this.checkBox_seg_VisEn.Text = "数码管取模";
            this.checkBox_seg_VisEn.UseVisualStyleBackColor = true;
            // 
            // checkBox_dcdc_VisEn
            // 
            this.checkBox_dcdc_VisEn.AutoSize = true;
            this.checkBox_dcdc_VisEn.Checked = true;
            this.checkBox_dcdc_VisEn.CheckState = CheckState.Checked;
            this.checkBox_dcdc_VisEn.Location = new Point(3, 91);
            this.checkBox_dcdc_VisEn.Name = "checkBox_dcdc_VisEn";
            this.checkBox_dcdc_VisEn.Size = new Size(120, 16);
            this.checkBox_dcdc_VisEn.TabIndex = 6;
            this.checkBox_dcdc_VisEn.Text = "DCDC升降压计算器";
            this.checkBox_dcdc_VisEn.UseVisualStyleBackColor = true;
            // 
            // Form_Setting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form_Setting";
            this.Text = "设置";
            this.FormClosing += new FormClosingEventHandler(this.Form_Setting_FormClosing);
            this.Load += new EventHandler(this.Form_Setting_Load);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
