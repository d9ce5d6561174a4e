/*
 * Checks CommonMethods.GetStatusOnCowDisplay, which picks one display status for a cow master
 * record from a date and the herd options. Status builds every cow on the fixed day Today with the
 * same herd options, so only the status code, vckcde, body-weight text and days since last
 * breeding change between cases.
 */
using System;
using RENREVIO.Common;
using RENREVIO.Common.DateRoutine;
using RENREVIO.Common.Dpw.Cow.DB4Recs;
using Xunit;

namespace Enterprise.Tests
{
    // The cow status shown on the cow display (CommonMethods).
    public class CowStatusTests
    {
        static readonly DateTime Today = new DateTime(2021, 6, 1);

        static StatusOnCowDisplay Status(string status, string vckcde, int daysBred, string bdywt = "")
        {
            var m = new Master();
            m.Initialize();
            m.hfr = 32; m.status = status; m.vckcde = vckcde; m.bdywt = bdywt; m.lbrdsre = "7HO123";
            // lbrddte is a day number. A daysBred of 0 leaves it 0 for a cow with no breeding;
            // otherwise it is Today's number minus daysBred, for example 310 days back.
            m.lbrddte = daysBred == 0 ? 0 : Dates.DateTimeToInt(Today) - daysBred;
            var opt = new HerdOptions();
            opt.Initialize();
            opt.dysgst = 200; opt.dysdry = 60; opt.dyslfd = 20;
            return CommonMethods.GetStatusOnCowDisplay(m, Today, opt);
        }

        [Fact]
        public void StatusFollowsThePriorityOfTheRules()
        {
            // Status 8 gives SoldBeef at the same 310 days as the OverDue case, so the status code
            // decides first. After that, fewer days bred step down from OverDue through
            // PastDryDate and ToDry to Preg.
            Assert.Equal(StatusOnCowDisplay.SoldBeef, Status("8", "P", 310));
            Assert.Equal(StatusOnCowDisplay.OverDue, Status("1", "P", 310));
            Assert.Equal(StatusOnCowDisplay.CloseUp, Status("6", "P", 290));
            Assert.Equal(StatusOnCowDisplay.Dry, Status("6", "P", 100));
            Assert.Equal(StatusOnCowDisplay.PastDryDate, Status("1", "P", 250));
            Assert.Equal(StatusOnCowDisplay.ToDry, Status("1", "P", 215));
            Assert.Equal(StatusOnCowDisplay.Preg, Status("1", "P", 100));
            // A cow with vckcde O, no breeding date and DNB in bdywt shows DNB.
            Assert.Equal(StatusOnCowDisplay.DNB, Status("1", "O", 0, "DNB"));
        }
    }
}
