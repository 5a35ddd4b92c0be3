/*
 * Builds one window with two action tiles stacked vertically, then runs its message loop until the
 * window closes. Each tile keeps its own click count and shows that count in its detail line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WatchFlashStudio
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var form = new Form { Text = "Watch Flash Studio", ClientSize = new Size(424, 150) };
            AddTile(form, "⚡", Color.DarkOrange, "Flash firmware", 12);
            AddTile(form, "↓", Color.SteelBlue, "Back up watch", 80);
            Application.Run(form);
        }

        private static void AddTile(Form form, string glyph, Color accent, string title, int top)
        {
            var clicks = 0;
            ActionTile tile = null;
            // The tile is declared as null first so the delegate can refer to it. Each AddTile
            // call captures its own clicks counter.
            tile = new ActionTile(glyph, accent, title, "Not clicked yet", delegate { tile.Detail = "Clicks: " + ++clicks; });
            // A width of 400 at x 12 leaves a 12-pixel margin on both sides of the 424-wide client
            // area.
            tile.SetBounds(12, top, 400, tile.Height);
            tile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            form.Controls.Add(tile);
        }
    }
}
