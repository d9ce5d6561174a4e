using System.ComponentModel;
using System.Drawing;


namespace RENREVIO.Design.GeneralProperties
{
	/// <summary>
	/// Describes one series: its type, color, marker style and y axis.
	/// </summary>
	public class Series
    {		
		
		
        /// <summary>
        /// All settings keep their type defaults until set through the properties.
        /// </summary>
        public Series()
        {
           
        }
        
		#region Variables assigned via properties

		/// definition of a variable for seriestype
		private SeriesType _seriesType;

        /// <summary>
        /// The Description and Category attributes place these properties in the Appearance group
        /// of a property grid.
        /// </summary>
        [Description("Choose the type of series you wish to use")]
        [Category("Appearance")]
        public SeriesType SeriesType
        {
            get { return _seriesType; }
            set { _seriesType = value; }  
        }

        /// definition of a variable for SeriesColor
        private Color _seriesColor;
        [Description("Choose the color you wish to use for this series")]
        [Category("Appearance")]
		public System.Drawing.Color SeriesColor
		{
			get {return _seriesColor;}
			set {_seriesColor = value;}
		}
		/// definition of a variable for the marker style
		private MarkerStyle _markerStyle;
        
        [Description("Choose the marker shape you wish to use")]
        [Category("Appearance")]
		public MarkerStyle markerstyle
		{
			get { return _markerStyle; }
			set { _markerStyle = value; }  
		}
        
        private YAxis _yAxis;
        [Description("Choose the YAxis you wish to use for this series")]
        [Category("Appearance")]
        public YAxis Yaxis
        {
            get { return _yAxis; }
            set { _yAxis = value; }
        }
        #endregion



		
		
	}
}
