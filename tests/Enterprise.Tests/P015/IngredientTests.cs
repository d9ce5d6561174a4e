using System;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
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
            Ok(IngrData.Constructor(Db, Day.AddHours(1), ingr.IngrID, out back));
            Assert.Equal("Corn silage", back.Name);
            Assert.Equal(0.35, back.DmPerc, 6);
        }
    }
}
