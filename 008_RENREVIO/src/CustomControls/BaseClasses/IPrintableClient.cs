/*
 * Adds to pagination two bitmaps for a virtual region: the grid itself and its column header,
 * drawn with the given colors, font, height and line style.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.BaseClasses{
	public interface IPrintableClient: IPaginationClient{
		Bitmap GetGridBitmap (Rectangle virtualRegion);
		Bitmap GetColumnsHeaderBitmap(Rectangle virtualRegion, Color BackColor, Color ForeColor, Color LineColor, Font Font,int Height, DataGridLineStyle LineStyle);
	}
}
