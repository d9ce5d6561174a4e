/*
 * Holds a graph's settings as plain get/set properties over private backing fields, with no
 * validation and no change notification. The Category and Description attributes group and label
 * each property when a PropertyGrid-style designer shows an instance. The class draws nothing
 * itself; other code reads these values.
 */
using System.ComponentModel;
using System.Drawing;

namespace RENREVIO.Design.GeneralProperties
{
    public class Advanced
    {
        /// <summary>
        /// Holds the enum's zero value until set, because the constructor assigns nothing.
        /// </summary>
        private GraphType _graphType;
        /// <summary>
        /// Stays null until GraphName is assigned.
        /// </summary>
        private string _sGraphName;
        private bool _bAllowDrag;
        private bool _bAllowEdit;
        /// <summary>
        /// The setter stores any int as given, including negatives and values above 360.
        /// </summary>
        private int _iAngleX;
        private int _iAngleY;
        /// <summary>
        /// Defaults to Color.Empty, which is not a visible colour, until assigned.
        /// </summary>
        private Color _backgroundColor;

        /// <summary>
        /// Does no setup, so the flags start false, the angles zero and the name null.
        /// </summary>
        public Advanced()
        {

        }

        [Category("Appearance")]
        [Description("The name or title to appear on the graph")]
        public string GraphName
        {
            set
            {
                _sGraphName = value;
            }
            get
            {
                return _sGraphName;
            }
        }

        [Category("Appearance"), Description("Choose the type of graph you wish to use")]
        public GraphType GraphType
        {
            set
            {
                
                _graphType = value;
            }
            get
            {
                return _graphType;
            }
        }

        /// <summary>
        /// The "Behavior" category lists this next to AllowEdit, apart from the "Appearance"
        /// settings.
        /// </summary>
        [Category("Behavior"),
        Description("Enables or prevents the user from dragging a marker with the mouse to change its value")]
        public bool AllowDrag
        {
            set
            {
                _bAllowDrag = value;
            }
            get
            {
                return _bAllowDrag;
            }
        }

        [Category("Behavior"),
        Description("Enables or prevents the user from editing the values in the data editor")]
        public bool AllowEdit
        {
            set
            {
                _bAllowEdit = value;
            }
            get
            {
                return _bAllowEdit;
            }
        }

        [Category("Appearance")]
        [Description("The name or title to appear on the graph")]
        public int AngleX
        {
            set
            {
                _iAngleX = value;
            }
            get
            {
                return _iAngleX;
            }
        }

        [Category("Appearance")]
        [Description("The name or title to appear on the graph")]
        public int AngleY
        {
            set
            {
                _iAngleY = value;
            }
            get
            {
                return _iAngleY;
            }
        }

        [Category("Appearance"), Description("The color of the graph background")]
        public Color BackgroundColor
        {
            set
            {
                _backgroundColor = value;
            }
            get
            {
                return _backgroundColor;
            }
        }
    }
}
