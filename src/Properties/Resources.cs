/*
 * Loads embedded PNG pictures by name, building a fresh Bitmap from the assembly's manifest
 * resource stream on every property read.
 */
using System.Drawing;

namespace HEX_Converter.Properties
{
    /// <summary>
    /// 程序内嵌的图片 (src/Resources/*.png, 目前均为空白占位图)。
    /// </summary>
    internal class Resources
    {
        private static Bitmap get_bitmap(string name)
        {
            // The name "ad_key0" reads resource "HEX_Converter.Resources.ad_key0.png"; each call
            // returns a new Bitmap that the caller owns.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("HEX_Converter.Resources." + name + ".png"));
        }

        internal static Bitmap adc1 { get { return get_bitmap("adc1"); } }

        internal static Bitmap ad_key0 { get { return get_bitmap("ad_key0"); } }

        internal static Bitmap ad_pic { get { return get_bitmap("ad_pic"); } }

        internal static Bitmap boost_pcb { get { return get_bitmap("boost_pcb"); } }
    }
}
