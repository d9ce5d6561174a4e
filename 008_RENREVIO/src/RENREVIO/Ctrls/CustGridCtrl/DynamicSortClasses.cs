#region Using directives

using System;
using System.Collections;
using System.Windows.Forms;

#endregion

namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Summary description for DynamicSortClasses.cs.
	/// <br>1.01</br>
	/// </summary>
	/// 
	/// <remarks>
	/// Klasser til brug til DynamicSort.
	/// </remarks>	
	///	
	public class DynamicSortClass
	{
		//--------------------------------------------------------

		#region Class variable declarations

		private int _nIndex;
		/// <summary>
		/// Immutable description of one sort key: column index, value type and direction.
		/// </summary>
		private ColumnTypes _colType;
		private SortOrder _sortOrd;

		#endregion

		//--------------------------------------------------------

		#region Constructor

		public DynamicSortClass(int nIndex, ColumnTypes colType, SortOrder sortOrd)
		{
			_nIndex = nIndex;
			_colType = colType;
			_sortOrd = sortOrd;
		} // end of constructor

		#endregion

		//--------------------------------------------------------
		// PROPERTIES

		#region Properties

		public int Index
		{
			get
			{
				return this._nIndex;
			}
		}

		public ColumnTypes ColType
		{
			get
			{
				return this._colType;
			}
		}

		public SortOrder SortOrd
		{
			get
			{
				return this._sortOrd;
			}
		}

		#endregion
	} // end of class DynamicSortClass

	#region DynamicSortInfo.

	/// <summary>
	/// Summary description for DynamicSortInfo.
	/// </summary>
	public class DynamicSortInfo
	{
		#region Class Member Declarations

		/// <summary>
		/// Describes a user-supplied sort method that is found by file, class and method name and
		/// called with Arguments.
		/// </summary>
		private ArrayList _alRefAssemblies;		
		private object[] _args;
		private string _sFilename,_sClassName,_sMethodName;
		private SortOrder _sortOrd;
		private bool _bCompileFile;
		private int _nSortCol;

		#endregion

		/// <summary>
		/// Empty state: no sort column (-1) and SortOrder.None, to be filled in through the
		/// properties.
		/// </summary>
		internal DynamicSortInfo()
		{
			this._alRefAssemblies = null;
			this._args = null;
			this._sFilename = null;
			this._sClassName = null;
			this._sMethodName = null;
			this._sortOrd = SortOrder.None;
			this._bCompileFile = false;
			// -1 marks that no sort column is chosen.
			this._nSortCol = -1;
		} // end of constructor

		#region Constructor overloads

		public DynamicSortInfo(string[] ReferencedAssemblies, object[] args, string sFilename, string sClassName, string sMethodName, SortOrder sortOrd, int nSortColumn, bool bCompileFile)
		{
			// Throws if ReferencedAssemblies is null; the array is copied into a new list.
			this._alRefAssemblies = new ArrayList(ReferencedAssemblies);
			this._args = new string[args.Length];
			// The caller's array is kept by reference, so later changes to it are seen here.
			this._args = args;
			this._sFilename = sFilename;
			this._sClassName = sClassName;
			this._sMethodName = sMethodName;
			this._sortOrd = sortOrd;
			this._bCompileFile = bCompileFile;
			this._nSortCol = nSortColumn;
		} // end of Constructor overload.

		#endregion

		#region Property Accessors

		/// <summary>
		/// SortColumn.
		/// </summary>
		public int SortColumn
		{
			get
			{
				return this._nSortCol;
			}
			set
			{
				this._nSortCol = value;
			}
		} // end of  SortColumn

		/// <summary>
		/// CompileFile.
		/// </summary>
		public bool CompileFile
		{
			get
			{
				return this._bCompileFile;
			}
			set
			{
				this._bCompileFile = value;
			}
		} // end of  CompileFile

		/// <summary>
		/// SortOrd.
		/// </summary>
		public SortOrder SortOrd
		{
			get
			{
				return this._sortOrd;
			}
			set
			{
				this._sortOrd = value;
			}
		} // end of  SortOrd

		/// <summary>
		/// The Arguments.
		/// </summary>
		public object[] Arguments
		{
			get
			{
				return this._args;
			}
			set
			{
				this._args = new object[value.Length];
				// Stores the given array by reference; a null value throws on the Length read
				// above.
				this._args = value;
			}
		} // end of Arguments

		/// <summary>
		/// The Reference Assemblies.
		/// </summary>
		public ArrayList ReferenceAssemblies
		{
			get
			{
				return this._alRefAssemblies;
			}
			set
			{
				this._alRefAssemblies = value;
			}
		} // end of Reference Assemblies

		/// <summary>
		/// The FileName.
		/// </summary>
		public string FileName
		{
			get
			{
				return this._sFilename;
			}
			set
			{
				this._sFilename = value;
			}
		} // end of FileName

		/// <summary>
		/// MethodName.
		/// </summary>
		public string MethodName
		{
			get
			{
				return this._sMethodName;
			}
			set
			{
				this._sMethodName = value;
			}
		} // end of  MethodName

		/// <summary>
		/// ClassName.
		/// </summary>
		public string ClassName
		{
			get
			{
				return this._sClassName;
			}
			set
			{
				this._sClassName = value;
			}
		} // end of ClassName

		#endregion
	} // end of class DynamicSortInfo
	#endregion
}
