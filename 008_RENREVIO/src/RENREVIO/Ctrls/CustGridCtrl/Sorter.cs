/*
 * Orders GridViewItem rows for the grid by implementing IComparer in one of two ways. When the
 * grid has dynamic sorting on and a DynamicSortInfo was supplied, each comparison goes to a method
 * of a class taken from an assembly. That assembly is either compiled in memory from a source file
 * or loaded from disk, and the method gets the configured arguments followed by the two items.
 * Otherwise the items are compared over a list of DynamicSortClass entries, parsing each cell's
 * text by its column type, and a later entry is consulted only when an earlier one ties. The
 * comparer also writes back into the grid: the dynamic constructor sets its sorted column, and
 * comparisons set its _bReorder and RePaintButton flags.
 */
using System;
using System.Text;
using System.Collections;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.CSharp;
namespace RENREVIO.Ctrls.CustGridCtrl
{
	/// <summary>
	/// Summary description for Sorter.
	/// </summary>
	public class Sorter:IComparer
	{
		/// <summary>
		/// Sub item index currently being compared; the multi-column loop overwrites it from each
		/// DynamicSortClass entry.
		/// </summary>
		private int						_nSubItem;
		private ColumnTypes				_ColType;
		private System.Windows.Forms.SortOrder	_sortOrder;
		/// <summary>
		/// Set only by the DynamicSortInfo constructor; when non-null and the grid's UseDynamicSort
		/// is on, Compare takes the reflection path.
		/// </summary>
		private DynamicSortInfo			_dsi;				
		/// <summary>
		/// Instance of the dynamic sort class, created on the first dynamic comparison and reused
		/// by every later one.
		/// </summary>
		private object					_func;
		private Type					_invokeType;	
		/// <summary>
		/// Guard so the embedded tree adjustment of _nSubItem happens at most once per Sorter.
		/// </summary>
		private bool					_bMinus=true;	
    private readonly GridCtrl       grid;	
		/// <summary>
		/// Ordered DynamicSortClass entries; index 0 is the primary key and later ones only break
		/// ties.
		/// </summary>
		private ArrayList               _alSortColumn;
		public Sorter(int nSubItem, ColumnTypes ColType, System.Windows.Forms.SortOrder sortOrd,GridCtrl grid)
		{
			this._nSubItem    = nSubItem;
			this._ColType     = ColType;
			this.grid			= grid;
			this._sortOrder = sortOrd;
			this._func		= null;
			this._invokeType = null;
		}//end constructor

		/// <summary>
		/// Besides storing the sort info, this records dsi.SortColumn as the grid's sorted column
		/// immediately, before any comparison runs.
		/// </summary>
		public Sorter(DynamicSortInfo dsi, GridCtrl grid)
		{
			this._dsi				= dsi;
			this.grid				= grid;
			this._sortOrder			= _dsi.SortOrd;
			this.grid._nSortedColumn= dsi.SortColumn; 
		}

		/// <summary>
		/// _nSubItem of -1 is a placeholder; Compare reads the real index from each list entry.
		/// </summary>
		public Sorter(ArrayList alDynSort, GridCtrl grid)
		{
			this._alSortColumn		= alDynSort; 
			this.grid				= grid;
			this._nSubItem			= -1; 
			this._dsi				= null;
		}

		#region IComparer members

		/// <summary>
		/// Both arguments must be GridViewItem, otherwise the casts throw before the try block
		/// below.
		/// </summary>
		int IComparer.Compare(object x, object y) 
		{ 
			GridViewItem lvi1,lvi2;
			lvi1=(GridViewItem)x;
			lvi2=(GridViewItem)y;
			Int32 nVal;

			// Same reference short-circuits to 0 without parsing any text.
			if(lvi1==lvi2)
				return 0;

			// For two embedded tree items with no owning GridCtrl, the column index is shifted
			// down by one, e.g. 3 becomes 2; index 0 is never shifted.
			if(grid.EmbeddedTreeView && lvi1.GridCtrl==null && lvi2.GridCtrl==null && lvi1.IsEmbedded && lvi2.IsEmbedded)
			{
				if(_bMinus && _nSubItem>0)
				{
					_nSubItem--;
					_bMinus=false;
				}
			}		

			// The dynamic path is not wrapped in the try below, so its compile, load and invoke
			// exceptions reach the caller unchanged.
			if(grid.UseDynamicSort && _dsi!=null)
			{		
				//create instance of class to invoke
				if(_invokeType==null)
				{
					Assembly	as1=null;
					// CompileFile true means FileName is C# source compiled in memory; false means
					// FileName is an existing assembly loaded from disk.
					if(_dsi.CompileFile)
					{
						ICodeCompiler icc = new CSharpCodeProvider().CreateCompiler();
						CompilerParameters cp = new CompilerParameters();
						cp.ReferencedAssemblies.Add("system.dll");
						for(int i=0;i<_dsi.ReferenceAssemblies.Count;i++)
							cp.ReferencedAssemblies.Add((string)_dsi.ReferenceAssemblies[i]);
						cp.GenerateExecutable=false;
						cp.GenerateInMemory=true;
						CompilerResults cr = icc.CompileAssemblyFromFile(cp,_dsi.FileName);
						if(cr.Errors.HasErrors)
						{
							StringBuilder errMsg= new StringBuilder();
							errMsg.Append("Error Compiling Expression: ");
							foreach (CompilerError ce in cr.Errors)
							{
								errMsg.AppendFormat("{0}\n", ce.ErrorText);
							}
							// All compiler error texts are gathered, one per line, into a single
							// exception.
							throw new Exception("Error Compiling Expression: "+errMsg.ToString());
						}
						as1=cr.CompiledAssembly;
					}
					else
					{
						as1=System.Reflection.Assembly.LoadFile(_dsi.FileName);
						as1.CreateInstance(_dsi.FileName); 
					}
					// ClassName must be resolvable in that assembly; both the instance and its
					// Type are cached so loading happens once.
					_func=as1.CreateInstance(_dsi.ClassName); 
					_invokeType=as1.GetType(_dsi.ClassName);
				}
				grid._bReorder = true;
				grid.RePaintButton = true;
				// Arguments come first and the two items last, e.g. two configured arguments give
				// [a0, a1, x, y].
				object []objParams= new object[_dsi.Arguments.Length+2];
				for(int i=0;i<_dsi.Arguments.Length;i++)
					objParams[i]=_dsi.Arguments[i];
				int nLength=_dsi.Arguments.Length;
				objParams[nLength++]=x;
				objParams[nLength]=y;
				// The invoked method's return value is unboxed straight to Int32, so it must
				// return an int.
				return (Int32)_invokeType.InvokeMember(_dsi.MethodName,BindingFlags.InvokeMethod,null,_func,objParams);
			}
			else
			{
				try
				{
					// With no column list, the single-column settings from the first constructor
					// become a one-entry list, so one loop handles both cases.
					if(_alSortColumn==null || _alSortColumn.Count==0)
					{
						_alSortColumn=new ArrayList();
						_alSortColumn.Add(new DynamicSortClass(_nSubItem,_ColType,_sortOrder));
					}
					DynamicSortClass Dynamicsortclass;
					for(int i=0; i<_alSortColumn.Count; i++)
					{	
						Dynamicsortclass=(DynamicSortClass)_alSortColumn[i];
						_nSubItem=Dynamicsortclass.Index;
						_sortOrder=Dynamicsortclass.SortOrd;
						_ColType=Dynamicsortclass.ColType; 

						// A None order on any entry ends the comparison as a tie, skipping the
						// entries after it.
						if(_sortOrder == System.Windows.Forms.SortOrder.None)
							return 0;
						nVal=0;
						//compare the checked states of the items for check box columns
						if (grid.Columns[_nSubItem].CheckBox)
						{
							// Checkbox columns compare checked state first; the column-type branch
							// below still runs and may replace this value.
							bool bOpt1=lvi1.SubItems.GetItem(_nSubItem).IsChecked;      
							bool bOpt2=lvi2.SubItems.GetItem(_nSubItem).IsChecked;
							grid._bReorder = true ;
							grid.RePaintButton = true ;
							if (_sortOrder == System.Windows.Forms.SortOrder.Ascending)
							{
								if(_alSortColumn.Count==1 && bOpt1==bOpt2)
									nVal=0;
								// Ascending: unchecked against checked gives 1, so checked rows
								// come first; every other pair, equal states included, gives -1.
								if(!bOpt1  && bOpt2!=false )
									nVal=1;
								else
									nVal=-1;
							}

							else if (_sortOrder ==System.Windows.Forms.SortOrder.Descending)
							{
								if(_alSortColumn.Count==1 && bOpt1==bOpt2)
									nVal=0;
								// Descending: checked against unchecked gives 1, other differing
								// states -1, and equal states leave nVal unchanged.
								if(!bOpt2  && bOpt1 != false )
									nVal=1;
								else if(bOpt2!=bOpt1) 
									nVal=-1;
							}
						}

						if(_ColType == ColumnTypes.Int)
						{
							// The Int branch decides continue or return itself when both items
							// have the sub item.
							if (_nSubItem < lvi1.SubItems.SubItem_Count && _nSubItem<lvi2.SubItems.SubItem_Count)
							{
								string t1=lvi1.SubItems.GetItem(_nSubItem).Text;   
								// Thousands separators are stripped and unparsable text counts as
								// 0, e.g. "1,200" becomes 1200 and "n/a" becomes 0.
								t1 = t1.Replace(",","");
								int nSub1;
								try
								{
									nSub1 = Convert.ToInt32(t1);
								}
								catch (Exception )
								{
									nSub1 =0;
								}
								string t2 = lvi2.SubItems.GetItem(_nSubItem).Text;
								t2 = t2.Replace(",","");
								int nSub2;
								try
								{
									nSub2 = Convert.ToInt32(t2);
								}
								catch (Exception )
								{
									nSub2 =0;
								}
								grid._bReorder = true ;
								grid.RePaintButton = true ;
								if ( _sortOrder == System.Windows.Forms.SortOrder.Ascending)
								{
									if(_alSortColumn.Count==1 && nSub1==nSub2)
										nVal=0;
									if (nSub1 < nSub2)
										nVal= -1;
									else if (nSub1 > nSub2)
										nVal= 1;   
								}
								else  if (_sortOrder ==System.Windows.Forms.SortOrder.Descending)
								{
									if(_alSortColumn.Count==1 && nSub1==nSub2)
										nVal=0;
									if (nSub2 < nSub1)
										nVal= -1;
									else if (nSub2 > nSub1)
										nVal= 1;   
								}
								// A tie moves on to the next entry unless this is the last one;
								// with three entries, ties continue at i 0 and 1 and return at i
								// 2.
								if(nVal==0 && i<=_alSortColumn.Count-2)
									continue;
								else
									return nVal; 
							}
							else
							{
								// Either item lacking the sub item clears both grid flags and
								// falls through to the shared tie check with the current nVal.
								grid._bReorder = false;
								grid.RePaintButton=false;
							}
						}


							//compare the text for string columns
						else if (_ColType == ColumnTypes.String)
						{
							if (_nSubItem < lvi1.SubItems.SubItem_Count && _nSubItem<lvi2.SubItems.SubItem_Count)
							{
								string t1 = lvi1.SubItems.GetItem(_nSubItem).Text;
								string t2 = lvi2.SubItems.GetItem(_nSubItem).Text;
								grid._bReorder = true ;
								grid.RePaintButton = true;
                if (_sortOrder == System.Windows.Forms.SortOrder.Ascending)
								{
									// string.CompareTo is culture-sensitive, and with a single
									// column a non-zero result returns at once.
									nVal=t1.CompareTo(t2);
									if(_alSortColumn.Count==1 && nVal!=0)
										return nVal;
									if(nVal==1)
										nVal=1;
									else if(nVal==-1)
										nVal=-1;
								}
								else
								{
									nVal=t2.CompareTo(t1);
									if(_alSortColumn.Count==1 && nVal!=0)
										return nVal;
									if(nVal==1)
										nVal=1;
									else if(nVal==-1)
										nVal=-1;
								}
							}
							else
							{
								// When one item lacks the sub item, its text is treated as empty,
								// so it sorts before any non-empty text in ascending order.
								string t1="";
								string t2="";   
								if (_nSubItem < lvi1.SubItems.SubItem_Count )
								{
									t1 = lvi1.SubItems.GetItem(_nSubItem).Text;
								}
								if(_nSubItem<lvi2.SubItems.SubItem_Count)
								{
									t2 = lvi2.SubItems.GetItem(_nSubItem).Text;
								}
								grid._bReorder = true;
								grid.RePaintButton = true;
								if (_sortOrder == System.Windows.Forms.SortOrder.Ascending)
								{
									nVal=t1.CompareTo(t2);
									if(_alSortColumn.Count==1 && nVal==0)
										return nVal;
									if(nVal==1)
										nVal=1;
									else if(nVal==-1)
										nVal=-1;
								}
								else
								{
									nVal=t2.CompareTo(t1);
									if(_alSortColumn.Count==1 && nVal==0)
										return nVal;
									if(nVal==1)
										nVal=1;
									else if(nVal==-1)
										nVal=-1;
								}
							}
						}

							//parse text and compare double or currency values
						else if (_ColType == ColumnTypes.Currency || _ColType == ColumnTypes.Double || _ColType == ColumnTypes.Percentage)
						{
							if (_nSubItem < lvi1.SubItems.SubItem_Count && _nSubItem<lvi2.SubItems.SubItem_Count)
							{
								string t1 = lvi1.SubItems.GetItem(_nSubItem).Text;
								string t2 = lvi2.SubItems.GetItem(_nSubItem).Text;

								//remove $ , % if it exists
								if( _ColType == ColumnTypes.Currency)
								{
									// A "(" anywhere marks a negative amount: "($1,250.50)" is
									// trimmed to "1,250.50", prefixed to "-1,250.50", and parsed
									// as -1250.5 after commas go.
									int nIndexVar= t1.IndexOf("(");
									t1=t1.Trim(new Char[]{'(','$',')'});
									if(nIndexVar !=- 1)
										t1 =t1.Insert(0,"-");
									nIndexVar= t2.IndexOf("(");
									t2=t2.Trim(new Char[]{'(','$',')'});
									if(nIndexVar != -1)
										t2 =t2.Insert(0,"-");
								}
								else if( _ColType == ColumnTypes.Percentage)
								{
									// Only leading and trailing '%' are removed, so "12.5%" parses
									// as 12.5.
									t1=t1.Trim(new Char[]{'%'});
									t2=t2.Trim(new Char[]{'%'});;
								}
								double double1;
								try
								{
									t1 =t1.Replace(",","");
									double1 = Convert.ToDouble(t1);
								}
								catch (Exception )
								{
									double1 =0.0;
								}
								double double2;
								try
								{
									t2 =t2.Replace(",","");
									double2 = Convert.ToDouble(t2);
								}
								catch (Exception )
								{
									double2 =0.0;
								}
								grid._bReorder = true ;
								grid.RePaintButton = true ;
								if (_sortOrder == System.Windows.Forms.SortOrder.Ascending)
								{
									if(_alSortColumn.Count==1 && double1== double2)
										nVal=0;
									if (double1 < double2)
										nVal= -1;
									else if (double1 > double2)
										nVal= 1;   
								}
								else  if (_sortOrder ==System.Windows.Forms.SortOrder.Descending)
								{
									if(_alSortColumn.Count==1 && double1== double2)
										nVal=0;
									if (double2 < double1)
										nVal= -1;
									else if (double2 > double1)
										nVal= 1;   
								}
							}
						}

							//parse text and convert to dates or time and based on criteria, compare accordingly
						else if (_ColType == ColumnTypes.DateTime || _ColType == ColumnTypes.Date || _ColType == ColumnTypes.Time)
						{
							if (_nSubItem < lvi1.SubItems.SubItem_Count && _nSubItem<lvi2.SubItems.SubItem_Count)
							{
								string t1 = lvi1.SubItems.GetItem(_nSubItem).Text;
								string t2 = lvi2.SubItems.GetItem(_nSubItem).Text;
								// Empty or unparsable text stays at DateTime of zero ticks, so it
								// sorts before every real date in ascending order.
								DateTime d1=new DateTime(0);
								DateTime d2=new DateTime(0);
								TimeSpan time1=new TimeSpan(0);
								TimeSpan time2=new TimeSpan(0);
								try
								{
									if(t1.Length!=0)
										d1 = Convert.ToDateTime(t1);
									if(_ColType == ColumnTypes.Time)
									{
										// Time columns keep only the time of day, so "08:00" on
										// any date ranks before "09:00" on an earlier date.
										time1=d1.TimeOfDay;

									}
								}
								catch(Exception )
								{
									d1= new DateTime(0);
									if(_ColType == ColumnTypes.Time)
									{
										time1=d1.TimeOfDay;
									}

								}
								try
								{
									if(t2.Length!=0)
										d2 = Convert.ToDateTime(t2);
									if(_ColType == ColumnTypes.Time)
									{
										time2=d2.TimeOfDay;
									}
								}
								catch(Exception )
								{
									d2 = new DateTime(0);
									if(_ColType == ColumnTypes.Time)
									{
										time2=d2.TimeOfDay;
									}
								}
								grid._bReorder = true;
								grid.RePaintButton = true;
								if (_sortOrder == System.Windows.Forms.SortOrder.Ascending)
								{
									if(_alSortColumn.Count==1 && d1==d2)
										nVal=0;
									if (_ColType == ColumnTypes.DateTime)
									{
										if (d1 < d2)
											nVal= -1;
										else if (d1 > d2)
											nVal= 1;   
									}
									else if ( _ColType == ColumnTypes.Date)
									{
										// Date columns compare only the calendar date, so two
										// entries on the same day tie whatever their times.
										if (d1.Date < d2.Date)
											nVal= -1;
										else if (d1.Date > d2.Date)
											nVal= 1;   
									}
									else if (time1<time2)
										nVal= -1;
									else if (time1>time2)
										nVal= 1;   
								}
								else if (_sortOrder == System.Windows.Forms.SortOrder.Descending)
								{
									if(_alSortColumn.Count==1 && d1==d2)
										nVal=0;
									if (_ColType == ColumnTypes.DateTime)
									{
										if (d2 < d1)
											nVal= -1;
										else if (d2 > d1)
											nVal= 1;   
									}
									else if ( _ColType == ColumnTypes.Date)
									{
										if (d2.Date < d1.Date)
											nVal= -1;
										else if (d2.Date > d1.Date)
											nVal= 1;   
									}
										
									else if (time2<time1)
										nVal= -1;
									else if (time2>time1)
										nVal= 1;   
								}
							}
						}

							//if an invalid columnType is entered
						else
						{
							// This ArgumentException is caught below and replaced, like any other
							// exception in this path.
							throw new ArgumentException("The Column Type is Invalid", "ColType");
						}
						// Shared tie rule for every type branch except Int: a zero result
						// continues to the next entry unless this is the last one.
						if(nVal==0 && i<=_alSortColumn.Count-2)
							continue;
						else
							return nVal;

					}
					return 0 ;
				}
				catch(Exception )
				{
					// Any failure in column-based sorting, such as a bad column index or cast, is
					// reported as this single ArgumentException, losing the original message.
					throw  new ArgumentException("Sort: Invalid Argument", "ColumnType");
				}
			}
		}//end compare function
		#endregion
	}//end class Sorter
}//end namespace
