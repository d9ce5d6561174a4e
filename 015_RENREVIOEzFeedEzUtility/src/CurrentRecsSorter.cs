/*
 * Puts feed records in order through the non-generic IComparer interface. Compare picks a branch
 * from the exact runtime type of x and reads the display order, numeric id and usually the name of
 * both records. For most kinds it also tests a flag in the options given at construction. If that
 * flag is set, the names decide; otherwise the display order decides. A tie in either case falls
 * back to the id, so 0 comes back only when the ids are equal too. Pen groups first pass through a
 * fixed id-band order before any of this.
 */
using RENREVIO.EzFeed.EzRecs;
using System;
using System.Collections;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Compares two records of the same kind, so it can be handed to Array.Sort, ArrayList.Sort or
    /// any other API that takes an IComparer.
    /// </summary>
    public class CurrentRecsSorter : IComparer
    {
        /// <summary>
        /// Bit flags that switch record kinds from display-order sorting to name sorting. Each
        /// branch in Compare tests only its own flag with a masked equality check.
        /// </summary>
        AlphaNumSortOptions _sortOption;

        #region constructors
        /// <summary>
        /// Leaves _sortOption at the enum's default value. A flag test then succeeds only for a
        /// flag whose value is itself zero, so in practice records sort by display order and then
        /// id.
        /// </summary>
        public CurrentRecsSorter()
        {
        }

        /// <summary>
        /// Several kinds can use name sorting at once by OR-ing their flags into sortOption.
        /// </summary>
        public CurrentRecsSorter(AlphaNumSortOptions sortOption)
        {
            _sortOption = sortOption;
        }
        #endregion

        #region IComparer Members

        /// <summary>
        /// Both arguments must be of the same listed type. x chooses the branch and y is cast with
        /// as, so a y of another type becomes null and throws NullReferenceException on its first
        /// field read. A null x throws at x.GetType(). A subclass of a listed type fails the exact
        /// type check and reaches the NotSupportedException.
        /// </summary>
        public int Compare(object x, object y)
        {
            // Names start empty for kinds whose branch never reads one (ingredient groups, pen
            // groups). None of those kinds sets the name-sort flag, so the empty names are never
            // compared.
            string strX = string.Empty;
            string strY = string.Empty;

            // Display order and id are widened to long so that every kind's values go through one
            // shared comparison at the end.
            long lDispOrderX = 0;
            long lDispOrderY = 0;

            long lIdX = 0;
            long lIdY = 0;

            // Stays false for kinds whose branch never sets it (ingredient and pen groups,
            // tolerance idents, feeding scenarios, ration lists, load lists, bunk profiles). Those
            // kinds always sort by display order and then id.
            bool bUseAlphaNumSort = false;

            // Each branch fills the same locals from its own field names. After the chain, only
            // the locals matter, so adding a kind means adding one branch here and, if it should
            // sort by name, a flag test.
            if (x.GetType() == typeof(sIngr))
            {
                lDispOrderX = (x as sIngr).dispOrder;
                lDispOrderY = (y as sIngr).dispOrder;

                lIdX = (x as sIngr).ingrID;
                lIdY = (y as sIngr).ingrID;

                strX = (x as sIngr).name;
                strY = (y as sIngr).name;

                // True only when every bit of the Ingredient flag is present in _sortOption.
                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Ingredient) == AlphaNumSortOptions.Ingredient;
            }
            else if (x.GetType() == typeof(sIngrGroup))
            {
                lDispOrderX = (x as sIngrGroup).dispOrder;
                lDispOrderY = (y as sIngrGroup).dispOrder;

                lIdX = (x as sIngrGroup).ingrGroupID;
                lIdY = (y as sIngrGroup).ingrGroupID;

            }
            else if (x.GetType() == typeof(sFdng))
            {
                lDispOrderX = (x as sFdng).dispOrder;
                lDispOrderY = (y as sFdng).dispOrder;

                lIdX = (x as sFdng).fdngID;
                lIdY = (y as sFdng).fdngID;

                strX = (x as sFdng).name;
                strY = (y as sFdng).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Feeding) == AlphaNumSortOptions.Feeding;
            }
            else if (x.GetType() == typeof(sRtn))
            {
                lDispOrderX = (x as sRtn).dispOrder;
                lDispOrderY = (y as sRtn).dispOrder;

                lIdX = (x as sRtn).rtnID;
                lIdY = (y as sRtn).rtnID;

                strX = (x as sRtn).name;
                strY = (y as sRtn).name;

                // Only x's ingrID picks the flag. A ration with a positive ingrID uses the Premix
                // flag and any other uses the Ration flag, so a mixed pair follows x's kind. As a
                // result, swapping the arguments of a mixed pair can pick a different rule.
                if ((x as sRtn).ingrID > 0)
                    bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Premix) == AlphaNumSortOptions.Premix;
                else
                    bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Ration) == AlphaNumSortOptions.Ration;
            }
            else if (x.GetType() == typeof(sPen))
            {
                lDispOrderX = (x as sPen).dispOrder;
                lDispOrderY = (y as sPen).dispOrder;

                lIdX = (x as sPen).penID;
                lIdY = (y as sPen).penID;

                strX = (x as sPen).name;
                strY = (y as sPen).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Pen) == AlphaNumSortOptions.Pen;
            }
            else if (x.GetType() == typeof(sPenGroup))
            {
                // Pen groups have no name field read here, so they never sort by name. They get an
                // id-band order ahead of display order instead.
                sPenGroup xPenGroup = (x as sPenGroup);
                sPenGroup yPenGroup = (y as sPenGroup);

                // The lowest ids, from int.MinValue up to this bound, count as the classification
                // band, and the bound grows with the number of PenClassification values. For a
                // hypothetical three-value enum the bound is -2147483645. Group -2147483646 then
                // falls in the band and sorts ahead of group -5, while -5 still sorts after any
                // positive id.
                long lPenClassMinId = (int.MinValue + Enum.GetValues(typeof(PenClassification)).Length);

                // Fixed group order, decided before display order: positive ids first, then the
                // classification band, then other negative ids (as PenGroupData sorts). Ids of 0
                // skip these rules and go straight to display order.
                if (xPenGroup.penGroupID > 0 && yPenGroup.penGroupID < 0)
                    return -1;
                else if (xPenGroup.penGroupID < 0 && yPenGroup.penGroupID > 0)
                    return 1;
                else if (xPenGroup.penGroupID < 0 && yPenGroup.penGroupID < 0)
                {
                    // The test uses <=, so an id equal to the bound still counts as inside the
                    // band. Two ids on the same side of the bound fall through to display order
                    // and then id.
                    if (xPenGroup.penGroupID > lPenClassMinId && yPenGroup.penGroupID <= lPenClassMinId)
                        return 1;
                    else if (xPenGroup.penGroupID <= lPenClassMinId && yPenGroup.penGroupID > lPenClassMinId)
                        return -1;
                }

                // Reached when both ids are positive, both share a band, or either is zero.
                lDispOrderX = (x as sPenGroup).dispOrder;
                lDispOrderY = (y as sPenGroup).dispOrder;

                lIdX = (x as sPenGroup).penGroupID;
                lIdY = (y as sPenGroup).penGroupID;
            }
            else if (x.GetType() == typeof(sMixer))
            {
                lDispOrderX = (x as sMixer).dispOrder;
                lDispOrderY = (y as sMixer).dispOrder;

                lIdX = (x as sMixer).mixerID;
                lIdY = (y as sMixer).mixerID;

                strX = (x as sMixer).name;
                strY = (y as sMixer).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Mixer) == AlphaNumSortOptions.Mixer;
            }
            else if (x.GetType() == typeof(sDevice))
            {
                lDispOrderX = (x as sDevice).dispOrder;
                lDispOrderY = (y as sDevice).dispOrder;

                lIdX = (x as sDevice).deviceID;
                lIdY = (y as sDevice).deviceID;

                strX = (x as sDevice).name;
                strY = (y as sDevice).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Device) == AlphaNumSortOptions.Device;
            }
            else if (x.GetType() == typeof(sUser))
            {
                lDispOrderX = (x as sUser).dispOrder;
                lDispOrderY = (y as sUser).dispOrder;

                lIdX = (x as sUser).userID;
                lIdY = (y as sUser).userID;

                strX = (x as sUser).name;
                strY = (y as sUser).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.User) == AlphaNumSortOptions.User;
            }
            else if (x.GetType() == typeof(sLoadTgt))
            {
                lDispOrderX = (x as sLoadTgt).dispOrder;
                lDispOrderY = (y as sLoadTgt).dispOrder;

                lIdX = (x as sLoadTgt).loadID;
                lIdY = (y as sLoadTgt).loadID;

                strX = (x as sLoadTgt).name;
                strY = (y as sLoadTgt).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Load) == AlphaNumSortOptions.Load;
            }
            else if (x.GetType() == typeof(sBroker))
            {
                lDispOrderX = (x as sBroker).dispOrder;
                lDispOrderY = (y as sBroker).dispOrder;

                lIdX = (x as sBroker).brokerID;
                lIdY = (y as sBroker).brokerID;

                strX = (x as sBroker).name;
                strY = (y as sBroker).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Broker) == AlphaNumSortOptions.Broker;
            }
            else if (x.GetType() == typeof(sContract))
            {
                lDispOrderX = (x as sContract).dispOrder;
                lDispOrderY = (y as sContract).dispOrder;

                lIdX = (x as sContract).contractID;
                lIdY = (y as sContract).contractID;

                strX = (x as sContract).name;
                strY = (y as sContract).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Contract) == AlphaNumSortOptions.Contract;
            }
            else if (x.GetType() == typeof(sTolIdent))
            {
                lDispOrderX = (x as sTolIdent).dispOrder;
                lDispOrderY = (y as sTolIdent).dispOrder;

                lIdX = (x as sTolIdent).tolIdentID;
                lIdY = (y as sTolIdent).tolIdentID;

                strX = (x as sTolIdent).name;
                strY = (y as sTolIdent).name;
            }
            else if (x.GetType() == typeof(sFdngScen))
            {
                lDispOrderX = (x as sFdngScen).dispOrder;
                lDispOrderY = (y as sFdngScen).dispOrder;

                lIdX = (x as sFdngScen).fdngScnrID;
                lIdY = (y as sFdngScen).fdngScnrID;

                strX = (x as sFdngScen).name;
                strY = (y as sFdngScen).name;
            }
            else if (x.GetType() == typeof(sLocation))
            {
                lDispOrderX = (x as sLocation).dispOrder;
                lDispOrderY = (y as sLocation).dispOrder;

                lIdX = (x as sLocation).locationID;
                lIdY = (y as sLocation).locationID;

                strX = (x as sLocation).name;
                strY = (y as sLocation).name;

                bUseAlphaNumSort = (_sortOption & AlphaNumSortOptions.Ingredient_Location) == AlphaNumSortOptions.Ingredient_Location;
            }
            else if (x.GetType() == typeof(sRtnList))
            {
                lDispOrderX = (x as sRtnList).dispOrder;
                lDispOrderY = (y as sRtnList).dispOrder;

                lIdX = (x as sRtnList).rtnListID;
                lIdY = (y as sRtnList).rtnListID;

                strX = (x as sRtnList).name;
                strY = (y as sRtnList).name;
            }
            else if (x.GetType() == typeof(sLoadList))
            {
                lDispOrderX = (x as sLoadList).dispOrder;
                lDispOrderY = (y as sLoadList).dispOrder;

                lIdX = (x as sLoadList).loadListID;
                lIdY = (y as sLoadList).loadListID;

                strX = (x as sLoadList).name;
                strY = (y as sLoadList).name;
            }
            else if (x.GetType() == typeof(sBunkProfile))
            {
                lDispOrderX = (x as sBunkProfile).dispOrder;
                lDispOrderY = (y as sBunkProfile).dispOrder;

                lIdX = (x as sBunkProfile).bunkProfileID;
                lIdY = (y as sBunkProfile).bunkProfileID;

                strX = (x as sBunkProfile).name;
                strY = (y as sBunkProfile).name;
            }
            else
            {
                // Any type not listed above lands here, including a subclass of a listed type.
                throw new System.NotSupportedException("Sorter: unsupported type");
            }

            // Name sorting replaces display order completely for that kind; dispOrder is read but
            // not used in that path.
            if (bUseAlphaNumSort)
            {
                // Only a nonzero result decides. Equal names, as judged by CompareAlphaNumeric,
                // fall through to the id tiebreak.
                int nReturnValue = DispOrderCollection.CompareAlphaNumeric(strX, strY);
                if (nReturnValue != 0)
                    return nReturnValue;
            }
            else
            {
                // The relational tests keep the sign right for any pair of long values, where
                // subtracting one from the other could overflow and flip it.
                if (lDispOrderX < lDispOrderY)
                    return -1;

                if (lDispOrderX > lDispOrderY)
                    return 1;
            }

            // The id tiebreak gives distinct records a fixed relative order even when their names
            // or display orders match.
            if (lIdX < lIdY)
                return -1;

            if (lIdX > lIdY)
                return 1;

            // Reached only when the ids are equal and the primary key tied too.
            return 0;
        }
        #endregion
    }
}
