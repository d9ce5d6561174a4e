/*
 * A bordered text box that sizes and places itself to show its Text inside the top-level control.
 * On each paint it measures the text, wraps the text over the full width of that control if it is
 * too wide, or else grows to fit and moves left to stay inside. It then draws a border and the
 * text and brings itself to the front. The scale factors set by ScaleControl scale its padding. A
 * mouse press hides it and turns off ShowToolTip on an owner that is a GridCtrl.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE
{
	public class RENREVIO_Panel : Panel
	{
		#region Local variables
		private System.Windows.Forms.Control _owner;
		private float _fWidthScaleFactor;
		private float _fHeightScaleFactor;
		private int _nBufferWidth;
		private int _nBufferHeight;
		private System.Drawing.Color _textColor;
		/// <summary>
		/// Default font; when the TextFont setter replaces it, the old font is disposed.
		/// </summary>
		System.Drawing.Font textFont = new Font("Microsoft Sans Serif",8f,FontStyle.Regular);
		/// <summary>
		/// A single brush reused for every paint, with its color set from TextColor each time.
		/// </summary>
		System.Drawing.SolidBrush SolidBrush = new SolidBrush(System.Drawing.Color.Black);
		System.Drawing.Pen borderPen = new Pen(System.Drawing.Color.Black);	
		#endregion

		public RENREVIO_Panel()
		{
			WidthScaleFactor = 1f;
			HeightScaleFactor = 1f;
			BufferWidth = 5;
			BufferHeight =2;
			TextColor = Color.Black;
			BackColor = SystemColors.Window;
		}

		protected override void OnPaint(PaintEventArgs e)
		{

			base.OnPaint (e);
			// Layout of the top-level control is suspended during sizing, and the finally block
			// resumes it even after an exception.
			if(TopLevelControl != null)
				TopLevelControl.SuspendLayout();
		
			try
			{
				if(!String.IsNullOrEmpty(this.Text))
				{
					if (TextFont == null)
						textFont = new Font("Microsoft Sans Serif",8f,FontStyle.Regular);
				
					//determine the size of the text 									
					System.Drawing.SizeF textSize = e.Graphics.MeasureString(this.Text, TextFont);
					
					//check to see if the text is wider than the top level control  
					//if it is - then reset the size and adjust the size as necessary 					
					if (textSize.Width > TopLevelControl.Width)
					{
						// The number of lines the text needs at the full top-level width. For
						// example, text 500 pixels wide in a 240-pixel window gives
						// ceiling(2.08)=3 lines, so the height is 3 line heights.
						double wideFactor = Math.Ceiling(textSize.Width/Convert.ToDouble(TopLevelControl.Width));
						float newHeight = textSize.Height * (float)wideFactor;
						if(newHeight  > TopLevelControl.Height)
						{
							// If that height is taller than the window, it is reduced by 2 scaled
							// pixels.
							newHeight-=2*HeightScaleFactor;
						}

						textSize = new SizeF(TopLevelControl.Width-2*WidthScaleFactor,newHeight);
						//check to see if we will extend off the bottom of the control
						int adjustedTop = Location.Y;

						// If the box would run past the window bottom, it is moved up by the
						// overflow plus 2 scaled pixels plus the menu height when the form has a
						// menu.
						if(adjustedTop  + newHeight > TopLevelControl.Bottom)
						{
							//find out if the parent is a menu
							Form form = TopLevelControl as Form;
							int menuHeight = 0;
							if(form != null)
							{
								if(form.Menu != null)
									menuHeight = SystemInformation.MenuHeight ;
							}
							adjustedTop = adjustedTop -((adjustedTop + Convert.ToInt32(Math.Ceiling(newHeight))) - TopLevelControl.Bottom+ 2*Convert.ToInt32(Math.Ceiling(HeightScaleFactor)) +menuHeight);
						}
						Size = new Size(Convert.ToInt32(Math.Ceiling(textSize.Width)),Convert.ToInt32(Math.Ceiling(textSize.Height)));
						// In the wide case the box starts at x equal to the width scale factor
						// rounded up.
						Location = new Point(Convert.ToInt32(Math.Ceiling( WidthScaleFactor)),adjustedTop);
					}
					else
					{
						//adjust the top point accordingly  adjust the right accordingly
						int newWidth = Width;
						int newHeight = Height;
						if(textSize.Width > Size.Width)
						{
							// Grows only when the text is wider or taller than the current size,
							// adding a buffer of 5 scaled pixels in width and 2 scaled pixels in
							// height.
							newWidth = Convert.ToInt32(Math.Ceiling(textSize.Width)) + BufferWidth * Convert.ToInt32(Math.Ceiling(WidthScaleFactor));
						}
						if(textSize.Height > Size.Height)
						{
							newHeight = Convert.ToInt32(Math.Ceiling(textSize.Height)+ BufferHeight* Convert.ToInt32(Math.Ceiling(HeightScaleFactor)));
						}
						// Moves left so the right edge stays one buffer inside the window. For
						// example, X=200 and width 60 in a 240-pixel window give 200-20-5=175.
						if(newWidth + Location.X > TopLevelControl.Width)
							Location = new Point(Location.X  - (newWidth + Location.X  - TopLevelControl.Width)- BufferWidth * Convert.ToInt32(Math.Ceiling(WidthScaleFactor)),Location.Y);

						Size = new Size(newWidth,newHeight);
					}
					
					//draw the box and fill the text
					e.Graphics.DrawRectangle(borderPen,0,0,Width-1,Height-1);
					// The text starts 1 pixel inside the border.
					RectangleF newTextRect = new RectangleF(1,1,Width-1,Height-1);
					SolidBrush.Color= TextColor;
					e.Graphics.DrawString(Text,TextFont,SolidBrush,newTextRect);
					BringToFront();

				}
			}
			catch(Exception)
			{
			}
			finally
			{
				if(TopLevelControl != null)
					TopLevelControl.ResumeLayout();
			}


		}

		/// <summary>
		/// Records the scale factors before base scaling so that OnPaint can scale its padding by
		/// them.
		/// </summary>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			WidthScaleFactor = factor.Width;
			HeightScaleFactor = factor.Height;
			base.ScaleControl (factor, specified);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Hides the panel on any mouse press and repaints the owner under it.
			Visible = false;
			if(Owner != null)
			{
				Owner.Invalidate();
				GridCtrl grd = Owner as GridCtrl;
				if(grd != null)
				{
					grd.ShowToolTip = false;
				}
			}
			base.OnMouseDown (e);
		}
		#region properties
		public System.Windows.Forms.Control Owner
		{
			set{ _owner = value;}
			get{return _owner;}
		}

		private float WidthScaleFactor
		{
			set{_fWidthScaleFactor = value;}
			get{return _fWidthScaleFactor;}
		}

		private float HeightScaleFactor
		{
			set{_fHeightScaleFactor = value;}
			get{return _fHeightScaleFactor;}
		}

		private int BufferWidth
		{
			set{_nBufferWidth = value;}
			get{return _nBufferWidth;}
		}

		private int BufferHeight
		{
			set{_nBufferHeight = value;}
			get{return _nBufferHeight;}
		}
	

		public Color TextColor
		{
			set{_textColor = value;}
			get{return _textColor;}

		}
		public	System.Drawing.Font TextFont
		{
			set
			{
				// Disposes the old font only when a different font replaces it.
				if(textFont != null && textFont != value)
				{
					textFont.Dispose();
					textFont=null;
				}
				this.textFont=value;
			}
			get{return textFont;}
		}
		#endregion
	}
}
