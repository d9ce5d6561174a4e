/*
 * Property holder objects for a chart and a table report, meant to be shown in a designer property
 * grid. The Category and Description attributes control how each property is grouped and described
 * there.
 */
using System.ComponentModel;

namespace RENREVIO.Design.GeneralProperties
{
    public class GeneralChartBasic
    {
        /// <summary>
        /// These backing fields are public, so code can read or write them directly and bypass the
        /// GraphName and GraphType properties.
        /// </summary>
        public GraphType _graphType;
        public string _sGraphName;

        public GeneralChartBasic()
        {
        }

        [Description("The name or title to appear on the graph")]
        [Category("Appearance")]
        public string GraphName
        {
            get { return _sGraphName; }
            set { _sGraphName = value; }
        }

        [Category("Appearance")]
        [Description("Choose the type of graph you wish to use")]
        public GraphType GraphType
        {
            get
            {
                return _graphType;
            }
            set
            {
                _graphType = value;
            }
        }
    }

    public class GeneralTableBasic
    {
        /// <summary>
        /// This is a public field read and written by the ReportName property.
        /// </summary>
        public string _sTableName;

        public GeneralTableBasic()
        {
        }
        
        [Category("Appearance")]
        [Description("The name or title to appear on the report")]
        public string ReportName
        {
            get {return _sTableName;}
            set {_sTableName = value;}
        }
    }
}
