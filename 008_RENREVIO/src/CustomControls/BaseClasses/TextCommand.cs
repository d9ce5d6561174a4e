using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace CustomControls.BaseClasses {
	/// <summary>
	/// Bruges til at tegne tekst under udskrift
	/// </summary>
	[TypeConverter(typeof(HelperClasses.Text_Converter))]
	public class TextCommand : PrintCommand{
		#region Public properties
		/// <summary>
		/// Skriftet, der bruges til at tegne teksten
		/// </summary>
		public Font Font{
			get{ return _Font;}
			set{ _Font = value;}
		}

		/// <summary>
		/// Forgrundsfarven, der bruges ved tegning af teksten
		/// </summary>
		public Color ForeColor{
			get{ return _ForeColor;}
			set{ _ForeColor = value;}
		}

		/// <summary>
		/// Baggrundsfarven, der bruges ved tegning af tekst
		/// </summary>
		public Color BackColor{
			get{ return _BackColor;}
			set{ _BackColor = value;}
		}
		#endregion
	
		#region Private fields
		/// <summary>
		/// Default font for the parameterless constructor. The public and private constructors with
		/// parameters replace it with the caller's font.
		/// </summary>
		private Font _Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		private Color _ForeColor = Color.Black;
		private Color _BackColor = Color.White;
		/// <summary>
		/// Holds at most one TextCommandInfo per StringAlignment key, so one line can carry a left,
		/// a centered and a right part. Keys are boxed enum values, which Hashtable compares by
		/// value.
		/// </summary>
		private System.Collections.Hashtable _htInfo = new System.Collections.Hashtable();
		#endregion
	
		#region Constructors & destructors
		/// <summary>
		/// Simple constructor
		/// </summary>
		public TextCommand(){}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="font">The font used when the text is drawn</param>
		/// <param name="backColor">The background color of the text</param>
		/// <param name="ForeColor">The color of the text</param>
		public TextCommand(Font font, Color backColor, Color ForeColor):this(){
			_Font = font;
			_BackColor = backColor;
			_ForeColor = ForeColor;
		}

		/// <summary>
		/// Builds a command with a single date part. The converted alignment serves both as the
		/// table key and as the format's Alignment.
		/// </summary>
		private TextCommand(DateTime date, string format, string sText, Font font, Color backColor, Color foreColor, HorizontalAlignment alignment): this()
		{
			StringFormat sfDate = new StringFormat();
			sfDate.Alignment = Functions.General.HorAlignToStrAlign(alignment);
			sfDate.Trimming = StringTrimming.None;

			TextCommandInfo tci = new TextCommandInfo(sfDate.Alignment, sfDate, sText, date, format);

			_Font = font;
			_BackColor = backColor;
			_ForeColor = foreColor;
			// TextCommand item to separate text position
			if (_htInfo.Contains(Functions.General.HorAlignToStrAlign(alignment)))
			{
				// Remove must come before Add because Hashtable.Add throws on a duplicate key. A
				// new part with the same alignment therefore replaces the old one. The other
				// constructors follow the same rule.
				_htInfo.Remove(Functions.General.HorAlignToStrAlign(alignment));
			}
			_htInfo.Add(Functions.General.HorAlignToStrAlign(alignment), tci);
		}

		private TextCommand(string format, string sText, Font font, Color backColor, Color foreColor, HorizontalAlignment alignment): this(){
			StringFormat sfDate = new StringFormat();
			sfDate.Alignment = Functions.General.HorAlignToStrAlign(alignment);

			TextCommandInfo tci = new TextCommandInfo(sfDate.Alignment, sfDate, sText, format);

			_Font = font;
			_BackColor = backColor;
			_ForeColor = foreColor;
			// TextCommand item to separate text position
			if (_htInfo.Contains(Functions.General.HorAlignToStrAlign(alignment)))
			{
				_htInfo.Remove(Functions.General.HorAlignToStrAlign(alignment));
			}
			_htInfo.Add(Functions.General.HorAlignToStrAlign(alignment), tci);
		}

		private TextCommand(string text, Font font, Color backColor, Color foreColor, HorizontalAlignment alignment): this(){
			StringFormat sfDate = new StringFormat();
			sfDate.Alignment = Functions.General.HorAlignToStrAlign(alignment);

			TextCommandInfo tci = new TextCommandInfo(sfDate.Alignment, sfDate, text);

			_Font = font;
			_BackColor = backColor;
			_ForeColor = foreColor;
			// TextCommand item to separate text position
			if (_htInfo.Contains(Functions.General.HorAlignToStrAlign(alignment)))
			{
				_htInfo.Remove(Functions.General.HorAlignToStrAlign(alignment));
			}
			_htInfo.Add(Functions.General.HorAlignToStrAlign(alignment), tci);
		}

		/// <summary>
		/// Tilføj komando
		/// </summary>
		/// <param name="tci">Objektet, der indeholder tekst og tekstformatering</param>
		public void AddTextCommand(TextCommandInfo tci)
		{
			// TextCommand item to separate text position
			if (_htInfo.Contains(tci.StringFormat.Alignment))
			{
				// The key comes from the format's Alignment. A second part with the same alignment
				// replaces the first, so each slot holds at most one entry.
				_htInfo.Remove(tci.StringFormat.Alignment);
			}
			_htInfo.Add(tci.StringFormat.Alignment, tci);
		}

		/// <summary>
		/// Hent information for at tegne kommando
		/// </summary>
		/// <param name="sa">Tekstjustering</param>
		/// <returns>Objektet, der indeholder tekst og tekstformatering</returns>
		public TextCommandInfo GetTextCommandInfo(StringAlignment sa)
		{
			// Returns null when no part has this alignment. GetHeight and Draw use that null to
			// skip the slot.
			if (_htInfo.Contains(sa))
			{
				return (TextCommandInfo) _htInfo[sa];
			}
			return null;
		}

		#endregion

		#region Public methods
		/// <summary>
		/// Beregner den påkrævede højde til udskrivning
		/// </summary>
		/// <param name="g">Graphics objektet som <see cref="TextCommand"/> er tegnet på</param>
		/// <param name="pe">PrintEngine objektet, der benyttes til udskrivning af bladet</param>
		/// <param name="maxWidth">Den maksimale bredde, som <see cref="TextCommand"/> må optage</param>
		/// <returns>En integer, som repræsenterer den vertikale højde, <see cref="TextCommand"/> vil optage ved tegning</returns>
		public override int GetHeight(Graphics g, ApplicationBlocks.PrintEngine pe, int maxWidth){
			// The result is the tallest of up to three parts, each measured at the full maxWidth,
			// because all parts share one line box. The cast truncates and the +1 adds one pixel,
			// e.g. 15.6 gives 16 and 15.0 also gives 16. With no parts the result is 0.
			// Placeholders are measured as written, e.g. "[TotalPgs]", which matches how Draw
			// measures.
			TextCommandInfo tci = GetTextCommandInfo(StringAlignment.Near);
			int iHeight = 0;
			if (tci != null)
			{
				SizeF sfWidth = g.MeasureString(tci.Text, Font, maxWidth, tci.StringFormat);
				iHeight = (int) sfWidth.Height + 1;
			}
			tci = GetTextCommandInfo(StringAlignment.Center);
			if (tci != null)
			{
				if (iHeight < ((int)g.MeasureString(tci.Text, Font, maxWidth, tci.StringFormat).Height + 1))
				{
					SizeF sfWidth = g.MeasureString(tci.Text, Font, maxWidth, tci.StringFormat);
					iHeight = (int) sfWidth.Height + 1;
				}
			}
			tci = GetTextCommandInfo(StringAlignment.Far);
			if (tci != null)
			{
				if (iHeight < ((int)g.MeasureString(tci.Text, Font, maxWidth, tci.StringFormat).Height + 1))
				{
					iHeight = (int) g.MeasureString(tci.Text, Font, maxWidth, tci.StringFormat).Height + 1;
				}
			}
			return iHeight;
		}

		/// <summary>
		/// Draws one part into a box that is maxWidth wide, starting at startPoint. The part's
		/// StringFormat decides where the text sits in that box. Returns the same height GetHeight
		/// would compute for this part. A background fill after another part has been drawn would
		/// cover that part's text.
		/// </summary>
		private int PaintTextCommand(TextCommandInfo tci, Graphics g, ApplicationBlocks.PrintEngine pe, Point startPoint, int maxWidth, bool bPaintRect)
		{
			// Measured before placeholder substitution, so the box height follows the template
			// text.
			SizeF sfWidth = g.MeasureString(tci.Text, Font, maxWidth, tci.StringFormat);
			Rectangle r = new Rectangle(startPoint.X, startPoint.Y, maxWidth, (int)sfWidth.Height+1);

			string sText = tci.Text;
			// Pladsholdere erstattes kun, når der findes en PrintEngine med en PageEngine
			if (pe != null && pe.PagEngine != null)
			{
				// The page placeholders need a current page. [TotalPgs] and [Date] are still
				// replaced without one.
				if (pe.CurrentPage != null)
				{
					// IndexOf is zero-based, so the first page prints as 1.
					int iPageNum = pe.PagEngine.Pages.IndexOf(pe.CurrentPage) + 1;
					sText = sText.Replace("[PgNum]", iPageNum.ToString());
					// Row and column are stored zero-based and printed one-based as row:column,
					// e.g. Row 0 and Column 2 print as "1:3". "[PgNum]" is not a substring of
					// "[PgNumArr]", so the order of these two replacements does not matter.
					sText = sText.Replace("[PgNumArr]", (pe.CurrentPage.Row + 1).ToString() + ":" + (pe.CurrentPage.Column + 1).ToString());
					sText = sText.Replace("[PgCol]", (pe.CurrentPage.Column + 1).ToString());
					sText = sText.Replace("[PgRow]", (pe.CurrentPage.Row + 1).ToString());
				}
				sText = sText.Replace("[TotalPgs]", (pe.PagEngine.Pages.Count).ToString());
				// A part without a date format keeps "[Date]" literally in its text.
				if (tci.DateFormat != "")
				{
					sText = sText.Replace("[Date]", tci.FDate);
				}
			}

			// One brush serves both drawings. It starts as BackColor for the fill and is recolored
			// to ForeColor before DrawString. The finally block disposes it even when drawing
			// throws.
			SolidBrush objBrush = new SolidBrush(this.BackColor);
			try
			{
				if (bPaintRect)
				{
					g.FillRectangle(objBrush, r);
				}
				objBrush.Color = ForeColor;
				g.DrawString(sText, Font, objBrush, r, tci.StringFormat);
			}
			finally
			{
				if(objBrush != null)
					objBrush.Dispose();
			}
			return (int)sfWidth.Height+1;
		}

		/// <summary>
		/// Tegner <see cref="TextCommand"/> på Graphics objektet
		/// </summary>
		/// <param name="g">Graphics objektet som <see cref="TextCommand"/> tegnes på</param>
		/// <param name="pe">PrintEngine objektet, der benyttes til udskrivning af bladet</param>
		/// <param name="startPoint">Punktet i <paramref name="g"/>s koordinatsystem, som yderste venstre hjørne af kommandoen tegnes i</param>
		/// <param name="maxWidth">Den maksimale bredde, som <see cref="TextCommand"/> må optage</param>
		/// <returns>En integer, som repræsenterer den vertikale højde, <see cref="TextCommand"/> har optaget</returns>
		public override int Draw(Graphics g, ApplicationBlocks.PrintEngine pe, Point startPoint, int maxWidth){
			// Parts are drawn in the order Near, Center, Far, all from the same startPoint. The
			// background is filled only by the first part present. The return value is the tallest
			// drawn height, or 0 when no part exists.
			TextCommandInfo tci = GetTextCommandInfo(StringAlignment.Near);
			int iDrawHeight = 0;
			if (tci != null)
			{
				iDrawHeight = PaintTextCommand(tci, g, pe, startPoint, maxWidth, true);
			}
			bool bPaintRect = tci==null; // baggrunden tegnes kun, hvis den ikke allerede er tegnet
			tci = GetTextCommandInfo(StringAlignment.Center);
			if (tci != null)
			{
				int iNewDrawHeight = PaintTextCommand(tci, g, pe, startPoint, maxWidth, bPaintRect);
				if (iNewDrawHeight > iDrawHeight)
				{
					iDrawHeight = iNewDrawHeight;
				}
			}
			// Once a fill has happened the flag stays false. Far is therefore filled only when
			// both Near and Center are absent.
			if (bPaintRect)
			{
				bPaintRect = tci==null; // baggrunden tegnes kun, hvis forrige kommando er null
			}
			tci = GetTextCommandInfo(StringAlignment.Far);
			if (tci != null)
			{
				int iNewDrawHeight = PaintTextCommand(tci, g, pe, startPoint, maxWidth, bPaintRect);
				if (iNewDrawHeight > iDrawHeight)
				{
					iDrawHeight = iNewDrawHeight;
				}
			}
			return iDrawHeight;
		}

		#endregion
	}
	
	/// <summary>
	/// Bruges til at tegne dato under udskrift
	/// </summary>
	[TypeConverter(typeof (HelperClasses.Date_Converter))]
	public class DateCommand : PrintCommand{
		/// <summary>
		/// "d" is the short date pattern of the culture used in FDate.
		/// </summary>
		private string _Format = "d";
		/// <summary>
		/// Evaluated when the object is created, not when it prints.
		/// </summary>
		private DateTime _Date = DateTime.Today;
		private Font _Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		private Color _Color = Color.Black;
		private HorizontalAlignment _Alignment;
		/// <summary>
		/// Shared by GetHeight and Draw so both measure with the same format. Its LineAlignment and
		/// Trimming are set in the parameterless constructor, which every other constructor chains
		/// to.
		/// </summary>
		protected StringFormat strFormat = new StringFormat();

		#region Public properties
		/// <summary>
		/// Formatet på datoen som den fremstilles som tekst
		/// </summary>
		public string Format{
			get{ return _Format;}
			set{ _Format = value;}
		}

		/// <summary>
		/// DateTime objektet som skal udskrives
		/// </summary>
		public DateTime Date{
			get{ return _Date;}
			set{ _Date = value;}
		}

		/// <summary>
		/// Skriftet, der bruges til at tegne teksten
		/// </summary>
		public Font Font{
			get{ return _Font;}
			set{ _Font = value;}
		}

		/// <summary>
		/// Farven der bruges til at tegne teksten
		/// </summary>
		public Color Color{
			get{ return _Color;}
			set{ _Color = value;}
		}
		#endregion

		#region Private properties
		private String FDate {
			get {
				// Uses CurrentUICulture, so a standard pattern such as "d" follows the user
				// interface culture. A new string is built on every read.
				return Date.ToString(Format, CultureInfo.CurrentUICulture);
			}
		}
		#endregion

		#region Constructors & destructors
		/// <summary>
		/// Simple constructor
		/// </summary>
		public DateCommand()
		{
			strFormat.LineAlignment=StringAlignment.Center;
			strFormat.Trimming=StringTrimming.None;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="format">Formatet på datoen som den fremstilles som tekst</param>
		/// <param name="font">Skriftet, der bruges til at tegne teksten</param>
		/// <param name="color">Farven der bruges til at tegne teksten</param>
		/// <param name="alignment">Tekstjustering ved tegning i Graphics objektet på printsiden</param>
		public DateCommand(string format, Font font, Color color, HorizontalAlignment alignment):this(){
			_Format = format;
			_Font = font;
			_Color = color;
			_Alignment = alignment;
			// Reads the Alignment property, so this line must stay after _Alignment is assigned.
			strFormat.Alignment = Functions.General.HorAlignToStrAlign(Alignment);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="date">DateTime objektet som skal udskrives</param>
		/// <param name="format">Formatet på datoen som den fremstilles som tekst</param>
		/// <param name="font">Skriftet, der bruges til at tegne teksten</param>
		/// <param name="color">Farven der bruges til at tegne teksten</param>
		/// <param name="alignment">Tekstjustering ved tegning i Graphics objektet på printsiden</param>
		public DateCommand(DateTime date, string format, Font font, Color color, HorizontalAlignment alignment):this(){
			_Date = date;
			_Format = format;
			_Font = font;
			_Color = color;
			_Alignment = alignment;
			strFormat.Alignment = Functions.General.HorAlignToStrAlign(Alignment);
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Tjustering af <see cref="DateCommand.Date"/> benyttes ved udskrift på printsiden.
		/// </summary>
		public HorizontalAlignment Alignment
		{
			get
			{
				return _Alignment;
			}
			set
			{
				if (value!=_Alignment)
				{
					_Alignment=value;
					// strFormat is updated only on a change. It stays in step with _Alignment
					// because every assignment of _Alignment also sets strFormat.
					strFormat.Alignment=Functions.General.HorAlignToStrAlign(value);
				}
			}
		}

		/// <summary>
		/// Beregner den påkrævede højde til udskrivning
		/// </summary>
		/// <param name="g">Graphics objektet som <see cref="DateCommand"/> er tegnet på</param>
		/// <param name="pe">PrintEngine objektet, der benyttes til udskrivning af bladet</param>
		/// <param name="maxWidth">Den maksimale bredde, som <see cref="DateCommand"/> må optage</param>
		/// <returns>En integer, som repræsenterer den vertikale højde, <see cref="DateCommand"/> vil optage ved tegning</returns>
		public override int GetHeight(Graphics g, ApplicationBlocks.PrintEngine pe, int maxWidth)
		{
			// Uses the same measurement and +1 as Draw, so the reserved height equals the drawn
			// height.
			return (int) g.MeasureString(FDate, Font, maxWidth, strFormat).Height + 1;
		}

		/// <summary>
		/// Tegner <see cref="DateCommand"/> på Graphics objektet
		/// </summary>
		/// <param name="g">Graphics objektet som <see cref="DateCommand"/> tegnes på</param>
		/// <param name="pe">PrintEngine objektet, der benyttes til udskrivning af bladet</param>
		/// <param name="startPoint">Punktet i <paramref name="g"/>s koordinatsystem, som yderste venstre hjørne af kommandoen tegnes i</param>
		/// <param name="maxWidth">Den maksimale bredde, som <see cref="DateCommand"/> må optage</param>
		/// <returns>En integer, som repræsenterer den vertikale højde, <see cref="DateCommand"/> har optaget</returns>
		public override int Draw(Graphics g, ApplicationBlocks.PrintEngine pe, Point startPoint, int maxWidth)
		{
			SizeF sfWidth = g.MeasureString(FDate, Font, maxWidth, strFormat);
			Rectangle r = new Rectangle(startPoint.X, startPoint.Y, maxWidth, (int)sfWidth.Height+1);

			// Only the text is drawn in Color; no background is filled. The using block disposes
			// the brush.
			using (SolidBrush myBrush = new SolidBrush(Color)) 
			{
				g.DrawString(FDate, Font, myBrush, r, strFormat);
			}
			return (int)sfWidth.Height + 1;
		}
		/// <summary>
		/// Returnerer en tekst, der beskriver dette printelement
		/// </summary>
		/// <returns>Strengen "Date"</returns>
		public override string ToString()
		{
			// Fixed text, independent of Date and Format.
			return "Date";
		}
		#endregion
	}

	/// <summary>
	/// Bruges til at tegne billeder på udskrift
	/// </summary>
	[System.ComponentModel.TypeConverterAttribute(typeof(HelperClasses.Picture_Converter))]
	public class PictureCommand : PrintCommand{
		private HorizontalAlignment _Alignment;
		private Image _Picture;

		#region Public properties
		/// <summary>
		/// Justering af billedet.
		/// </summary>
		public HorizontalAlignment Alignment
		{
			get
			{
				return _Alignment;
			}
			set
			{
				if (value!=_Alignment) _Alignment=value;
			}
		}

		/// <summary>
		/// Billedet, som vil blive tegnet
		/// </summary>
		public Image Picture
		{
			get
			{
				return _Picture;
			}
			set
			{
				_Picture = value;
			}
		}
		#endregion

		#region Constructors & destructors
		/// <summary>
		/// Simpel constructor
		/// </summary>
		public PictureCommand(){}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="picture">Billedet, som vil blive tegnet</param>
		/// <param name="alignment">Justering af billedet</param>
		public PictureCommand(Image picture, HorizontalAlignment alignment)
		{
			_Picture = picture;
			_Alignment = alignment;
		}
		#endregion
		#region Public methods
		/// <summary>
		/// Beregner den påkrævede højde til udskrivning
		/// </summary>
		/// <param name="g">Graphics objektet som <see cref="PictureCommand"/> er tegnet på</param>
		/// <param name="pe">PrintEngine objektet, der benyttes til udskrivning af bladet</param>
		/// <param name="maxWidth">Den maksimale bredde, som <see cref="PictureCommand"/> må optage</param>
		/// <returns>En integer, som repræsenterer den vertikale højde, <see cref="PictureCommand"/> vil optage ved tegning</returns>
		public override int GetHeight(Graphics g, ApplicationBlocks.PrintEngine pe, int maxWidth)
		{
			if (Picture != null)
			{
                return Math.Min(maxWidth, Picture.Height);
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Tegner <see cref="PictureCommand"/> på Graphics objektet
		/// </summary>
		/// <param name="g">Graphics objektet som <see cref="PictureCommand"/> tegnes på</param>
		/// <param name="pe">PrintEngine objektet, der benyttes til udskrivning af bladet</param>
		/// <param name="startPoint">Punktet i <paramref name="g"/>s koordinatsystem, som yderste venstre hjørne af kommandoen tegnes i</param>
		/// <param name="maxWidth">Den maksimale bredde, som <see cref="PictureCommand"/> må optage</param>
		/// <returns>En integer, som repræsenterer den vertikale højde, <see cref="PictureCommand"/> har optaget</returns>
		public override int Draw(Graphics g, ApplicationBlocks.PrintEngine pe, Point startPoint, int maxWidth)
		{
			if (Picture != null)
			{
				// The picture keeps its own size and is not scaled to maxWidth. Only the x offset
				// depends on alignment, and y is the top of the slot.
				int iX = startPoint.X + GetPicHPosition(Alignment, Picture.Width, maxWidth);
				int iY = startPoint.Y;
				Rectangle r = new Rectangle(iX, iY, Picture.Width, Picture.Height);
				g.DrawImage(Picture, r);
				// The full picture height is reported as the drawn height.
				return Picture.Height;
			}
			else
			{
				return 0;
			}
		}

		#endregion
		#region Private and Protected methods
		/// <summary>
		/// Beregner billedets horisontale position i koordinatsystemet for udskrivning
		/// </summary>
		/// <param name="alignment">Billedets horisontale placering</param>
		/// <param name="picWidth">Billedets bredde</param>
		/// <param name="maxWidth">Den maksimale bredde, som billedet må optage</param>
		/// <returns>X-koordinaten, hvor billedet skal tegnes</returns>
		public int GetPicHPosition(HorizontalAlignment alignment, int picWidth, int maxWidth)
		{
			// Returns the offset from the slot's left edge. Example: maxWidth 600 and picWidth 200
			// give 0, 200 and 400 for Left, Center and Right. Integer division drops the half
			// pixel, so 601 and 200 give 200 for Center. A picture wider than maxWidth gives a
			// negative offset for Center and Right.
			switch (alignment)
			{
				case HorizontalAlignment.Left:
				{
					return 0;
				}
				case HorizontalAlignment.Center:
				{
					return (maxWidth - picWidth) / 2;
				}
				case HorizontalAlignment.Right:
				{
					return maxWidth - picWidth;
				}
				default:
				{
					return 0;
				}
			}
		}

		#endregion
	}

	/// <summary>
	/// Objekt til indstilling af attributter under tilføjelse af Text eller Dato
	/// </summary>
	public class TextCommandInfo
	{
		#region Public properties
		/// <summary>
		/// Tekstens horisontale placering
		/// </summary>
		public StringAlignment Alignment
		{
			// Comes from the constructor argument. It can differ from StringFormat.Alignment,
			// which is what TextCommand uses as the key.
			get
			{
				return _sa;
			}
		}

		/// <summary>
		/// Teksten, der tegnes
		/// </summary>
		public string Text
		{
			get
			{
				return _sText;
			}
		}

		/// <summary>
		/// Formateringen, der bruges ved tegning af teksten
		/// </summary>
		public StringFormat StringFormat
		{
			// Returns the instance passed to the constructor, not a copy. Changing it later
			// changes how this part is drawn.
			get
			{
				return _sf;
			}
		}

		/// <summary>
		/// Datoen, der indsættes i teksten
		/// </summary>
		public DateTime Date
		{
			get
			{
				return _date;
			}
		}

		/// <summary>
		/// Angiver datoens format
		/// </summary>
		public string DateFormat
		{
			get
			{
				return _format;
			}
		}
		/// <summary>
		/// Formatted with CurrentUICulture, as in DateCommand. TextCommand reads it only when
		/// DateFormat is not empty.
		/// </summary>
		internal string FDate {
			get {
				return Date.ToString(DateFormat, CultureInfo.CurrentUICulture);
			}
		}
		#endregion
		#region Private properties
		private StringAlignment _sa;
		/// <summary>
		/// Every constructor replaces this default instance.
		/// </summary>
		private StringFormat _sf = new StringFormat();
		private string _sText = String.Empty;
		/// <summary>
		/// Constructors without a date keep DateTime.Now from creation time. A [Date] placeholder
		/// then prints that moment.
		/// </summary>
		private DateTime _date = DateTime.Now;
		/// <summary>
		/// The constructors without a format keep this value, and TextCommand then leaves [Date]
		/// unreplaced.
		/// </summary>
		private string _format = "";
		#endregion

		#region Constructors & destructors
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sa">Tekstens horisontale placering</param>
		/// <param name="sf">Formateringen, der bruges ved tegning af teksten</param>
		/// <param name="sText">Teksten, der tegnes</param>
		/// <param name="format">Angiver datoens format</param>
		public TextCommandInfo(StringAlignment sa, StringFormat sf, string sText, string format)
		{
			_sa = sa;
			_sf = sf;
			_format = format;
			_sText = sText;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sa">Tekstens horisontale placering</param>
		/// <param name="sf">Formateringen, der bruges ved tegning af teksten</param>
		/// <param name="sText">Teksten, der tegnes</param>
		public TextCommandInfo(StringAlignment sa, StringFormat sf, string sText)
		{
			_sa = sa;
			_sf = sf;
			_sText = sText;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sa">Tekstens horisontale placering</param>
		/// <param name="sf">Formateringen, der bruges ved tegning af teksten</param>
		/// <param name="sText">Teksten, der tegnes</param>
		/// <param name="date">Datoen, der indsættes i teksten</param>
		/// <param name="format">Angiver datoens format</param>
		public TextCommandInfo(StringAlignment sa, StringFormat sf, string sText, DateTime date, string format)
		{
			_sa = sa;
			_sf = sf;
			_date = date;
			_format = format;
			_sText = sText;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sa">Tekstens horisontale placering</param>
		/// <param name="sf">Formateringen, der bruges ved tegning af teksten</param>
		/// <param name="date">Datoen, der indsættes i teksten</param>
		/// <param name="format">Angiver datoens format</param>
		public TextCommandInfo(StringAlignment sa, StringFormat sf, DateTime date, string format)
		{
			// Text stays String.Empty with this constructor.
			_sa = sa;
			_sf = sf;
			_date = date;
			_format = format;
		}
		#endregion
	}
}
