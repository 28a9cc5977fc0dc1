using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HEX_Converter.Tests
{
    /// <summary>
    /// Opens Form1 as Program does and reaches its controls by Name.
    /// </summary>
    static class TestApp
    {
        /// <summary>Opens Form1 on the tab named tab (its buttons only click while it shows).</summary>
        public static Form1 open(string tab = "hex_tabPage", bool reset_settings = true)
        {
            if (reset_settings)
            {
                Settings1.Default.Reset();
            }
            Form1 form = new Form1();
            Settings1.Default.version_view = (string)field(form, "currunt_version");   //first-start note already seen
            form.Show();
            // Form1_Load fills the diode list, then checks the version, in the background: wait for its
            // last step so it can't change inputs mid-test.
            wait_for(() => find<Button>(form, "update_button").Text != "检查更新");
            TabControl tabs = find<TabControl>(form, "tabControl1");
            tabs.SelectedTab = tabs.TabPages[tab];
            return form;
        }

        public static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static object field(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        public static object call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        public static void wait_for(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
            }
            Assert.True(done());
        }

        /// <summary>The line of a result text that starts with label.</summary>
        public static string line(string text, string label)
        {
            foreach (string l in text.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                if (l.StartsWith(label))
                {
                    return l;
                }
            }
            return null;
        }
    }
}
