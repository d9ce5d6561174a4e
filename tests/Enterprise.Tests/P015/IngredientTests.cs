/*
 * Tests that write ingredients and the records hung on them, such as groups, components, scale
 * effects, tolerances and premix links, and then read them back at a later time. Several tests
 * write raw structs for ingredient ID 2 straight through Db without adding the ingredient first,
 * and check that each read returns the version in force at the time asked. This covers later
 * versions not yet in force, deleted versions, and a record read at its own time. ClearCaches runs
 * between writing and reading where the record classes are used.
 */
using System;
using System.Collections;
using System.Linq;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Same collection name as HistoryTests, so xUnit never runs the two classes' tests in
    /// parallel.
    /// </summary>
    [Collection("P015 feed database")] // EzDB's record caches are static: one database at a time
    public class IngredientTests : EzDBTestBase
    {
        [Fact]
        public void AddedIngredient_IsReadBackWithItsDryMatter()
        {
            IngrData ingr;
            Ok(IngrData.AddIngr(Db, Day, "Corn silage", "CSIL", 0.35, 0, out ingr));
            ClearCaches();
            IngrData back;
            // Read an hour after it was added, so the version written at Day is the one in force.
            Ok(IngrData.Constructor(Db, Day.AddHours(1), ingr.IngrID, out back));
            Assert.Equal("Corn silage", back.Name);
            Assert.Equal(0.35, back.DmPerc, 6);
        }
    
        [Fact]
        public void IngredientGroupComponentAndScaleEffect_AreKeptForTheIngredient()
        {
            MixerData mixer;
            Ok(MixerData.AddMixer(Db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
            IngrData ingr;
            Ok(IngrData.AddIngr(Db, Day, "Soy meal", "SOY", 0.89, 0, out ingr));
            IngrGroupData group;
            Ok(IngrGroupData.AddIngrGroup(Db, Day, "Proteins", out group));
            IngrGroupItemData item;
            Ok(ingr.AddGroupItem(Day, group.IngrGroupID, out item));
            IngrComponentData comp;
            Ok(IngrComponentData.AddIngrComponent(Db, Day, "Soy", out comp));
            Ok(IngrCompItemData.AddCompItem(Db, Day, ingr.IngrID, comp.CompID));
            GenericScaleEffect se;
            // The PrePause scale effect is tied to this mixer, so the ingredient must have a mixer
            // to attach it to.
            Ok(ingr.AddScaleEffect(Day, mixer.MixerID, ScaleEffects.PrePause, out se));

            ClearCaches();
            IngrData back;
            Ok(IngrData.Constructor(Db, Day.AddHours(1), ingr.IngrID, out back));
            ArrayList groups = new ArrayList();
            Ok(back.GetGroupItemDatas(ref groups));
            Assert.Contains(groups.ToArray(), o => ((IngrGroupItemData)o).IngrGroupID == group.IngrGroupID);
            GenericScaleEffect seBack;
            // The true flag asks for the ingredient's own effect, and it must exist because
            // AddScaleEffect stored one for this mixer.
            Ok(back.GetScaleEffect(Day.AddHours(1), mixer.MixerID, ScaleEffects.PrePause, true, out seBack));
            Assert.NotNull(seBack);
        }

        [Fact]
        public void IngredientTolerances_AreTheLatestOfEachToleranceAtTheDate()
        {
            // Tolerance 1 of ingredient 2 is 5 from Day and 7 from Day+2. Tolerance 3 is 2 from
            // Day.
            sIngrTolItem t1 = new sIngrTolItem { ingrID = 2, tolID = 1, dateTime = Day.Ticks, dataValue = 5 };
            Ok(Db.PutIngrToleranceItem(ref t1));
            sIngrTolItem t1Later = new sIngrTolItem { ingrID = 2, tolID = 1, dateTime = Day.AddDays(2).Ticks, dataValue = 7 };
            Ok(Db.PutIngrToleranceItem(ref t1Later));
            sIngrTolItem t3 = new sIngrTolItem { ingrID = 2, tolID = 3, dateTime = Day.Ticks, dataValue = 2 };
            Ok(Db.PutIngrToleranceItem(ref t3));

            ArrayList tols = new ArrayList();
            // At Day+1, tolerance 1's value of 7 is not yet in force, so the list is 5 for
            // tolerance 1 and 2 for tolerance 3.
            Ok(Db.GetIngrToleranceItems(Day.AddDays(1), 2, ref tols));
            Assert.Equal(new[] { 5.0, 2.0 }, Array.ConvertAll(tols.ToArray(), o => ((sIngrTolItem)o).dataValue));
            sIngrTolItem one = new sIngrTolItem { ingrID = 2, tolID = 1 };
            // At Day+3 the later version of tolerance 1 is in force, so the read returns 7.
            Ok(Db.GetIngrToleranceItem(Day.AddDays(3), ref one));
            Assert.Equal(7, one.dataValue);
            // At a record's own time: that record alone for tolerance 1 (not the one before it too), with its date as stored.
            sIngrTolItem t1Before = new sIngrTolItem { ingrID = 2, tolID = 1, dateTime = Day.AddDays(-1).Ticks, dataValue = 4 };
            Ok(Db.PutIngrToleranceItem(ref t1Before));
            tols = new ArrayList();
            Ok(Db.GetIngrToleranceItems(Day, 2, ref tols));
            Assert.Equal(new[] { 5.0, 2.0 }, Array.ConvertAll(tols.ToArray(), o => ((sIngrTolItem)o).dataValue));
            one = new sIngrTolItem { ingrID = 2, tolID = 1 };
            Ok(Db.GetIngrToleranceItem(Day.AddDays(2), ref one));
            // Read exactly at Day+2, the version written then is found, and its time comes back as
            // Day+2's ticks.
            Assert.Equal(Day.AddDays(2).Ticks, one.dateTime);
        }

        [Fact]
        public void PremixIngredient_PointsAtItsPremix()
        {
            MixerData mixer;
            Ok(MixerData.AddMixer(Db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
            PreData pre;
            // AddPre creates a ration and an ingredient for the premix together. The ingredient ID
            // is read from pre.IngrID.
            Ok(PreData.AddPre(Db, Day, "Mineral mix", "MIN", RationType.PreMix, out pre));
            ClearCaches();
            IngrData back;
            Ok(IngrData.Constructor(Db, DateTime.Now.AddMinutes(1), pre.IngrID, out back)); // AddPre links the ingredient at the time of the save
            Assert.Equal(pre.RtnID, back.PreID);
            Assert.True(back.IsPremix);

            IngrData corn;
            Ok(IngrData.AddIngr(Db, Day, "Corn silage", "CSIL", 0.35, 0, out corn));
            bool added;
            // The second argument, 0, and the amount 1.0 make corn silage the premix's only
            // ingredient. added reports that it went in.
            Ok(pre.AddPreIngr(DateTime.Now, corn.IngrID, 0, 1.0, out added));
            Assert.True(added);
            ClearCaches();
            Ok(IngrData.Constructor(Db, DateTime.Now.AddMinutes(1), pre.IngrID, out back));
            // With corn silage as its only part, the premix's DM is corn silage's 0.35.
            Assert.Equal(0.35, back.DmPerc, 6); // the premix ingredient's dry matter is the premix's
        }

        // A delete check (not a delete) changes nothing: the ingredient's tolerance items stay.
        [Fact]
        public void DeleteCheck_KeepsTheIngredientsTolerances()
        {
            IngrData ingr;
            Ok(IngrData.AddIngr(Db, Day, "Corn silage", "CSIL", 0.35, 0, out ingr));
            TolIdentData tolerances;
            Ok(TolIdentData.AddTolIdent(Db, "Heifer tolerances", out tolerances));
            TolItemData tol;
            // One tolerance item is hung on the ingredient. Its 0, 0, 1, 2 arguments play no part
            // in the check.
            Ok(TolItemData.AddTolItem(Db, EzDataValues.Ingr_ActUsageAsFedTons, tolerances.TolIdentID, TolObjType.Ingr, ingr.IngrID, 0, 0, 1, 2, out tol));
            bool okToDelete;
            string msg;
            // Operation.Check only asks whether the delete may go ahead, reporting in okToDelete
            // and msg. The test ignores both and checks only that nothing was removed.
            Ok(ingr.DeleteIngr(Db, Day, Operation.Check, out okToDelete, out msg));
            ClearCaches();
            ArrayList tols;
            Ok(TolItemData.Get(Db, TolObjType.Ingr, ingr.IngrID, out tols));
            // Exactly the one tolerance item added above is still there.
            Assert.Single(tols);
        }

        // A component setting or group membership deleted at the very time asked for is not found then;
        // the version before it is still found at its own time.
        [Fact]
        public void ComponentAndGroupItem_DeletedAtTheTimeAsked_AreNotFound()
        {
            sIngrComponentItem comp = new sIngrComponentItem { ingrID = 2, compID = 3, dateTime = Day.Ticks, dataValue = 4 };
            Ok(Db.PutIngrComponentItem(ref comp));
            // A delete version of component 3 is stored one day after the value of 4.
            sIngrComponentItem compDel = new sIngrComponentItem { ingrID = 2, compID = 3, dateTime = Day.AddDays(1).Ticks, deletedFlag = 1 };
            Ok(Db.PutIngrComponentItem(ref compDel));
            sIngrComponentItem compBack = new sIngrComponentItem();
            // Asked at the delete's own time, the component is not found.
            Assert.Equal(EZRC.RequestNotSuccessful, Db.GetIngrComponentItem(Day.AddDays(1), 2, 3, ref compBack));
            Ok(Db.GetIngrComponentItem(Day, 2, 3, ref compBack));
            // Asked at Day, the first version is found with its own time.
            Assert.Equal(Day.Ticks, compBack.dateTime);

            IngrData ingr;
            Ok(IngrData.AddIngr(Db, Day, "Soy meal", "SOY", 0.89, 0, out ingr));
            IngrGroupData group;
            Ok(IngrGroupData.AddIngrGroup(Db, Day, "Proteins", out group));
            IngrGroupItemData item;
            Ok(ingr.AddGroupItem(Day, group.IngrGroupID, out item));
            sIngrGroupItem grp = new sIngrGroupItem();
            Ok(Db.GetIngrGroupItem(Day.AddHours(1), ingr.IngrID, group.IngrGroupID, ref grp));
            // The delete is built by cloning the current group membership, so it keeps the same
            // keys and differs only in its time and deletedFlag.
            sIngrGroupItem grpDel = (sIngrGroupItem)grp.Clone();
            grpDel.dateTime = Day.AddDays(1).Ticks;
            grpDel.deletedFlag = 1;
            Ok(Db.PutIngrGroupItem(ref grpDel));
            sIngrGroupItem grpBack = new sIngrGroupItem();
            Assert.Equal(EZRC.RequestNotSuccessful, Db.GetIngrGroupItem(Day.AddDays(1), ingr.IngrID, group.IngrGroupID, ref grpBack));
        }

        // The components of an ingredient are each component's version as of the day, also for a component changed later.
        [Fact]
        public void ComponentItems_AreEachComponentAsOfTheDay()
        {
            // Component 3 has value 4 from Day. Component 5 has 6 from Day and 7 from Day+2.
            foreach (sIngrComponentItem c in new[] {
                new sIngrComponentItem { ingrID = 2, compID = 3, dateTime = Day.Ticks, dataValue = 4 },
                new sIngrComponentItem { ingrID = 2, compID = 5, dateTime = Day.Ticks, dataValue = 6 },
                new sIngrComponentItem { ingrID = 2, compID = 5, dateTime = Day.AddDays(2).Ticks, dataValue = 7 } })
            {
                // A foreach variable is read-only in C# and cannot be passed by ref, so each
                // struct is copied to a local first.
                sIngrComponentItem item = c;
                Ok(Db.PutIngrComponentItem(ref item));
            }
            ArrayList items = new ArrayList();
            Ok(Within(() => Db.GetIngrComponentItems(Day.AddDays(1), 2, ref items, false)));
            // At Day+1, component 5's later value of 7 is not yet in force, so the items are 4 and
            // 6 in that order.
            Assert.Equal(new[] { 4.0, 6.0 }, items.ToArray().Select(o => ((sIngrComponentItem)o).dataValue).ToArray());
        }

        // The groups of an ingredient are each group's version as of the day, also for a group changed later.
        [Fact]
        public void GroupItems_AreEachGroupAsOfTheDay()
        {
            IngrData ingr;
            Ok(IngrData.AddIngr(Db, Day, "Soy meal", "SOY", 0.89, 0, out ingr));
            IngrGroupData[] groups = new IngrGroupData[3];
            for (int i = 0; i < 3; i++)
                Ok(IngrGroupData.AddIngrGroup(Db, Day, "Group " + i, out groups[i]));
            // Memberships are written for groups 0 and 2 at Day, and again for group 2 at Day+2.
            // Group 1 gets none.
            foreach (sIngrGroupItem g in new[] {
                new sIngrGroupItem { ingrGroupID = groups[0].IngrGroupID, ingrID = ingr.IngrID, dateTime = Day.Ticks },
                new sIngrGroupItem { ingrGroupID = groups[2].IngrGroupID, ingrID = ingr.IngrID, dateTime = Day.Ticks },
                new sIngrGroupItem { ingrGroupID = groups[2].IngrGroupID, ingrID = ingr.IngrID, dateTime = Day.AddDays(2).Ticks } })
            {
                sIngrGroupItem item = g;
                // Copied to a local for the same by-ref reason as the component items above.
                Ok(Db.PutIngrGroupItem(ref item));
            }
            ArrayList items = new ArrayList();
            Ok(Within(() => Db.GetIngrGroupItems(Day.AddDays(1), ingr.IngrID, ref items, false)));
            // At Day+1 the ingredient is in groups 0 and 2 once each. The later version of group 2
            // does not add a duplicate.
            Assert.Equal(new[] { groups[0].IngrGroupID, groups[2].IngrGroupID }, items.ToArray().Select(o => ((sIngrGroupItem)o).ingrGroupID).ToArray());
        }

        // The mixer's scale effect is kept for the ingredient alone, not for the ration: a loading that asks for the ration's
        // own scale effect only finds none.
        [Fact]
        public void LoadingScaleEffect_RequestedOnly_IsNotTheIngredientsDefault()
        {
            MixerData mixer;
            Ok(MixerData.AddMixer(Db, Day, "Mixer 1", 0, 9000, 30, 0, 0, 0, 0, 0, 0, out mixer));
            IngrData corn;
            Ok(IngrData.AddIngr(Db, Day, "Corn", "CRN", 0.88, 0, out corn));
            GenericScaleEffect se;
            // The scale effect is stored for the corn ingredient and this mixer only.
            Ok(corn.AddScaleEffect(Day, mixer.MixerID, ScaleEffects.PrePause, out se));
            RtnData rtn;
            Ok(RtnData.AddRtn(Db, Day, "Lact 1", RationType.Mix, out rtn));
            Ok(RtnIngrData.AddRtnIngr(Db, Day, RationType.Mix, rtn.RtnID, corn.IngrID, 0, 20.0));
            LoadTgtData load;
            Ok(LoadTgtData.AddLoadTgt(Db, Day, "Load 1", out load));
            ClearCaches();
            RtnIngrData rid;
            Ok(RtnIngrData.Constructor(Db, Day.AddHours(1), rtn, corn.IngrID, 0, out rid));
            // The loading target joins load "Load 1" with corn's place in the ration, both read an
            // hour after Day.
            LdingTgtData lding = new LdingTgtData(Db, Day.AddHours(1), load, rid);
            GenericScaleEffect found;
            // With the fourth argument false, the lookup falls back to corn's own effect and finds
            // it.
            Ok(lding.GetScaleEffect(Day.AddHours(1), mixer.MixerID, ScaleEffects.PrePause, false, out found, false));
            Assert.NotNull(found);                                   // the ingredient's default
            // With that argument true, only an effect stored for this loading itself counts, and
            // none exists, so the call returns RequestNotSuccessful.
            Assert.Equal(EZRC.RequestNotSuccessful, lding.GetScaleEffect(Day.AddHours(1), mixer.MixerID, ScaleEffects.PrePause, true, out found, false));
        }
    }
}
