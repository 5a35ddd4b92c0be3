/*
 * Shared colors, including the white tile fill that the tests compare against painted pixels.
 */
using System.Drawing;

namespace WatchFlashStudio
{
    internal static class Theme
    {
        internal static readonly Color Text = Color.FromArgb(32, 32, 32);
        internal static readonly Color Muted = Color.DimGray;
        internal static readonly Color Tile = Color.White;
    }
}
