/*
 * Shows one picture in a resizable window. The base form docks a single picture box over its whole
 * client area and takes the image and window title in its constructor. Each small subclass passes
 * one embedded picture from Properties.Resources and its own title.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HEX_Converter
{
    /// <summary>
    /// 只显示一张图片的窗口; 下面四个窗口各自给出图片和标题。图片目前是空白占位图。
    /// </summary>
    public class Form_pic : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;

        public Form_pic(Image image, string text)
        {
            InitializeComponent();
            // Set after InitializeComponent, since pictureBox1 is only created there.
            this.pictureBox1.Image = image;
            this.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dock Fill with Zoom keeps the picture at its aspect ratio as the window is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(640, 480);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Form_pic
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Form_pic";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>分压ADC电路图。</summary>
    public class Form_AD_PIC : Form_pic
    {
        public Form_AD_PIC() : base(Properties.Resources.ad_pic, "分压ADC电路") { }
    }

    /// <summary>AD按键模式0 (串联分压) 的接线图。</summary>
    public class Form_AD_KEY0 : Form_pic
    {
        public Form_AD_KEY0() : base(Properties.Resources.ad_key0, "AD按键 模式0 接线") { }
    }

    /// <summary>AD按键模式1 (独立电阻) 的接线图。</summary>
    public class Form_AD_KEY1 : Form_pic
    {
        public Form_AD_KEY1() : base(Properties.Resources.adc1, "AD按键 模式1 接线") { }
    }

    /// <summary>Boost电路PCB参考图。</summary>
    public class Form_boost_pic : Form_pic
    {
        public Form_boost_pic() : base(Properties.Resources.boost_pcb, "Boost PCB参考") { }
    }
}
