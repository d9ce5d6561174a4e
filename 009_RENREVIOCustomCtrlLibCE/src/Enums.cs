using System;
using System.Drawing;

namespace RENREVIO.CustomCtrlLibCE
{
	/// <summary>
	/// Indicates how a grid column is sized.
	/// </summary>
	public enum AutoSizeType
	{
		/// <summary>
		/// Negative values match the width codes accepted by the GridColumn constructors: -1 Item,
		/// -2 Column, -3 Largest.
		/// </summary>
		None = 0,
		Largest = -3,
		Column = -2,
		Item = -1
	}

	public enum BorderStyle
	{
		FixedSingle = 0,
		Fixed3D = 1
	}

	public enum ButtonState
	{
		Depressed = 0,
		Normal = 1
	}

	internal enum CDSFlags
	{
		CDS_TEST = 2,
		CDS_VIDEOPARAMETERS = 32,
		CDS_RESET = 1073741824
	}

	internal enum CDSRet
	{
		DISP_CHANGE_SUCCESSFUL = 0,
		DISP_CHANGE_RESTART = 1,
		DISP_CHANGE_FAILED = -1,
		DISP_CHANGE_BADMODE = -2,
		DISP_CHANGE_NOTUPDATED = -3,
		DISP_CHANGE_BADFLAGS = -4,
		DISP_CHANGE_BADPARAM = -5
	}

	public enum ComboBoxStyle
	{
		Simple = 0,
		DropDown = 1,
		DropDownList = 2,
		MultiSelect = 3
	}

	/// <summary>
	/// Marked as flags, but DMDO_0 is zero and so cannot be tested with a bit mask.
	/// </summary>
	[Flags]
	public enum DMD
	{
		DMDO_0 = 0,
		DMDO_90 = 1,
		DMDO_180 = 2,
		DMDO_270 = 4
	}

	public enum DM_Fields
	{
		DM_DISPLAYORIENTATION = 8388608,
		DM_DISPLAYQUERYORIENTATION = 16777216
	}

	public enum DM_Orient
	{
		DMORIENT_PORTRAIT = 1,
		DMORIENT_LANDSCAPE = 2
	}

	/// <summary>
	/// Data type of the values shown in a grid column.
	/// </summary>
	public enum DataType
	{
		/// <summary>
		/// Currency and Percentage make auto sizing measure the text with the "$" or "%" it is
		/// displayed with.
		/// </summary>
		String = 0,
		Percentage = 1,
		Double = 2,
		Currency = 3,
		Int = 4
	}

	public enum DateTimePickerFormat
	{
		Long = 0,
		Short = 1
	}

	public enum Direction
	{
		Right = 0,
		Down = 1,
		None = 2
	}

	/// <summary>
	/// Indicates how a grid item is edited.
	/// </summary>
	public enum EditType
	{
		/// <summary>
		/// ComboBox makes auto sizing measure every choice plus the drop arrow room.
		/// </summary>
		TextBox = 0,
		CheckBox = 1,
		ComboBox = 2
	}

	/// <summary>
	/// Field order and types give the layout this struct has in memory, so reordering changes it.
	/// </summary>
	public struct SIPINFO
	{
		public int cbSize;
		public int fdwFlags;
		public Rectangle rcVisibleDesktop;
		public Rectangle rcSipRect;
		public int dwImDataSize;
		public IntPtr pvImData;
	}

	/// <summary>
	/// fdwFlags values of SIPINFO.
	/// </summary>
	public enum SIPINFOFLAGS
	{
		SIPF_OFF = 0,
		SIPF_ON = 1,
		SIPF_DOCKED = 2,
		SIPF_LOCKED = 4
	}

	public enum SortOrder
	{
		Ascending = 0,
		Descending = 1,
		None = 2
	}
}
