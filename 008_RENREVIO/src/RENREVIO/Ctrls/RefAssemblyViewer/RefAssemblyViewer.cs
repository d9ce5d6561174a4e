/*
 * Shows a sorted list of referenced assemblies with their versions. Entries live in an ArrayList
 * that may hold AssemblyName objects or file path strings. The add methods append to it and call
 * Refresh. Each paint clears the list box and rebuilds it: names are formatted from Name and
 * Version, and paths from the file's version resource. Entries of other types, missing files and
 * entries that throw are skipped.
 */
using System;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.RefAssemblyViewer
{
	public class RefAssemblyViewer : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ListBox _lbAssemblies;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Stays null until names are supplied; painting treats null as an empty list.
		/// </summary>
		private ArrayList _alAssemblyNames;

		#region constructors
		public RefAssemblyViewer()
		{

			InitializeComponent();

			// Sort
			_lbAssemblies.Sorted = true;

		}

		/// <summary>
		/// A null array leaves the list unset.
		/// </summary>
		public RefAssemblyViewer(AssemblyName[] AssemblyNames)
		{

			// Initialize
			InitializeComponent();

			if (AssemblyNames != null)
				_alAssemblyNames = new ArrayList(AssemblyNames);

			// Sort
			_lbAssemblies.Sorted = true;
		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this._lbAssemblies = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// _lbAssemblies
			// 
			this._lbAssemblies.BackColor = System.Drawing.SystemColors.Control;
			this._lbAssemblies.Dock = System.Windows.Forms.DockStyle.Fill;
			this._lbAssemblies.Location = new System.Drawing.Point(0, 0);
			this._lbAssemblies.Name = "_lbAssemblies";
			this._lbAssemblies.ScrollAlwaysVisible = true;
			this._lbAssemblies.Size = new System.Drawing.Size(400, 264);
			this._lbAssemblies.TabIndex = 1;
			// 
			// RefAssemblyViewer
			// 
			this.Controls.Add(this._lbAssemblies);
			this.Name = "RefAssemblyViewer";
			this.Size = new System.Drawing.Size(400, 264);
			this.ResumeLayout(false);
		}
		#endregion

		#region public members


		public ListBox ListBox
		{
			get { return _lbAssemblies; }
		}

		/// <summary>
		/// Add Assembly Names 
		/// </summary>
		/// <param name="assemblyNames">List of Assembly Names</param>
		public void AddAssemblyNames(AssemblyName[] assemblyNames)
		{
			// A null or empty array adds nothing but still triggers a repaint.
			if (assemblyNames != null && assemblyNames.Length > 0)
			{
				if (_alAssemblyNames == null)
					_alAssemblyNames = new ArrayList(assemblyNames);
				else 
					_alAssemblyNames.AddRange(assemblyNames);
			}

			this.Refresh();
		}

		/// <summary>
		/// Elements may be AssemblyName objects or path strings; each is interpreted only at paint
		/// time.
		/// </summary>
		public void AddAssemblyNames(ArrayList assemblyNames)
		{
			if (_alAssemblyNames == null)
				_alAssemblyNames = new ArrayList(assemblyNames);
			else 
				_alAssemblyNames.AddRange(assemblyNames);

			this.Refresh();
		}
		#endregion

		#region internal processes



		/// <summary>
		/// The list box is rebuilt on every paint, so it always reflects the list's contents at
		/// that moment.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{

			// Call parent
			base.OnPaint (e);

			// Suspend Listbox
			_lbAssemblies.SuspendLayout();

			// clear box
			_lbAssemblies.Items.Clear();

			// Add assemblies
			if (_alAssemblyNames != null)
			{
				for (int i = 0; i < _alAssemblyNames.Count; i++)
				{
					// Each entry has its own try, so one failing entry does not stop the rest.
					try
					{
						Object obj = _alAssemblyNames[i];
						if (obj != null)
						{
							if (obj is AssemblyName)
							{
								AssemblyName name = (AssemblyName)obj;
								if (name != null)
									_lbAssemblies.Items.Add(string.Format("{0}  Version: {1}", name.Name, name.Version));
							}
							else if (obj is string)
							{
								string file = (string)obj;
								// Paths not found on disk are left out silently.
								if (File.Exists(file))
								{
									FileVersionInfo version = FileVersionInfo.GetVersionInfo(file);
									if (version != null)
										_lbAssemblies.Items.Add(string.Format("{0}  Version: {1}", file, version.FileVersion));
								}
							}
						}
					}
					catch
					{}
				}
			}
			_lbAssemblies.ResumeLayout();
		}
		#endregion
	}
}
