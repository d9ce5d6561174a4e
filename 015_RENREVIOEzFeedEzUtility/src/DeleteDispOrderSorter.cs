/*
 * Orders record objects so that records not marked deleted come first, in ascending display order,
 * and records marked deleted come last with no order among themselves. Compare reads a deleted
 * flag and a display order from each argument by testing it against a fixed list of record types.
 * An argument of any other type, or null, keeps flag 0 and order 0, so it sorts as a live record
 * at display order 0. Exceptions raised while reading either side are gathered into one message
 * and rethrown once the comparison ends, so a sort using this comparer stops instead of carrying
 * on with partial values.
 */
using System;
using System.Collections;

using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    /// <summary>
    /// Display order sorter
    /// </summary>
    public class DeleteDispOrderSorter : IComparer
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        public DeleteDispOrderSorter()
            : base()
        {
        }

        /// <summary>
        /// Compare objects
        /// </summary>
        /// <param name="x">Object to compare</param>
        /// <param name="y">Object to compare</param>
        /// <returns>Results: 1, -1, 0</returns>
        [EZMethodInfo("Comparing objects for sorting")]
        public int Compare(object x, object y)
        {
            // Gathers the messages of exceptions caught while reading x and y. If it is not empty
            // when the method ends, the finally block throws instead of returning the computed
            // result.
            string sErrorMessage = "";
            try
            {
                // These zero defaults are what an unlisted type or a null argument ends up with:
                // not deleted, display order 0.
                byte deletedFlagX = 0;
                byte deletedFlagY = 0;
                int dispOrderX = 0;
                int dispOrderY = 0;

                // X
                try
                {
                    // The type tests run in order and stop at the first match, and every branch
                    // copies the same two members from a different record type. A new record type
                    // needs a branch here and a matching branch in the y chain.
                    if (x is sBroker)
                    {
                        sBroker broker = (sBroker)x;
                        deletedFlagX = broker.deletedFlag;
                        dispOrderX = broker.dispOrder;
                    }
                    else if (x is sIngr)
                    {
                        sIngr ingr = (sIngr)x;
                        deletedFlagX = ingr.deletedFlag;
                        dispOrderX = ingr.dispOrder;
                    }
                    else if (x is sIngrGroup)
                    {
                        sIngrGroup ingrGrp = (sIngrGroup)x;
                        deletedFlagX = ingrGrp.deletedFlag;
                        dispOrderX = ingrGrp.dispOrder;
                    }
                    else if (x is sContract)
                    {
                        sContract con = (sContract)x;
                        deletedFlagX = con.deletedFlag;
                        dispOrderX = con.dispOrder;
                    }
                    else if (x is sLoadTgt)
                    {
                        sLoadTgt loadTgt = (sLoadTgt)x;
                        deletedFlagX = loadTgt.deletedFlag;
                        dispOrderX = loadTgt.dispOrder;
                    }
                    else if (x is sUser)
                    {
                        sUser user = (sUser)x;
                        deletedFlagX = user.deletedFlag;
                        dispOrderX = user.dispOrder;
                    }
                    else if (x is sMixer)
                    {
                        sMixer mixer = (sMixer)x;
                        deletedFlagX = mixer.deletedFlag;
                        dispOrderX = mixer.dispOrder;
                    }
                    else if (x is sFdng)
                    {
                        sFdng loc = (sFdng)x;
                        deletedFlagX = loc.deletedFlag;
                        dispOrderX = loc.dispOrder;
                    }
                    else if (x is sPen)
                    {
                        sPen pen = (sPen)x;
                        deletedFlagX = pen.deletedFlag;
                        dispOrderX = pen.dispOrder;
                    }
                    else if (x is sPenGroup)
                    {
                        sPenGroup penGroup = (sPenGroup)x;
                        deletedFlagX = penGroup.deletedFlag;
                        dispOrderX = penGroup.dispOrder;
                    }
                    else if (x is sRtn)
                    {
                        sRtn rtn = (sRtn)x;
                        deletedFlagX = rtn.deletedFlag;
                        dispOrderX = rtn.dispOrder;
                    }
                }
                catch (Exception ex) { sErrorMessage += ex.Message; }

                // Y
                try
                {
                    // Mirrors the x chain exactly. If the two lists of types differ, the same
                    // object can be read differently depending on which side of the comparison it
                    // is on.
                    if (y is sBroker)
                    {
                        sBroker broker = (sBroker)y;
                        deletedFlagY = broker.deletedFlag;
                        dispOrderY = broker.dispOrder;
                    }
                    else if (y is sIngr)
                    {
                        sIngr ingr = (sIngr)y;
                        deletedFlagY = ingr.deletedFlag;
                        dispOrderY = ingr.dispOrder;
                    }
                    else if (y is sIngrGroup)
                    {
                        sIngrGroup ingrGrp = (sIngrGroup)y;
                        deletedFlagY = ingrGrp.deletedFlag;
                        dispOrderY = ingrGrp.dispOrder;
                    }
                    else if (y is sContract)
                    {
                        sContract con = (sContract)y;
                        deletedFlagY = con.deletedFlag;
                        dispOrderY = con.dispOrder;
                    }
                    else if (y is sLoadTgt)
                    {
                        sLoadTgt loadTgt = (sLoadTgt)y;
                        deletedFlagY = loadTgt.deletedFlag;
                        dispOrderY = loadTgt.dispOrder;
                    }
                    else if (y is sUser)
                    {
                        sUser user = (sUser)y;
                        deletedFlagY = user.deletedFlag;
                        dispOrderY = user.dispOrder;
                    }
                    else if (y is sMixer)
                    {
                        sMixer mixer = (sMixer)y;
                        deletedFlagY = mixer.deletedFlag;
                        dispOrderY = mixer.dispOrder;
                    }
                    else if (y is sFdng)
                    {
                        sFdng loc = (sFdng)y;
                        deletedFlagY = loc.deletedFlag;
                        dispOrderY = loc.dispOrder;
                    }
                    else if (y is sPen)
                    {
                        sPen pen = (sPen)y;
                        deletedFlagY = pen.deletedFlag;
                        dispOrderY = pen.dispOrder;
                    }
                    else if (y is sPenGroup)
                    {
                        sPenGroup penGroup = (sPenGroup)y;
                        deletedFlagY = penGroup.deletedFlag;
                        dispOrderY = penGroup.dispOrder;
                    }
                    else if (y is sRtn)
                    {
                        sRtn rtn = (sRtn)y;
                        deletedFlagY = rtn.deletedFlag;
                        dispOrderY = rtn.dispOrder;
                    }
                }
                catch (Exception ex) { sErrorMessage += ex.Message; }

                // Any flag value above zero counts as deleted. Two deleted records compare equal
                // whatever their display orders, and a deleted x against a live y returns 1, which
                // pushes deleted records toward the end.
                if (deletedFlagX > 0)
                {
                    if (deletedFlagY > 0)
                        return 0;
                    else
                        return 1;
                }
                else
                {
                    // A live x against a deleted y returns -1, the mirror of the case above, so
                    // the ordering stays consistent whichever argument comes first.
                    if (deletedFlagY > 0)
                        return -1;
                    else
                    {
                        // When both records are live, explicit comparisons are used rather than
                        // subtraction. For example, orders 3 and 7 give -1, orders 7 and 3 give 1,
                        // and orders 5 and 5 give 0.
                        if (dispOrderX < dispOrderY)
                            return -1;
                        else if (dispOrderX == dispOrderY)
                            return 0;
                        else
                            return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Wraps an unexpected failure together with any messages already gathered from
                // reading x and y.
                throw new Exception(String.Format("Comparing objects for sorting. {0} {1}",
                    ex.Message, sErrorMessage));
            }
            finally
            {
                // Runs on every exit path, including after a return. If either read failed, the
                // exception thrown here replaces the result that was about to be returned.
                if (sErrorMessage.Length > 0)
                {
                    throw new Exception(String.Format("Comparing objects for sorting. {0}", sErrorMessage));
                }
            }
        }
    }
}
