/*
 * Paints a panel as a filled and outlined rounded rectangle, using the Fill, Outline and Radius
 * values. The whole panel is repainted on every resize.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WatchFlashStudio
{
    internal class StudioCard : Panel
    {
        internal StudioCard()
        {
            // The shape depends on the full size, so a resize must invalidate everything.
            // Otherwise the old corners would stay on screen.
            Resize += delegate { Invalidate(); };
        }

        internal Color Fill { get; set; }
        internal Color Outline { get; set; }
        internal int Radius { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // For example, Radius 8 on a 400×58 panel gives d 16, right 383 and bottom 41. The
            // minus one keeps the outline inside the last pixel.
            int d = Radius * 2, right = Width - 1 - d, bottom = Height - 1 - d;
            using (var path = new GraphicsPath())
            using (var brush = new SolidBrush(Fill))
            using (var pen = new Pen(Outline))
            {
                path.AddArc(0, 0, d, d, 180, 90);
                path.AddArc(right, 0, d, d, 270, 90);
                path.AddArc(right, bottom, d, d, 0, 90);
                path.AddArc(0, bottom, d, d, 90, 90);
                path.CloseFigure();
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.FillPath(brush, path);
                e.Graphics.DrawPath(pen, path);
            }
            base.OnPaint(e);
        }
    }
}
