/*
 * Tests ActionTile through its properties and the order of its child controls. They cover click
 * routing, layout at a width of 400, the Detail setter, and pixels painted inside and outside the
 * rounded corners.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WatchFlashStudio
{
    public class ActionTileTests
    {
        private static ActionTile Tile(EventHandler action)
        {
            return new ActionTile("*", Color.Red, "Title", "Detail", action) { Width = 400 };
        }

        [Fact]
        public void ClickOnTileOrAnyLabelRunsActionOnce()
        {
            var clicks = 0;
            var tile = Tile(delegate { clicks++; });
            // OnClick is protected, so reflection is needed to raise a click on each control.
            var onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            var targets = new Control[] { tile }.Concat(tile.Controls.Cast<Control>());
            // Clicks go to the tile and then to its four children. The count must climb by exactly
            // one each time, so a doubled or missed action breaks the run 1 to 5.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, targets.Select(c => { onClick.Invoke(c, new object[] { EventArgs.Empty }); return clicks; }));
        }

        [Fact]
        public void ResizePlacesChevronAndSizesText()
        {
            var tile = Tile(null);
            Assert.Equal(365, tile.Controls[3].Left);
            Assert.Equal(295, tile.Controls[1].Width);
            Assert.Equal(295, tile.Controls[2].Width);
        }

        [Fact]
        public void DetailChangesDetailLine()
        {
            var tile = Tile(null);
            tile.Detail = "Done";
            Assert.Equal("Done", tile.Controls[2].Text);
        }

        [Fact]
        public void CardPaintsFillInsideAndBackgroundOutsideRoundedCorners()
        {
            var tile = Tile(null);
            using (var bitmap = new Bitmap(400, 58))
            {
                tile.DrawToBitmap(bitmap, new Rectangle(0, 0, 400, 58));
                // Pixel (200, 53) lies inside the card near its bottom edge, while pixel (1, 1)
                // falls outside the top-left arc.
                Assert.Equal(Theme.Tile.ToArgb(), bitmap.GetPixel(200, 53).ToArgb());
                Assert.Equal(tile.BackColor.ToArgb(), bitmap.GetPixel(1, 1).ToArgb());
            }
        }
    }
}
