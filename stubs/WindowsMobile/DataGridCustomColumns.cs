// Stand-in for DataGridCustomColumns (a Compact Framework DataGrid column library): a text column
// that knows its grid (Owner) and paints every other row in AlternatingBackColor.
using System.Drawing;
using System.Windows.Forms;

namespace DataGridCustomColumns
{
    public class DataGridCustomTextBoxColumn : DataGridTextBoxColumn
    {
        public DataGrid Owner { get; set; }

        public Color AlternatingBackColor { get; set; }

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            if (rowNum % 2 == 1 && !AlternatingBackColor.IsEmpty)
            {
                using (Brush alt = new SolidBrush(AlternatingBackColor))
                {
                    base.Paint(g, bounds, source, rowNum, alt, foreBrush, alignToRight);
                    return;
                }
            }
            base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
        }
    }
}
