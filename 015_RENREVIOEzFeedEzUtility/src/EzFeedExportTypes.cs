using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace  RENREVIO.EzFeed.EzUtility
{
    public class IngrAttribute : Attribute
    {
        public IngrAttribute(String strName, bool blShowInIngrReport)
        {
            this.strName = strName;
            this.blShowInIngrReport = blShowInIngrReport;
        }

        public bool blShowInIngrReport = false;
        public String strName;
    }

#if false // second copy of IngrCategoryAttribute (IngrCategoryAttribute.cs is built)
    public class IngrCategoryAttribute : IngrAttribute
    {
        public IngrCategoryAttribute(String strName, bool blShowInIngrReport, bool blShowInComboBox, int iSortOrder)
            : base(strName, blShowInIngrReport)
        {
            this.blShowInComboBox = blShowInComboBox;
            this.iSortOrder = iSortOrder;
        }
        public bool blShowInComboBox = false;
        public int iSortOrder = 0;
    }

#endif
    public enum EZfeedExportType
    {
        [IngrCategory("No", true, true, 0)]
        No,
        [IngrCategory("Once", true, true, 1)]
        Once,
        [IngrCategory("Always", true, true, 2)]
        Always,
    }

    public enum ExportToEzWeightsTag
    {
        [IngrCategory("No", true, true, 0)]
        No,
        [IngrCategory("CommodityTag1", true, true, 1)]
        Tag1,
        [IngrCategory("CommodityTag2", true, true, 2)]
        Tag2
    }
}
