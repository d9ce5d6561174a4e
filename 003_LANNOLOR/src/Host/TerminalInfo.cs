/*
 * Holds the terminal settings that are passed to Session.SetTerminalInfo, as plain get/set
 * properties over private fields. The fields default to zero, empty strings, the null character
 * and DateTime.MinValue. The class is marked serializable and cloneable. Clone copies every field
 * into a new instance, so a caller can change the copy without affecting the original.
 */
using System;

namespace LANNOLOR.Host
{
	/// <summary>
	/// Summary description for TerminalInfo.
	/// </summary>
	[Serializable()]
	public class TerminalInfo : ICloneable
	{
		public int ImacSet
		{
			get{ return _imac; }
			set{ _imac = value; }
		}
		public int Institution
		{
			get{ return _inst; }
			set{ _inst = value; }
		}
		public int Client
		{
			get{ return _client; }
			set{ _client = value; }
		}
		public string InitProgram
		{
			get{ return _init; }
			set{ _init = value; }
		}
		public int Printer
		{
			get{ return _printer; }
			set{ _printer = value; }
		}
		public int Office
		{
			get{ return _office; }
			set{ _office = value; }
		}
		public int Tranlog
		{
			get{ return _tranlog; }
			set{ _tranlog = value; }
		}
		public int Country
		{
			get{ return _country; }
			set{ _country = value; }
		}
		public char BypassHelp
		{
			get{ return _help; }
			set{ _help = value; }
		}
		public byte PrintOptions
		{
			get{ return _print_opts; }
			set{ _print_opts = value; }
		}
		public string Vtam
		{
			get{ return _vtam; }
			set{ _vtam = value; }
		}
		public string Node
		{
			get{ return _node; }
			set{ _node = value; }
		}
		public DateTime HostDate
		{
			get{ return _date; }
			set{ _date = value; }
		}
		public int SecurityTimeout
		{
			get{ return _timeout; }
			set{ _timeout = value; }
		}
		public bool AtDisasterRecoverySite
		{
			get{ return _at_dr; }
			set{ _at_dr = value; }
		}

		private int _imac = 0;
		private int _inst = 0;
		private int _client = 0;
		private string _init = "";
		private int _printer = 0;
		private int _office = 0;
		private int _tranlog = 0;
		private int _country = 0;
		private char _help = '\0';
		private byte _print_opts = 0;
		private string _vtam = "";
		private string _node = "";
		private DateTime _date = DateTime.MinValue;
		private int _timeout = 0;
		/// <summary>
		/// This field has no initializer, so it starts as false, in line with the other zero
		/// defaults.
		/// </summary>
		private bool _at_dr;


		public TerminalInfo()	{}

		#region	ICloneable Members

		/// <summary>
		/// Created an independent copy of an instance of TerminalInfo.
		/// </summary>
		/// <returns>new TerminalInfo instance</returns>
		public object Clone()
		{
			// Fields are copied directly, not through the properties. Any field added to the class
			// must also be copied here, or the clone will carry that field's default value
			// instead.
			TerminalInfo tinfo = new TerminalInfo();

			tinfo._imac = _imac;
			tinfo._inst = _inst;
			tinfo._client = _client;
			// Strings are immutable, so sharing the reference still leaves the copy independent.
			// Every field is a value type or a string, so this member-wise copy is a complete deep
			// copy.
			tinfo._init = _init;
			tinfo._printer = _printer;
			tinfo._office = _office;
			tinfo._tranlog = _tranlog;
			tinfo._country = _country;
			tinfo._help = _help;
			tinfo._print_opts = _print_opts;
			tinfo._vtam = _vtam;
			tinfo._node = _node;
			tinfo._date = _date;
			tinfo._timeout = _timeout;
			tinfo._at_dr = _at_dr;

			return tinfo;
		}

		#endregion
	}
}
