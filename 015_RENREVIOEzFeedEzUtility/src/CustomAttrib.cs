/*
 * Reads attributes that are placed on enum members and defines the attribute classes those members
 * carry. Each static getter turns the value into its member name with Enum.GetName, looks up that
 * field by reflection, and returns the first attribute of the wanted type, or a fallback. Every
 * failure is swallowed and gives the fallback instead: a null value, a non-enum value, or a value
 * with no single named member. The attribute classes themselves only keep constructor arguments
 * and expose them through read-only properties.
 */
using RENREVIO.Ctrls.CustGridCtrl;
using System;
using System.Reflection;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Holds only static helpers, and they keep no state, so any member can be called directly and
    /// in any order.
    /// </summary>
    public class CustomAttrib
    {
        // To make it easy to use Enum with Attributes

        public static PenClassificationAttribute GetPenClassificationAttribute(object obj)
        {
            // Starts as an empty fallback (blank name, both flags false, zero), which the caller
            // gets back when the member lacks the attribute or the lookup fails.
            PenClassificationAttribute attr = new PenClassificationAttribute("", false, false, 0);
            try
            {
                // GetType on a boxed enum value returns the enum type itself. A null obj throws
                // here, and the catch below turns that into the fallback.
                Type type = obj.GetType();
                // Enum.GetName throws for a non-enum value and returns null for a value that
                // matches no member, such as combined flags. GetField(null) then throws, and the
                // catch turns that into the fallback as well.
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                // The false argument skips inherited attributes. For enum fields this has no
                // effect, but it matches every other getter in the class.
                object[] attrs = fi.GetCustomAttributes(typeof(PenClassificationAttribute), false);

                // When several attributes of this type exist, only the first one returned by
                // reflection is used.
                if (attrs.Length > 0)
                {
                    attr = (PenClassificationAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            // The caller cannot tell a missing attribute apart from one declared with the same
            // empty values.
            return attr;
        }

        public static ActLoadStatusAttribute GetActLoadStatusAttribute(object obj)
        {
            // Works like the getter above, falling back to an attribute with an empty string.
            ActLoadStatusAttribute attr = new ActLoadStatusAttribute("");
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(ActLoadStatusAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (ActLoadStatusAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        public static IngrCategoryAttribute GetIngrCategoryAttribute(object obj)
        {
            // Same lookup; the fallback carries an empty name, both flags false and zero.
            IngrCategoryAttribute attr = new IngrCategoryAttribute("", false, false, 0);
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(IngrCategoryAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (IngrCategoryAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        public static RequiredInfoAttribute GetRequiredInfoAttribute(object obj)
        {
            // The fallback holds RequiredInfoDetail.None, so a missing attribute reads the same as
            // one that asks for nothing.
            RequiredInfoDetail sRequiredInfoDetail = RequiredInfoDetail.None;
            RequiredInfoAttribute attr = new RequiredInfoAttribute(sRequiredInfoDetail);
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(RequiredInfoAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (RequiredInfoAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        public static HPDAttribute GetHPDAttribute(object obj)
        {
            // The parameterless constructor leaves every property at its default: null strings,
            // zero decimals, default column type.
            HPDAttribute attr = new HPDAttribute();
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(HPDAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (HPDAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        public static HPDInfo_DisplayIfAttribute GetHPDInfo_DisplayIfAttribute(object obj)
        {
            // The fallback reports HPDInfo_DisplayIfDetail.None whenever the member has no
            // attribute.
            HPDInfo_DisplayIfAttribute attr = new HPDInfo_DisplayIfAttribute(HPDInfo_DisplayIfDetail.None);
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(HPDInfo_DisplayIfAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (HPDInfo_DisplayIfAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        public static string GetDescription(object obj)
        {
            // Returns the Description text rather than the attribute, and "" when none is found.
            string strDescription = "";
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(EZDescriptionAttribute), false);

                if (attrs.Length > 0)
                {
                    strDescription = ((EZDescriptionAttribute)attrs[0]).Description;
                }
            }
            catch (Exception) { }

            return strDescription;
        }

        public static HeadingAttribute GetReportHeading(object obj)
        {
            // The fallback is a static-text column with blank headings and zero decimals.
            HeadingAttribute attr = new HeadingAttribute("", "", ColumnTypes.staTxt, 0);
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(HeadingAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (HeadingAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        public static AbbvHeadingAttribute GetAbbvReportHeading(object obj)
        {
            AbbvHeadingAttribute attr = new AbbvHeadingAttribute("", "", ColumnTypes.staTxt, 0);
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(AbbvHeadingAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (AbbvHeadingAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        /// <summary>
        /// Has the same name as object.GetType but a different parameter list, so calling it needs
        /// the class name: CustomAttrib.GetType(value).
        /// </summary>
        public static TypeAttribute GetType(object obj)
        {
            // The fallback is InvIngr, so a member with no TypeAttribute cannot be told apart from
            // one marked InvIngr.
            TypeAttribute attr = new TypeAttribute(ReportGraphSubTypes.InvIngr);
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(TypeAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (TypeAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        public static string GetTooltip(object obj)
        {
            // Returns "" when the member has no TooltipAttribute or the lookup fails.
            string strTooltip = "";
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(TooltipAttribute), false);

                if (attrs.Length > 0)
                {
                    strTooltip = ((TooltipAttribute)attrs[0]).Tooltip;
                }
            }
            catch (Exception) { }

            return strTooltip;
        }

        public static string GetDisplayName(object obj)
        {
            // Returns only the full name; use GetDisplayNameAttribute to reach ShortName.
            string strDisplayName = "";
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(DisplayNameAttribute), false);

                if (attrs.Length > 0)
                {
                    strDisplayName = ((DisplayNameAttribute)attrs[0]).DisplayName;
                }
            }
            catch (Exception) { }

            return strDisplayName;
        }

        public static DisplayNameAttribute GetDisplayNameAttribute(object obj)
        {
            // Unlike the other attribute getters, this one falls back to null, so callers must
            // check before reading DisplayName or ShortName.
            DisplayNameAttribute attr = null;
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(DisplayNameAttribute), false);

                if (attrs.Length > 0)
                {
                    attr = (DisplayNameAttribute)attrs[0];
                }
            }
            catch (Exception) { }

            return attr;
        }

        public static string GetStatusBarMsg(object obj)
        {
            // Returns "" when no status bar message is declared.
            string strStatusBarMsg = "";
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(StatusBarMsgAttribute), false);

                if (attrs.Length > 0)
                {
                    strStatusBarMsg = ((StatusBarMsgAttribute)attrs[0]).StatusBarMsg;
                }
            }
            catch (Exception) { }

            return strStatusBarMsg;
        }

        public static string GetDataProperty(object obj)
        {
            // Returns "" when no data property name is declared.
            string strDataProperty = "";
            try
            {
                Type type = obj.GetType();
                FieldInfo fi = type.GetField(Enum.GetName(type, obj));

                object[] attrs = fi.GetCustomAttributes(typeof(DataPropertyAttribute), false);

                if (attrs.Length > 0)
                {
                    strDataProperty = ((DataPropertyAttribute)attrs[0]).DataProperty;
                }
            }
            catch (Exception) { }

            return strDataProperty;
        }
    }

    /// <summary>
    /// Two heading lines, a column type and a decimal count for a report column. The values are
    /// fixed once the constructor runs.
    /// </summary>
    public class HeadingAttribute : System.Attribute
    {
        private string _sTopHeading;
        private string _sBottomHeading;
        private ColumnTypes _colType;
        private int _nNumberDecimals;

        public HeadingAttribute(string sTopHeading, string sBottomHeading, ColumnTypes colType, int NumDecimals)
        {
            _sTopHeading = sTopHeading;
            _sBottomHeading = sBottomHeading;
            _colType = colType;
            _nNumberDecimals = NumDecimals;
        }

        public string TopHeading
        {
            get { return _sTopHeading; }
        }

        public string BottomHeading
        {
            get { return _sBottomHeading; }
        }

        public int NumberDecimals
        {
            get { return _nNumberDecimals; }
        }

        public ColumnTypes ColumnType
        {
            get { return _colType; }
        }
    }

    /// <summary>
    /// Read through GetDescription, which returns only the string.
    /// </summary>
    public class EZDescriptionAttribute : System.Attribute
    {
        private string _sDescription;

        public EZDescriptionAttribute(string sDescription)
        {
            _sDescription = sDescription;
        }

        public string Description
        {
            get { return _sDescription; }
        }
    }

    /// <summary>
    /// Holds the same four values as HeadingAttribute but is a separate type, so a member can carry
    /// both a full and an abbreviated heading and each getter finds only its own.
    /// </summary>
    public class AbbvHeadingAttribute : System.Attribute
    {
        private string _sTopHeading;
        private string _sBottomHeading;
        private ColumnTypes _colType;
        private int _nNumberDecimals;

        public AbbvHeadingAttribute(string sTopHeading, string sBottomHeading, ColumnTypes colType, int NumDecimals)
        {
            _sTopHeading = sTopHeading;
            _sBottomHeading = sBottomHeading;
            _colType = colType;
            _nNumberDecimals = NumDecimals;
        }

        public string TopHeading
        {
            get { return _sTopHeading; }
        }

        public string BottomHeading
        {
            get { return _sBottomHeading; }
        }

        public int NumberDecimals
        {
            get { return _nNumberDecimals; }
        }

        public ColumnTypes ColumnType
        {
            get { return _colType; }
        }
    }

    public class TooltipAttribute : System.Attribute
    {
        private string _sTooltip;

        public TooltipAttribute(string sTooltip)
        {
            _sTooltip = sTooltip;
        }

        public string Tooltip
        {
            get { return _sTooltip; }
        }
    }

    /// <summary>
    /// The short name is optional; ShortName falls back to the full name when it is absent.
    /// </summary>
    public class DisplayNameAttribute : System.Attribute
    {
        private string _sName;
        private string _sShortName;

        /// <summary>
        /// Leaves _sShortName null, so ShortName returns sName.
        /// </summary>
        public DisplayNameAttribute(string sName)
        {
            _sName = sName;
        }

        public DisplayNameAttribute(string sName, string sShortName)
        {
            _sName = sName;
            _sShortName = sShortName;
        }

        public string DisplayName
        {
            get { return _sName; }
        }

        public string ShortName
        {
            get
            {
                // An empty short name counts as absent too, so "" given as sShortName also yields
                // the full name.
                if (string.IsNullOrEmpty(_sShortName))
                    return _sName;

                return _sShortName;
            }
        }
    }

    public class StatusBarMsgAttribute : System.Attribute
    {
        private string _sStatusBarMsg;

        public StatusBarMsgAttribute(string sStatusBarMsg)
        {
            _sStatusBarMsg = sStatusBarMsg;
        }

        public string StatusBarMsg
        {
            get { return _sStatusBarMsg; }
        }
    }

    public class TypeAttribute : System.Attribute
    {
        private ReportGraphSubTypes _enumReportGraphSubType;

        public TypeAttribute(ReportGraphSubTypes enumReportGraphSubType)
        {
            _enumReportGraphSubType = enumReportGraphSubType;
        }

        public ReportGraphSubTypes ReportGraphSubType
        {
            get { return _enumReportGraphSubType; }
        }
    }

    public class DataPropertyAttribute : System.Attribute
    {
        private string _sDataProperty;

        public DataPropertyAttribute(string sDataProperty)
        {
            _sDataProperty = sDataProperty;
        }

        public string DataProperty
        {
            get { return _sDataProperty; }
        }
    }

    /// <summary>
    /// All five values are optional in practice, because the parameterless constructor sets none of
    /// them.
    /// </summary>
    public class HPDAttribute : System.Attribute
    {
        private string _sDisplayName;
        private string _sAbbvName;
        private string _sDescription;
        private ColumnTypes _colType;
        private int _nNumberDecimals;

        /// <summary>
        /// Used by GetHPDAttribute as its fallback when a member has no HPDAttribute.
        /// </summary>
        public HPDAttribute()
        {
        }

        public HPDAttribute(string sDisplayName, string sAbbvName, string sDescription, ColumnTypes colType, int NumDecimals)
        {
            _sDisplayName = sDisplayName;
            _sAbbvName = sAbbvName;
            _sDescription = sDescription;
            _colType = colType;
            _nNumberDecimals = NumDecimals;
        }

        public string DisplayName
        {
            get { return _sDisplayName; }
        }

        public string AbbvName
        {
            get { return _sAbbvName; }
        }

        public string Description
        {
            get { return _sDescription; }
        }

        public int NumberDecimals
        {
            get { return _nNumberDecimals; }
        }

        public ColumnTypes ColumnType
        {
            get { return _colType; }
        }
    }
}
