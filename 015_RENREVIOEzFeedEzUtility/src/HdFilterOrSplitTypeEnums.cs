/*
 * Enums for filter and split setup: operation kinds, filter use, filter types and aggregates.
 */
using System;

namespace RENREVIO.EzFeed.EzUtility {
    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no member.
    /// </summary>
    public enum Operation {
        Delete = 1,
        Check,
        Perform,
    }

    public enum HdFilterUse {
        FilterOnly,
        SplitOnly,
        SplitAndFilter,
    }

    /// <summary>
    /// Concrete filter types carry explicit positive codes, while negative values mark the
    /// comparison, date-range, none and date kinds.
    /// </summary>
    public enum HdFilterType {
        Pen = 8,
        PenGrp = 10,
        Fdng = 6,
        Ingr = 3,
        IngrGrp = 27,
        Rtn = 1,
        Load = 15,
        Feeder = 50,
        Mixer = 48,
        Contract = 23,
        Broker = 22,

        PenComp = -1, // Pen-Comparison types
        IngrComp = -2, // Ingr-Comparison types
        DateRange = -3, // Date-Range fields

        None = -4, // Null RENREVIO.EzFeed.EzUtility.HdFilterType type.
        Date = -5, // Date fields
    }

    public enum HdFilterAggregate {
        Avg,
        Wavg,
        Sum,
        Max,
        Min,
        None
    }
}
