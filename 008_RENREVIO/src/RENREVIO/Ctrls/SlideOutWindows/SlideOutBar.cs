using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENREVIO.Ctrls.SlideOutWindows
{
	/// <summary>
	/// Bar docked to one edge of its parent, holding a stack of tabs. Each tab opens a slide-out
	/// dialog that slides away from the docked edge.
	/// </summary>
	public class SlideOutBar : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		SlideOutTab _lastTab;
		SlideOutTabCollection _tabs = new SlideOutTabCollection();
		/// <summary>
		/// Thickness of the bar across its docked edge: width when docked left or right, height
		/// when docked top or bottom.
		/// </summary>
		int _barSize = 25;
		Rectangle _slideWindowRect = new Rectangle (0,0,0,0);
		int _tabSpacing=3;
		int _edgeThickness = 2;		// Edge thickness
		/// <summary>
		/// The inset applies only on right and bottom docks, where OnPaint moves the first tab past
		/// the edge strip.
		/// </summary>
		int _tabInset = 2;			// Adds extra thickness on the side the slideout is docked

		public SlideOutBar()
		{
			//
			// This call is required by the Windows.Forms Designer.
			//
			InitializeComponent();

			//
			// Initialize
			//
			_tabs.Inserted += new CollectionWithEvents.CollectionChangeEventHandler(OnTabInserted);
			_tabs.Removed += new CollectionWithEvents.CollectionChangeEventHandler(OnTabRemoved);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.BackColor = System.Drawing.Color.FloralWhite;
			this.Name = "SlideOutBar";
			this.Size = new System.Drawing.Size(25, 300);
			this.DockChanged += new System.EventHandler(this.OnDockChanged);

		}
		#endregion

		internal Int32 EdgeThickness
		{
			get {return _edgeThickness;}
		}

		internal Int32 TabInset
		{
			get {return _tabInset;}
		}

		public Int32 BarSize
		{
			get {return _barSize;}

			set {_barSize = value; ResizeBar();}
		}

		internal Int32 SlideWindowHeight
		{
			get {return _slideWindowRect.Height;}

		}

		internal Int32 SlideWindowWidth
		{
			get {return _slideWindowRect.Width;}
		}

		/// <summary>
		/// Maps the WinForms dock style to DockAlign. Fill and None fall back to Left.
		/// </summary>
		DockAlign Docked
		{
			get
			{
				DockAlign dock = DockAlign.Left;

				switch (this.Dock)
				{
					case System.Windows.Forms.DockStyle.Left :
						dock = DockAlign.Left;
						break;
					case System.Windows.Forms.DockStyle.Right :
						dock = DockAlign.Right;
						break;
					case System.Windows.Forms.DockStyle.Top :
						dock = DockAlign.Top;
						break;
					case System.Windows.Forms.DockStyle.Bottom :
						dock = DockAlign.Bottom;
						break;
				}
				return dock;
			}
		}

		public SlideOutTabCollection Tabs
		{
			get {return _tabs;}
		}

		/// <summary>
		/// Handles a tab added to Tabs. Registers the tab as a child control, links its dialog to
		/// this bar, sets the slide direction opposite the docked edge, and places the tab.
		/// </summary>
		void OnTabInserted(Int32 index, Object value)
		{
			try 
			{
				// Add tab to control's Controls collection
				if (value is Control)
				{this.Controls.Add((Control)value);}

				if (value is SlideOutTab)
				{
					// Add tab to SlideOutBar
					SlideOutTab tab = (SlideOutTab)value;
					tab.Docked = Docked;
					tab.Parent = this;

					// Hook up SlideInPanel to me
					tab.SlideOutDialog.SlideOwner = this;
					tab.TabSlideOut += new System.EventHandler(OnTabSlideOut);

					// Set tab slide direction
					switch (Docked)
					{
						case DockAlign.Left:
							tab.SlideOutDialog.SlideDirection = SlideDirections.Right;
							break;
						case DockAlign.Right:
							tab.SlideOutDialog.SlideDirection = SlideDirections.Left;
							break;
						case DockAlign.Top:
							tab.SlideOutDialog.SlideDirection = SlideDirections.Down;
							break;
						case DockAlign.Bottom:
							tab.SlideOutDialog.SlideDirection = SlideDirections.Up;
							break;
					}

					// Reset tab locations

					if (index > 0 && index < _tabs.Count)
					{
						Point pt = _tabs[index-1].Location;

						// Move start of stack to next tab
						switch (Docked)
						{
							case DockAlign.Left:
							case DockAlign.Right:
								pt.Y+=_tabs[index-1].Height;
								break;
							case DockAlign.Top:
							case DockAlign.Bottom:
								pt.X+=_tabs[index-1].Width;
								break;
						}

						// Move all tabs after inserted tab
						for (int i=index; i < _tabs.Count;i++)
						{
							_tabs[i].Location=pt;

							switch (Docked)
							{
								case DockAlign.Left:
								case DockAlign.Right:
									pt.Y+=_tabs[i].Height;
									break;
								case DockAlign.Top:
								case DockAlign.Bottom:
									pt.X+=_tabs[i].Width;
									break;
							}
						}

					}
						// For first and last tab, just set the location
					else
						((Control)value).Location = _slideWindowRect.Location;
				}
				// Shown again in case removing the last tab had hidden the bar.
				this.Show();
			}
			catch
			{
			}
			
		}


		void ResizeBar()
		{
			switch(Docked)
			{
				case DockAlign.Left:
				case DockAlign.Right:
					this.Width = _barSize;
					break;
				case DockAlign.Top:
				case DockAlign.Bottom:
					this.Height = _barSize;
					break;
			}
		}

		void OnDockChanged(object sender, System.EventArgs e)
		{
			// Resize Bar
			ResizeBar();

			// Set tabs to new dock
			foreach(SlideOutTab tab in _tabs)
				tab.Docked = Docked;
		}

		/// <summary>
		/// Handles a tab removed from Tabs. Detaches it and moves the following tabs up to close
		/// the gap. The bar hides once no tabs remain.
		/// </summary>
		void OnTabRemoved(Int32 index, Object value)
		{
			if (value is SlideOutTab)
				((SlideOutTab)value).Parent = null;

			// Reset tab locations
			Point pt = new Point (0,0);
			if (index > 0)
			{
				pt = _tabs[index-1].Location;

				// Move start of stack to next tab
				switch (Docked)
				{
					case DockAlign.Left:
					case DockAlign.Right:
						pt+=new Size(0,_tabs[index-1].Height);
						break;
					case DockAlign.Top:
					case DockAlign.Bottom:
						pt+=new Size(_tabs[index-1].Width,0);
						break;
				}
			}

			// Move all tabs after removed tab
			for (int i=index; i < _tabs.Count;i++)
			{
				_tabs[i].Location=pt;

				switch (Docked)
				{
					case DockAlign.Left:
					case DockAlign.Right:
						pt+=new Size(0, _tabs[i].Height);
						break;
					case DockAlign.Top:
					case DockAlign.Bottom:
						pt+=new Size(_tabs[i].Width,0);
						break;
				}
			}

			if (_tabs.Count > 0)
				Refresh();
			else
				this.Hide();
		}

		internal Rectangle SlideWindowRectangle
		{
			get {return _slideWindowRect;}
		}

		/// <summary>
		/// Works out the area the slide-out window may use, paints the edge strip on the side that
		/// faces the form, and places the tabs.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Create Rectangle our of client rectangle
			_slideWindowRect = this.ClientRectangle;
      
			// Calculate _slideWindowRect for SlideInPanel based upon the dock
			// style of the SlideOutBar and any docked control it is touching.
			//
			bool thisFound=false;
			for (Control c = this.Parent; c != null; c = c.Parent)
			{
				foreach(Control cc in c.Controls)
				{
					if (cc is SlideOutBar)
					{
						// Only deal with bars before this
						if (cc == this)
						{
							thisFound = true;
						}
						else if ( ! thisFound)
						{
							switch (this.Dock)
							{
								case System.Windows.Forms.DockStyle.Left:
								case System.Windows.Forms.DockStyle.Right:
									if (cc.Dock == System.Windows.Forms.DockStyle.Top)
									{
										_slideWindowRect.Y+=cc.Height;
										_slideWindowRect.Height-=cc.Height;
									}
									else if (cc.Dock == System.Windows.Forms.DockStyle.Bottom)
										_slideWindowRect.Height-=cc.Height;
									
									break;
								case System.Windows.Forms.DockStyle.Top:
								case System.Windows.Forms.DockStyle.Bottom:
									if (cc.Dock == System.Windows.Forms.DockStyle.Left)
									{
										_slideWindowRect.X+=cc.Width;
										_slideWindowRect.Width-=cc.Width;	
									}
									else if (cc.Dock == System.Windows.Forms.DockStyle.Right)
										_slideWindowRect.Width-=cc.Width;
									break;
							}
						}

					}
				}
				// The flag is reset for each ancestor, so each level's Controls collection is
				// scanned on its own.
				thisFound = false;
			}

			Point pt = _slideWindowRect.Location;

			// Paint edge of bar
			switch(Docked)
			{
				case DockAlign.Left:
					e.Graphics.FillRectangle(SystemBrushes.ControlDark, this.Right-_edgeThickness, _slideWindowRect.Top, _edgeThickness, _slideWindowRect.Height);
					break;
				case DockAlign.Right:
					pt+=new Size(_edgeThickness+_tabInset,0);
					e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, _slideWindowRect.Top, _edgeThickness, _slideWindowRect.Height);
					break;
				case DockAlign.Top:
					e.Graphics.FillRectangle(SystemBrushes.ControlDark, _slideWindowRect.Left, this.Bottom-_edgeThickness, _slideWindowRect.Width, _edgeThickness);
					break;
				case DockAlign.Bottom:
					pt+=new Size(0,_edgeThickness+_tabInset);
					e.Graphics.FillRectangle(SystemBrushes.ControlDark, _slideWindowRect.Left, 0, _slideWindowRect.Width, _edgeThickness);
					break;
			}

			// Set up location for tabs
			foreach (SlideOutTab tab in _tabs)
			{
				tab.Location = pt;

				switch(Docked)
				{
					case DockAlign.Left:
					case DockAlign.Right:
						// Tabs are stacked with _tabSpacing between them, unlike the insert and
						// remove handlers.
						pt+=new Size(0, tab.Height+_tabSpacing);
						break;
					case DockAlign.Top:
					case DockAlign.Bottom:
						pt+=new Size(tab.Width+_tabSpacing,0);
						break;
				}
			}

			base.OnPaint (e);
		}

		/// <summary>
		/// Only one unpinned slide-out may be open: when a different tab opens, the previous tab's
		/// dialog slides back unless it is pinned.
		/// </summary>
		private void OnTabSlideOut(object sender, System.EventArgs e)
		{
			// If the last tab clicked is different
			// we must hide what is open because
			// the tab is taking its place
			if (sender is SlideOutTab)
			{
				SlideOutTab tab = (SlideOutTab)sender;

				if (_lastTab != null)
				{
					if (_lastTab != tab)
					{
						if ( ! _lastTab.SlideOutDialog.Pinned)
							_lastTab.SlideOutDialog.SlideInHidden();
					}
				}
				_lastTab = tab;
			}



		}

	}	// End SlideOutBar

}	// End NameSpace
