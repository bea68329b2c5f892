/*
 * Every property builds a new Bitmap on each read and nothing is cached, so each caller owns the
 * image it gets and can dispose it without touching what other readers received.
 */
using System.Drawing;

namespace melraNex.Properties
{
    /// <summary>
    /// The images the designers name, as blank placeholders of the size each name gives.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap defaultprinter_32x32 => new Bitmap(32, 32);
        internal static Bitmap defaultprinternetwork_32x32 => new Bitmap(32, 32);
        internal static Bitmap recurrence_32x32 => new Bitmap(32, 32);
        /// <summary>
        /// The trailing 1 in recurrence_32x321 has no effect on the size; it gives 32 by 32, the
        /// same as recurrence_32x32.
        /// </summary>
        internal static Bitmap recurrence_32x321 => new Bitmap(32, 32);
        internal static Bitmap save_16x16 => new Bitmap(16, 16);
        internal static Bitmap save_32x32 => new Bitmap(32, 32);
        internal static Bitmap resetmodeldifferences_16x16 => new Bitmap(16, 16);
        internal static Bitmap resetmodeldifferences_32x32 => new Bitmap(32, 32);
        internal static Bitmap deletedatasource2_16x16 => new Bitmap(16, 16);
        internal static Bitmap deletedatasource2_32x32 => new Bitmap(32, 32);
        internal static Bitmap fill_32x32 => new Bitmap(32, 32);
    }
}
