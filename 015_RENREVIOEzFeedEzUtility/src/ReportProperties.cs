/*
 * Shows a fixed-size dialog that hosts a ReportPropertiesCtrl, built from the given EzDB and
 * docked inside a group box, with OK and Cancel buttons that set the dialog result. Callers can
 * load a saved ReportSpecData through Initialize, which unpacks its name, type, date ranges, data
 * values, filters and grouping strings into the control. After the dialog closes, the read-only
 * properties pass the control's current values back out. Initialize writes to the control the
 * constructor creates, so it only works after construction.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENREVIO.EzFeed.EzUtility
{
	/// <summary>
	/// Summary description for ReportProperties.
	/// </summary>
	public class ReportProperties : System.Windows.Forms.Form
	{
		private ReportPropertiesCtrl	_rptPropCtrl;

		private System.Windows.Forms.GroupBox _grpBox;
		private System.Windows.Forms.Button _btnCancel;
		private System.Windows.Forms.Button _btnOK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The control is created after InitializeComponent so that _grpBox already exists, and
		/// Dock Fill lets it resize with the four-way anchored group box.
		/// </summary>
		public ReportProperties( EzDB ezDb )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			//
			// Start form at middle of the screen.
			//
			CenterToScreen();

			//
			// Create a ReportPropertiesCtrl object and add it to the Group Box!
			//
			_rptPropCtrl = new ReportPropertiesCtrl( ezDb );
			_grpBox.Controls.Add( _rptPropCtrl );

			//
			// Fill the grp box with the properties control!!
			//
			_rptPropCtrl.Dock = DockStyle.Fill;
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ReportProperties));
			this._grpBox = new System.Windows.Forms.GroupBox();
			this._btnCancel = new System.Windows.Forms.Button();
			this._btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// _grpBox
			// 
			this._grpBox.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this._grpBox.Location = new System.Drawing.Point(0, 0);
			this._grpBox.Name = "_grpBox";
			this._grpBox.Size = new System.Drawing.Size(784, 469);
			this._grpBox.TabIndex = 1;
			this._grpBox.TabStop = false;
			// 
			// _btnCancel
			// 
			this._btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._btnCancel.Location = new System.Drawing.Point(416, 477);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.TabIndex = 5;
			this._btnCancel.Text = "Cancel";
			// 
			// _btnOK
			// 
			this._btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this._btnOK.Location = new System.Drawing.Point(296, 477);
			this._btnOK.Name = "_btnOK";
			this._btnOK.TabIndex = 4;
			this._btnOK.Text = "OK";
			// 
			// ReportProperties
			// 
			this.AcceptButton = this._btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this._btnCancel;
			this.ClientSize = new System.Drawing.Size(786, 509);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._btnOK);
			this.Controls.Add(this._grpBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ReportProperties";
			this.ShowInTaskbar = false;
			this.Text = "Report Properties";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Exposes the hosted control itself, so callers can reach members that the properties
		/// below do not forward.
		/// </summary>
		public ReportPropertiesCtrl Properties
		{
			get
			{
				return( _rptPropCtrl );
			}
		}

		/// <summary>
		/// Returns the picker's serialized form, the same byte form that Initialize passes back
		/// through Deserialize.
		/// </summary>
		public byte[] DateRange
		{
			get
			{
				return( _rptPropCtrl.DateRangePicker.Serialize() );
			}
		}

		public DateTime BeginningDate
		{
			get
			{
				return( _rptPropCtrl.DateRangePicker.BeginningDate );
			}
		}

		public DateTime EndingDate
		{
			get
			{
				return( _rptPropCtrl.DateRangePicker.EndingDate );
			}
		}

		public string ReportName
		{
			get
			{
				return( _rptPropCtrl.ReportName );
			}
		}

		public ArrayList SelectedDataValues
		{
			get
			{
				return( _rptPropCtrl.SelectedDataValues );
			}
		}

		public ReportGraphSubTypes ReportType
		{
			get
			{
				return( _rptPropCtrl.ReportType );
			}
		}

		public ArrayList Selection
		{
			get
			{
				return( _rptPropCtrl.Selection );
			}
		}

		public ArrayList Grouping
		{
			get
			{
				return( _rptPropCtrl.Grouping );
			}
		}

		public ArrayList GroupingNotEmbedded
		{
			get
			{
				return( _rptPropCtrl.GroupingNotEmbedded );
			}
		}

		/// <summary>
		/// Loads the given report spec data into the properties control.
		/// </summary>
		public void Initialize( ReportSpecData rsd )
		{
			// Any exception in the steps below ends the load silently, and the values already
			// written to the control stay in place.
			try
			{
				// With no spec, the control's own Initialize is used and nothing is parsed.
				if( rsd == null )
				{
					_rptPropCtrl.Initialize();
				}
				else
				{
					//
					// Set the report spec data and take it apart...
					//
					_rptPropCtrl.ReportSpecData = rsd;
					_rptPropCtrl.ReportName = rsd.Name;
					// Set before the data-value loop, because the switch reads the type back from
					// the control to choose which enum each number is cast to.
					_rptPropCtrl.ReportType = (ReportGraphSubTypes) rsd.Type;

					//
					// Init the DateRangePicker!!
					//
					_rptPropCtrl.DateRangePicker.Deserialize( rsd.DateRanges );
				
					//
					// Parse the data Values!!
					//
					ArrayList dataValues = new ArrayList();
					// DataValues is a comma-separated list of integers, so "3,x,5" yields two
					// values: the bad entry throws inside the inner try and is dropped. An empty
					// string yields an empty list, and a report type not handled by the switch
					// adds nothing.
					string[] strDataValues = rsd.DataValues.Split( ',' );

					foreach( string strDataValue in strDataValues )
					{
						try
						{
							switch( _rptPropCtrl.ReportType )
							{
								case ReportGraphSubTypes.FeederMixerLoad:
								{
									FeederMixerLoadDataValues fmlVal = (FeederMixerLoadDataValues) Convert.ToInt32( strDataValue );
									dataValues.Add( fmlVal );
									break;
								}
								case ReportGraphSubTypes.Pen:
								{
									PenDataValues penVal = (PenDataValues) Convert.ToInt32( strDataValue );
									dataValues.Add( penVal );
									break;
								}
								case ReportGraphSubTypes.InvIngr:
								{
									InvIngrDataValues iiVal = (InvIngrDataValues) Convert.ToInt32( strDataValue );
									dataValues.Add( iiVal );
									break;
								}
								case ReportGraphSubTypes.Ration:
								{
									RtnDataValues rtnVal = (RtnDataValues) Convert.ToInt32( strDataValue );
									dataValues.Add( rtnVal );
									break;
								}
								case ReportGraphSubTypes.RtnIngr:
								{
									RtnIngrDataValues riVal = (RtnIngrDataValues) Convert.ToInt32( strDataValue );
									dataValues.Add( riVal );
									break;
								}
							}
						}
						catch( Exception )
						{
						}
					}

					_rptPropCtrl.SelectedDataValues = dataValues;

					//
					// Get the selection filters...
					//
					_rptPropCtrl.Selection = rsd.Filters;

					//
					// Split the grouping up into two sets...
					//
					ArrayList groups = new ArrayList();
					string	groupData = rsd.Grouping;
					string	notEmbeddedData = "";
					// Grouping holds two comma lists split at the first semicolon, so "1,2;4"
					// gives groupData "1,2" and notEmbeddedData "4". The post-increment makes the
					// second substring start just after the semicolon. Without a semicolon
					// everything is embedded, and the empty not-embedded string parses to an empty
					// list.
					int		index = rsd.Grouping.IndexOf( ';' );

					//
					// ok, we seem to have two sets of grouping data! parse it...
					//
					if( index != -1 )
					{
						groupData = rsd.Grouping.Substring( 0, index++ );
						notEmbeddedData = rsd.Grouping.Substring( index, rsd.Grouping.Length - index );
					}

					//
					// Parse the grouping out....
					//
					string [] strFilters = groupData.Split( ',' );
					foreach( string strFilter in strFilters )
					{
						try
						{
							// Entries that do not parse as integers are skipped; the cast to
							// HdFilterType does not check that the number is a defined member.
							groups.Add( (HdFilterType)Convert.ToInt32( strFilter ) );
						}
						catch( Exception )
						{
						}
					}

					_rptPropCtrl.Grouping = groups;

					//
					// Now parse the not embedded stuff!
					//
					ArrayList groupsNotEmbedded = new ArrayList();
					string [] strFilters2 = notEmbeddedData.Split( ',' );
					foreach( string strFilter in strFilters2 )
					{
						try
						{
							groupsNotEmbedded.Add( (HdFilterType)Convert.ToInt32( strFilter ) );
						}
						catch( Exception )
						{
						}
					}

					_rptPropCtrl.GroupingNotEmbedded = groupsNotEmbedded;
				}
			}
			catch( Exception )
			{
			}
		}
	}
}
