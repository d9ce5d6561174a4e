/*
 * Base for scale effects tied to a mixer, declaring settings that subclasses must back with their
 * own storage. The two UpdateDb overloads and DeleteScaleEffect fail unless overridden, reporting
 * RequestNotSuccessful.
 */
using RENREVIO.Common;
using System;

namespace RENREVIO.EzFeed.EzUtility
{
    public abstract class GenericScaleEffect : BaseUtility
    {
        // mixer association properties
        public abstract SeDerivedClassType DerivedClassType { get; }
        public abstract int MixerID { get; }
        public abstract byte OnOff { get; set; }
        public abstract int Length { get; set; }
        public abstract byte LenType { get; set; }
        public abstract byte AutoAdvance { get; set; }
        public abstract byte Overridable { get; set; }
        public abstract byte IncludeWithNextIngr { get; set; }
        public abstract byte DeletedFlag { get; }
        public abstract ScaleEffects ScaleEffect { get; }

        public abstract Int32 ExternalSystemId { get; set; }
        public abstract Byte ExternalSystemStartType { get; set; }

        /// <summary>
        /// Fails unless a subclass overrides it, so calling through a subclass that adds no
        /// database support fails rather than silently doing nothing.
        /// </summary>
        public virtual EZRC UpdateDb(UpdateRec updateRec)
        {
            return EZRC.RequestNotSuccessful;
        }

        public virtual EZRC UpdateDb(DateTime dt, UpdateRec updateRec)
        {
            return EZRC.RequestNotSuccessful;
        }

        /// <summary>
        /// Returns with okToDelete false and an empty message, so a caller that checks either
        /// output declines the delete.
        /// </summary>
        public virtual EZRC DeleteScaleEffect(EzDB ezDB, DateTime dt, Operation operation, out Boolean okToDelete, out string relatedDeletesMsg)
        {
            okToDelete = false;
            relatedDeletesMsg = "";
            return EZRC.RequestNotSuccessful;
        }
    }
}
