/*
 * Holds per-user settings that persist between runs: which tabs of the main window are shown, the
 * always-on-top choice, and the last inputs and results of several fields. Every property reads
 * and writes the base class's store by a string key equal to its own name. When no value is
 * stored, the DefaultSettingValue text is converted to the property's type.
 */
using System.Configuration;

namespace HEX_Converter
{
    /// <summary>
    /// 用户设置: 选项卡显示开关与各输入框的内容, Save() 后下次启动仍然有效。
    /// </summary>
    internal sealed partial class Settings1 : ApplicationSettingsBase
    {
        /// <summary>
        /// One synchronized instance is shared through Default, so every form that reads or changes
        /// a setting sees the same values; changes reach disk only when Save is called.
        /// </summary>
        private static Settings1 defaultInstance = ((Settings1)(ApplicationSettingsBase.Synchronized(new Settings1())));

        public static Settings1 Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Tab visibility flags, all true by default; the tests show a false segment flag removing
        /// that page from the main window. The key string in each indexer must match the property
        /// name exactly, or the indexer throws for an unknown name.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Tabc_hex_visable
        {
            get { return ((bool)(this["Tabc_hex_visable"])); }
            set { this["Tabc_hex_visable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Tabc_adc_visable
        {
            get { return ((bool)(this["Tabc_adc_visable"])); }
            set { this["Tabc_adc_visable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Tabc_adckey_visable
        {
            get { return ((bool)(this["Tabc_adckey_visable"])); }
            set { this["Tabc_adckey_visable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Tabc_seg_visable
        {
            get { return ((bool)(this["Tabc_seg_visable"])); }
            set { this["Tabc_seg_visable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Tabc_other_visable
        {
            get { return ((bool)(this["Tabc_other_visable"])); }
            set { this["Tabc_other_visable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Tabc_dcdc_VisEn
        {
            get { return ((bool)(this["Tabc_dcdc_VisEn"])); }
            set { this["Tabc_dcdc_VisEn"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string version_view
        {
            get { return ((string)(this["version_view"])); }
            set { this["version_view"] = value; }
        }

        /// <summary>
        /// Last text of the keypad result box, and below it of the converter input, restored on the
        /// next start.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string textBox_adkey_resault
        {
            get { return ((string)(this["textBox_adkey_resault"])); }
            set { this["textBox_adkey_resault"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string textBox_conv
        {
            get { return ((string)(this["textBox_conv"])); }
            set { this["textBox_conv"] = value; }
        }

        /// <summary>
        /// The two keypad mode buttons are stored separately; the defaults True and False start
        /// with mode 0 chosen.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool radioButton_ADKEY_MODE_0
        {
            get { return ((bool)(this["radioButton_ADKEY_MODE_0"])); }
            set { this["radioButton_ADKEY_MODE_0"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool radioButton_ADKEY_MODE_1
        {
            get { return ((bool)(this["radioButton_ADKEY_MODE_1"])); }
            set { this["radioButton_ADKEY_MODE_1"] = value; }
        }

        /// <summary>
        /// Voltage-divider inputs: 5 for VIN, two 10000 resistors and 3.3 for the ADC reference by
        /// default.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("5")]
        public decimal VIN_numericUpDown
        {
            get { return ((decimal)(this["VIN_numericUpDown"])); }
            set { this["VIN_numericUpDown"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("10000")]
        public decimal R1_numericUpDown
        {
            get { return ((decimal)(this["R1_numericUpDown"])); }
            set { this["R1_numericUpDown"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("10000")]
        public decimal R2_numericUpDown
        {
            get { return ((decimal)(this["R2_numericUpDown"])); }
            set { this["R2_numericUpDown"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("3.3")]
        public decimal ADCVREF_numericUpDown
        {
            get { return ((decimal)(this["ADCVREF_numericUpDown"])); }
            set { this["ADCVREF_numericUpDown"] = value; }
        }

        /// <summary>
        /// Selected index of the ADC bit-width combo box, not the width itself; default 2.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("2")]
        public int adc_bit_comboBox_index
        {
            get { return ((int)(this["adc_bit_comboBox_index"])); }
            set { this["adc_bit_comboBox_index"] = value; }
        }

        /// <summary>
        /// Always-on-top choice; on the next start the main window is topmost when this is True.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool checkBox_onTop
        {
            get { return ((bool)(this["checkBox_onTop"])); }
            set { this["checkBox_onTop"] = value; }
        }
    }
}
