/*
 * Power-of-two option values, with zero meaning none set, so options can be OR-combined.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public enum FlexExtraLoadedOption {

        NotSet              = 0,
        PickMorePens        = 1 << 0,
        GiveExtraToThesePens= 1 << 1,
        DecideLater         = 1 << 2,
        Prompt              = 1 << 3,


    };

}
