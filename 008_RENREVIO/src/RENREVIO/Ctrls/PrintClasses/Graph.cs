using System.Drawing;

namespace RENREVIO.Ctrls.PrintClasses
{
	/// <summary>
	/// A picture (a chart drawn to an image) placed on a page or in a group, with an optional
	/// border around it.
	/// </summary>
	public class Graph
	{
		private Image _image;
		private Size _size;
		private PointF _location;
		private Border _border = Border.None;

		public Graph(Image image)
		{
			_image = image;
			_size = image != null ? image.Size : new Size(300, 300);
		}

		public Graph(Graph graph)
		{
			_image = graph.Image;
			_size = new Size(graph.Width, graph.Height);
			_location = graph.Location;
			_border = graph.Border;
		}

		public Image Image
		{
			get { return _image; }
			set { _image = value; }
		}

		public int Width
		{
			get { return _size.Width; }
			set { _size.Width = value; }
		}

		public int Height
		{
			get { return _size.Height; }
			set { _size.Height = value; }
		}

		public PointF Location
		{
			get { return _location; }
			set { _location = value; }
		}

		public Border Border
		{
			get { return _border; }
			set { _border = value; }
		}
	}

	/// <summary>
	/// A block of text placed on a page in a box of the given size.
	/// </summary>
	public class Text
	{
		private string _text;
		private Font _font;
		private Size _size;
		private PointF _location;

		public Text(string text, Font font, int width, int height)
		{
			_text = text;
			_font = font;
			_size = new Size(width, height);
		}

		public Text(Text text)
		{
			_text = text.CustomText;
			_font = text.CustomFont;
			_size = new Size(text.Width, text.Height);
			_location = text.Location;
		}

		public string CustomText
		{
			get { return _text; }
			set { _text = value; }
		}

		public Font CustomFont
		{
			get { return _font; }
			set { _font = value; }
		}

		public int Width
		{
			get { return _size.Width; }
			set { _size.Width = value; }
		}

		public int Height
		{
			get { return _size.Height; }
			set { _size.Height = value; }
		}

		public PointF Location
		{
			get { return _location; }
			set { _location = value; }
		}
	}

	/// <summary>
	/// One member of a Group: a table or a graph.
	/// </summary>
	public class GroupItem
	{
		public enum ItemType { Table, Graph };

		private object _item;
		private ItemType _type;

		public GroupItem(object item, ItemType type)
		{
			_item = item;
			_type = type;
		}

		public ItemType Type { get { return _type; } }
		public object Item { get { return _item; } }
	}
}
