// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A list view that draws its own header and rows (the program makes it owner-drawn), rows in alternating colours.
    /// </summary>
    public class SkinListView : ListView
    {
        /// <summary>Colour of the frame (kept, the frame is the system's).</summary>
        public Color BorderColor { get; set; } = Color.Gainsboro;

        /// <summary>Background of the column headers.</summary>
        public Color HeadColor { get; set; } = Color.Gainsboro;

        /// <summary>Background of every second row.</summary>
        public Color RowBackColor2 { get; set; } = Color.WhiteSmoke;

        /// <summary>Background of selected rows.</summary>
        public Color SelectedColor { get; set; } = Color.LightGray;

        /// <inheritdoc />
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(HeadColor))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }

            using (Pen pen = new Pen(ControlPaint.Dark(HeadColor, 0.05f)))
            {
                e.Graphics.DrawLine(pen, e.Bounds.Right - 1, e.Bounds.Top, e.Bounds.Right - 1, e.Bounds.Bottom - 1);
            }

            string text = e.Header != null ? e.Header.Text : string.Empty;
            HorizontalAlignment align = e.Header != null ? e.Header.TextAlign : HorizontalAlignment.Left;
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, ForeColor, Flags(align));
            base.OnDrawColumnHeader(e);
        }

        /// <inheritdoc />
        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (View != View.Details)
            {
                e.DrawDefault = true;
            }

            // In the details view the cells are drawn by OnDrawSubItem.
            base.OnDrawItem(e);
        }

        /// <inheritdoc />
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            Color back = BackColor;
            if (e.Item != null && e.Item.Selected)
            {
                back = SelectedColor;
            }
            else if (e.ItemIndex % 2 == 1)
            {
                back = RowBackColor2;
            }

            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }

            string text = e.SubItem != null ? e.SubItem.Text : string.Empty;
            HorizontalAlignment align = e.Header != null ? e.Header.TextAlign : HorizontalAlignment.Left;
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, ForeColor, Flags(align));
            base.OnDrawSubItem(e);
        }

        /// <summary>Text flags for a cell with the given alignment.</summary>
        private static TextFormatFlags Flags(HorizontalAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (align == HorizontalAlignment.Center)
            {
                return flags | TextFormatFlags.HorizontalCenter;
            }

            return align == HorizontalAlignment.Right ? flags | TextFormatFlags.Right : flags | TextFormatFlags.Left;
        }
    }
}
