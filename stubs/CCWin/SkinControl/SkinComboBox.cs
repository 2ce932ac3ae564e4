// Part of the stand-in for the CCWin skin control library (own code written from the program's calls, not the real library).
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A combo box that draws its own items (the program makes it owner-drawn) and a hint while nothing is chosen.
    /// </summary>
    public class SkinComboBox : ComboBox
    {
        /// <summary>Colour of the highlighted item.</summary>
        public Color BaseColor { get; set; } = Color.FromArgb(48, 135, 215);

        /// <summary>Colour of the frame.</summary>
        public Color BorderColor { get; set; } = Color.Gainsboro;

        /// <summary>Hint shown while no item is chosen.</summary>
        public string WaterText { get; set; } = string.Empty;

        /// <inheritdoc />
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected
                && (e.State & DrawItemState.ComboBoxEdit) != DrawItemState.ComboBoxEdit;
            Color back = selected ? BaseColor : BackColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }

            string text;
            Color fore;
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                text = GetItemText(Items[e.Index]);
                fore = !Enabled ? SystemColors.GrayText : (selected ? Color.White : ForeColor);
            }
            else
            {
                text = WaterText ?? string.Empty;
                fore = SystemColors.GrayText;
            }

            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            base.OnDrawItem(e);
        }
    }
}
