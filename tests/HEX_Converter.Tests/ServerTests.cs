/*
 * Checks the parts of Form1 that read from a database server, calling its query methods by name
 * through call and reading the results as string arrays. It covers the diode list and the forward
 * drop it fills in, the newest-version check, ordered link lookups, and the null first element
 * returned when nothing matches or the database cannot be reached.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static HEX_Converter.Tests.TestApp;

namespace HEX_Converter.Tests
{
    /// <summary>
    /// Needs the server stand-in of stubs/start_db.sh running, as .ci/run starts it.
    /// </summary>
    public class ServerTests
    {
        [Fact]
        public void diode_list_holds_the_schottky_parts_and_sets_the_drop()
        {
            using (Form1 form = open("tabPage_DCDC_cal"))
            {
                ComboBox diodes = find<ComboBox>(form, "comboBox_boost_test_diode");
                string[] items = diodes.Items.Cast<string>().ToArray();
                // Each item starts with a part name before '/', and the list ends with a custom
                // entry.
                Assert.Equal(new[] { "SS14", "SS34", "SS54", "B5819W", "自定义" }, items.Select(i => i.Split('/')[0]).ToArray());
                Assert.Equal("SS54/整流电流:5A/压降:550mV/反向耐压:28V", items[2]);

                NumericUpDown drop = find<NumericUpDown>(form, "numericUpDown_boost_sel_vd");
                diodes.SelectedIndex = 2;
                // Choosing a part copies its drop, given in mV in the item text, into the volts
                // box: 550 mV becomes 0.55.
                Assert.Equal(0.55m, drop.Value);
                diodes.SelectedIndex = 3;
                Assert.Equal(0.45m, drop.Value);
            }
        }

        [Fact]
        public void update_check_reads_the_newest_version_and_its_note()
        {
            using (Form1 form = open("tabPage_other"))
            {
                string where = "software_name = '" + field(form, "app_package_name") + "'";
                // With a descending order on version, element 0 is the newest release.
                Assert.Equal(new[] { "1.1.0", "1.0.0" }, (string[])call(form, "get_sql_varchar_order", "File", "*", "software_files", where, "version", "version desc"));
                Assert.Equal("新增进制转换结果显示, 输入内容关闭后保存", ((string[])call(form, "get_sql_varchar_order", "File", "*", "software_files", where, "version_note", "version desc"))[0]);

                Button update = find<Button>(form, "update_button");
                call(form, "check_version");
                // check_version compares the form's current version with the newest one; forcing
                // an older current version through reflection switches the button to the update
                // text.
                Assert.Equal("已是最新版本:1.1.0", update.Text);
                typeof(Form1).GetField("currunt_version", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, "1.0.0");
                call(form, "check_version");
                Assert.Equal("有新版本可下载:1.1.0", update.Text);
            }
        }

        [Fact]
        public void keil_links_come_newest_first()
        {
            using (Form1 form = open("tabPage_other"))
            {
                // Descending data_version puts the newest link first.
                string[] c51 = (string[])call(form, "get_sql_varchar_order", "File", "*", "App_data", "data_name = 'Keil uVision5 C51'", "data_str", "data_version desc");
                Assert.Equal("https://downloads.example/keil/C51V961.EXE", c51[0]);
                string[] arm = (string[])call(form, "get_sql_varchar_order", "File", "*", "App_data", "data_name = 'Keil uVision5 ARM'", "data_str", "data_version desc");
                Assert.Equal("https://downloads.example/keil/MDK538.EXE", arm[0]);
            }
        }

        [Fact]
        public void first_element_is_null_when_nothing_matches_or_no_connection()
        {
            using (Form1 form = open())
            {
                // An existing database with no matching row and an unknown database both give an
                // array whose first element is null.
                Assert.Null(((string[])call(form, "get_sql_varchar", "cadence_lib", " * ", "DIODE", "Part_Type = 'Zener'", "Part_Number"))[0]);
                Assert.Null(((string[])call(form, "get_sql_varchar", "no_such_database", " * ", "DIODE", "Part_Type = 'Zener'", "Part_Number"))[0]);
            }
        }
    }
}
