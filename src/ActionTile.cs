/*
 * Builds a clickable rounded row showing a coloured glyph, a bold title, a muted detail line and a
 * right-hand chevron, and runs one supplied handler when any part of it is clicked. A resize
 * handler keeps the chevron pinned to the right edge and stretches both text labels to fill the
 * space before it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WatchFlashStudio
{
    internal sealed class ActionTile : StudioCard
    {
        private readonly Label titleLabel;
        private readonly Label detailLabel;

        internal ActionTile(string glyph, Color accent, string title, string detail, EventHandler action)
        {
            var icon = new Label
            {
                Text = glyph, Left = 13, Top = 8, Width = 42, Height = 42,
                Font = new Font("Segoe UI Symbol", 19.0f, FontStyle.Bold), ForeColor = accent,
                TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.Transparent
            };
            titleLabel = new Label
            {
                Text = title, Left = 65, Top = 9, Width = 270, Height = 22,
                Font = new Font("Segoe UI", 10.0f, FontStyle.Bold), ForeColor = Theme.Text,
                BackColor = Color.Transparent, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
            };
            detailLabel = new Label
            {
                Text = detail, Left = 65, Top = 31, Width = 270, Height = 17,
                Font = new Font("Segoe UI", 8.0f), ForeColor = Theme.Muted,
                BackColor = Color.Transparent, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
            };
            var chevron = new Label
            {
                Text = "›", Width = 22, Height = 37, Top = 10,
                Font = new Font("Segoe UI", 18.0f), ForeColor = Theme.Muted,
                TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.Transparent,
                Anchor = AnchorStyles.Top | AnchorStyles.Right
            };

            Fill = Theme.Tile;
            Outline = Theme.Tile;
            Radius = 13;
            Height = 58;
            Cursor = Cursors.Hand;
            Controls.Add(icon);
            Controls.Add(titleLabel);
            Controls.Add(detailLabel);
            Controls.Add(chevron);
            // With Width 400 the chevron sits at Left 365 and both labels get Width 295, so the
            // labels end at 360 and leave a gap before the chevron.
            Resize += delegate { chevron.Left = Width - 35; titleLabel.Width = Width - 105; detailLabel.Width = Width - 105; };

            Click += action;
            // The child labels receive clicks over their own area, so the handler is attached to
            // each of the four children as well as the tile.
            foreach (Control child in Controls) child.Click += action;
        }

        /// <summary>
        /// Write-only; it replaces the detail line's text after construction.
        /// </summary>
        internal string Detail { set { detailLabel.Text = value; } }
    }
}
