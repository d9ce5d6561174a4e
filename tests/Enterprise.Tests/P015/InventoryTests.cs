using System;
using System.Collections;
using System.Collections.Generic;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class InventoryTests : EzDBTestBase
    {
        [Fact]
        public void Delivery_IsReadBackWithItsShrinkAndDryMatterViews()
        {
            IngrData corn;
            Ok(IngrData.AddIngr(Db, Day.AddDays(-2), "Corn", "CRN", 0.88, 0, out corn));
            // 1000 DM lbs delivered, 5 % shrink: 950 DM lbs kept at 0.20 $ per kept DM lb.
            sInvAction act = new sInvAction
            {
                ingrID = corn.IngrID, dateTime = Day.Ticks, type = (int)InvAdjType.Delivery,
                actionDmPerc = 0.80, shrinkPerc = 0.05, deliveryWeightShrunk = 950, deliveryUnitCostShrunk = 0.20,
                dmTypeFlag = (byte)DmFedLevelOrigType.Action, dmBasisFlag = (byte)DmFedBasisType.As_Fed,
            };
            Ok(Db.PutInvAction(ref act, true, true));

            ArrayList deliveries;
            Ok(InvActData.Get(Day.AddDays(-1), Day.AddDays(1), Db, Day, Day, new ArrayList { corn.IngrID }, 0, InvActionSmryType.Deliveries, out deliveries));
            InvActData d = (InvActData)Assert.Single(deliveries);
            Assert.Equal(1000, d.Dmfed_Adj_Lbs_Unshrunk, 6);
            Assert.Equal(1250, d.Asfed_Adj_Lbs_Unshrunk, 6);              // at the action's 80 % DM
            Assert.Equal(190, d.Dmfed_Adj_CostTotal_Shrunk_ActionOnly, 6);
            Assert.Equal(d.Dmfed_Adj_CostTotal_Shrunk_ActionOnly, d.Dmfed_Adj_CostTotal_Unshrunk_ActionOnly, 6);

            // Entering 1500 as-fed lbs stores the DM pounds left after shrink: 1500 * 0.80 * 0.95.
            Ok(d.Set(InvActSet.Auto_Adj_Lbs_Unshrunk, 1500));
            Assert.Equal(1140, d.SInvAction.deliveryWeightShrunk, 6);
        }

        [Fact]
        public void Delivery_RaisesTheEndInventoryOfATrackedIngredient()
        {
            DateTime today = DateTime.Today;   // tracking is carried forward up to today
            IngrData corn;
            Ok(IngrData.AddIngr(Db, today, "Corn", "CRN", 0.88, 0, out corn));
            corn.TrackInventoryFlag = 1;       // new ingredients are not tracked: no end inventory is kept
            Ok(corn.UpdateDb(today, UpdateRec.Always));
            sInvAction act = new sInvAction { ingrID = corn.IngrID, dateTime = today.AddHours(8).Ticks, type = (int)InvAdjType.Delivery, actionDmPerc = 0.80, deliveryWeightShrunk = 950, deliveryUnitCostShrunk = 0.20 };
            Ok(Db.PutInvAction(ref act, true, true));

            sIngrInv inv = new sIngrInv();
            Ok(Db.GetIngredientInventory(corn.IngrID, today.AddHours(20), ref inv));
            Assert.Equal(950, inv.endInv, 6);
            Assert.Equal(0.20, inv.unitCost, 6);

            // Loading 250 lbs of it recalculates the day's end inventory (IngrUpdate_*).
            sLdingAct lding = new sLdingAct { date = today.Ticks, loadID = 1, ingrID = corn.IngrID, dateTime = today.AddHours(9).Ticks, actLoadedTgt = 250, actLoadedAct = 250, status = (byte)ActLoadStatus.Completed };
            Ok(Db.PutLdingAct(lding, true, true));
            inv = new sIngrInv();
            Ok(Db.GetIngredientInventory(corn.IngrID, today.AddHours(20), ref inv));
            Assert.Equal(950 - 250 * 0.88, inv.endInv, 6);             // kept in DM lbs
        }

        // One inventory record a day on three days: a range starting on the first day (at 8:00) reads all three.
        [Fact]
        public void InventoryRecords_OfEveryDayInTheRangeAreRead()
        {
            for (int d = 0; d < 3; d++)
            {
                sIngrInv inv = new sIngrInv { date = Day.Date.AddDays(d).Ticks, ingrID = 5, endInv = 100 * d };
                Ok(Db.PutIngredientInventory(ref inv));
            }
            Dictionary<int, Dictionary<DateTime, sIngrInv>> byIngr;
            Ok(Db.GetIngredientInventories(Day, Day.Date.AddDays(2).AddHours(12), out byIngr, false));
            Assert.Equal(3, byIngr[5].Count);
            Hashtable lists = new Hashtable { { 5, null } };
            Ok(Db.GetIngrInvRecs_All2(Day, Day.Date.AddDays(2), ref lists));
            Assert.Equal(3, ((ArrayList)lists[5]).Count);
        }
    }
}
