/*
 * Contract for clients that map a virtual region to page rectangles and can reset their setup.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomControls.BaseClasses
{
	public interface IPaginationClient	{
		Rectangle GetPageRectangle(Rectangle virtualRegion);
		Rectangle ClientVirtualRectangle { get ;}
		void ResetInitialization();
	}
}
