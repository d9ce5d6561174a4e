/*
 * Base for tolerance entries that carry one numeric value. Updates and deletes report
 * RequestNotSuccessful unless a subclass overrides them.
 */
using RENREVIO.Common;
using System;

namespace RENREVIO.EzFeed.EzUtility
{
    public abstract class GenericToleranceItem : BaseUtility
    {
        public abstract double DataValue { get; set; }
        public abstract byte DeleteFlag { get; }

        public virtual EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            return EZRC.RequestNotSuccessful;
        }

        public virtual EZRC UpdateDb(UpdateRec updateRec)
        {
            return EZRC.RequestNotSuccessful;
        }

        /// <summary>
        /// Returns with okToDelete false and an empty message whenever no subclass overrides it.
        /// </summary>
        public virtual EZRC DeleteTolItem(EzDB ezDB, DateTime dt, Operation operation, out Boolean okToDelete, out string relatedDeletesMsg)
        {
            okToDelete = false;
            relatedDeletesMsg = "";
            return EZRC.RequestNotSuccessful;
        }

    }

}
