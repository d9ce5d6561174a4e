/*
 * Hosts a FilterPicker control as a form that fills the client area. Each of the six constructors
 * forwards its date range, database and spec or filter arguments to the matching FilterPicker
 * constructor, adds the picker to the form's controls and docks it to fill. Callers get the
 * configured picker back through the FilterPicker property.
 */
namespace RENREVIO.EzFeed.EzUtility
{
	public class FilterPickerForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set once by whichever constructor runs, and returned unchanged by the FilterPicker
		/// property.
		/// </summary>
		private FilterPicker		_fpFilter = null;

		private System.ComponentModel.Container components = null;

		public FilterPickerForm(System.DateTime dtBeg, System.DateTime dtEnd, EzDB ezDb, GraphSpecData gsd, ReportGraphSubTypes graphType, bool bSelection)
		{
			InitializeComponent();
			// Only this constructor centers the form; the other five keep the default start
			// position.
			this.CenterToScreen();
			_fpFilter = new FilterPicker(dtBeg, dtEnd, ezDb, gsd, graphType, bSelection);
			this.Controls.Add(_fpFilter);
			// Docking to fill makes the picker take the whole 424 by 310 client area set in
			// InitializeComponent.
			_fpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		public FilterPickerForm(System.DateTime dtBeg, System.DateTime dtEnd, EzDB ezDb , GraphSelectionData gsd)
		{
			InitializeComponent();
			
			_fpFilter = new FilterPicker(dtBeg, dtEnd, ezDb, gsd);
			this.Controls.Add(_fpFilter);
			_fpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		public FilterPickerForm(System.DateTime dtBeg, System.DateTime dtEnd, EzDB ezDb , GraphFilterData gfd)
		{
			InitializeComponent();
			
			_fpFilter = new FilterPicker(dtBeg, dtEnd, ezDb, gfd);
			this.Controls.Add(_fpFilter);
			_fpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		public FilterPickerForm(System.DateTime dtBeg, System.DateTime dtEnd, EzDB ezDb, ReportSpecData rsd, ReportGraphSubTypes reportType, System.Collections.ArrayList alFilterDatas)
		{
			InitializeComponent();
			
			_fpFilter = new FilterPicker(dtBeg, dtEnd, ezDb, rsd, reportType, alFilterDatas);
			this.Controls.Add(_fpFilter);
			_fpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		public FilterPickerForm(System.DateTime dtBeg, System.DateTime dtEnd, EzDB ezDb, GraphSpecData gsd, ReportGraphSubTypes graphType, System.Collections.ArrayList alGraphFilterDatas)
		{
			InitializeComponent();
			
			_fpFilter = new FilterPicker(dtBeg, dtEnd, ezDb, gsd, graphType, alGraphFilterDatas);
			this.Controls.Add(_fpFilter);
			_fpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		public FilterPickerForm(System.DateTime dtBeg, System.DateTime dtEnd, EzDB ezDb, FilterData fd ,System.Collections.ArrayList alFilterDatas)
		{
			InitializeComponent();
			
			_fpFilter = new FilterPicker(dtBeg, dtEnd, ezDb, fd, alFilterDatas);
			this.Controls.Add(_fpFilter);
			_fpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
		}
		/// <summary>
		/// Only the designer container is released here; the picker sits in Controls, so
		/// base.Dispose disposes it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Every constructor calls this first, so size, icon and taskbar setting are in place
		/// before the picker is added.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPickerForm));
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(424, 310);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FilterPickerForm";
			this.ShowInTaskbar = false;
		}
		public FilterPicker FilterPicker
		{
			get 
			{
				return _fpFilter;
			}
		}
	}
}
