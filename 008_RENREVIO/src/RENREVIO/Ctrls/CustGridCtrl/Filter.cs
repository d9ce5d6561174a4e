/*
 * Holds one read-only rule that ties a grid column to a comparison and a string value, plus an
 * action and an optional color or font for that action.
 */
using System.Drawing;

namespace RENREVIO.Ctrls.CustGridCtrl
{
	public class Filter
	{
		GridColumnHeader _gch;
		ComparisonType _comparison;
		ActionType _action;
		Color _color;
		Font _font;
		string _value;

		public Filter(GridColumnHeader gch, ComparisonType comparison, string value, ActionType action)
		{
			_gch = gch;
			_comparison = comparison;
			_value = value;
			_action = action;
			// Color.Empty means no color was given. The two overloads that take no font fall back
			// to the system default font.
			_color = System.Drawing.Color.Empty;
			_font = System.Drawing.SystemFonts.DefaultFont;
		}

		public Filter(GridColumnHeader gch, ComparisonType comparison, string value, 
			ActionType action, Color color)
		{
			_gch = gch;
			_comparison = comparison;
			_value = value;
			_action = action;
			_color = color;
			_font = System.Drawing.SystemFonts.DefaultFont;
		}

		public Filter(GridColumnHeader gch, ComparisonType comparison, string value, 
			ActionType action, Font font)
		{
			_gch = gch;
			_comparison = comparison;
			_value = value;
			_action = action;
			_color = System.Drawing.Color.Empty;
			_font = font;
		}

		/// <summary>
		/// There are no setters, so changing a rule means building a new Filter.
		/// </summary>
		public GridColumnHeader GridColumnHeader	{ get { return _gch; }		}
		public ComparisonType ComparisonType		{ get { return _comparison; }	}
		public string Value							{ get { return _value; }		}
		public ActionType ActionType				{ get { return _action; }	}
		public Color Color							{ get { return _color; }		}
		public Font Font							{ get { return _font; }	}
	}
}
