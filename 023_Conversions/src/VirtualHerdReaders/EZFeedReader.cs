/*
 * Reads feeding history from an EZFeed data folder into the shared VirtualHerd model and writes
 * the collected feeding data out as JSON. The constructor picks the folder for the connector, and
 * GetFeeding walks one day at a time from the later of the file's start date and midnight one year
 * ago up to now. Each day it turns completed unloads into feed batches, deliveries and loads, then
 * adds pens, rations, ingredients and inventory through the add methods, which skip entries whose
 * ID is already in the model. When the loop ends it serializes groups, rations, ingredients and
 * batches into OutputFolder and sets VirtualHerd to null. The other Get overrides and LoadComplete
 * are empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Conversions.General;
using RENREVIO.EzFeed.EzUtility;
using Conversions.VirtualHerd;

namespace Conversions.VirtualHerdReaders
{
    public class EZFeedReader : ThirdPartyReader
    {
        /// <summary>
        /// Folder (ending in a separator) the JSON files of GetFeeding go to; the environment
        /// setting MMMOOOGLE_STREAMER_FOLDER points it elsewhere.
        /// </summary>
        public static string OutputFolder = Environment.GetEnvironmentVariable("MMMOOOGLE_STREAMER_FOLDER") ?? @"C:\MmmooOgle-Streamer\";

        /// <summary>
        /// Two separate checks choose the connector folder: a folder holding EzFile.ezw is used as
        /// passed, and an existing file path is replaced by its directory. If neither check passes,
        /// this constructor assigns no Connector.
        /// </summary>
        public EZFeedReader(string databaseName) : base(databaseName)
        {
            ErrorLog.SaveInfo(string.Format("Start EZFeed conversion {0}", databaseName), null);
            if (Directory.Exists(databaseName) && File.Exists(Path.Combine(databaseName, "EzFile.ezw")))
            {
                Connector = new SimpleConnector(databaseName);
            }
            if (File.Exists(databaseName))
            {

                // FileInfo.DirectoryName has no trailing separator, so one is appended; a path
                // C:\data\EzFile.ezw becomes C:\data\.
                databaseName = new FileInfo(databaseName).DirectoryName;
                if (!databaseName.EndsWith(@"\"))
                {
                    databaseName += @"\";
                }
                Connector = new SimpleConnector(databaseName);
            }

        }


        /// <summary>
        /// These overrides are empty; this reader fills only feeding data, through GetFeeding.
        /// </summary>
        protected override void GetAnimals()
        {
        }

        protected override void GetBulkMilkCollections()
        {
        }

        protected override void GetGroupChanges()
        {
        }

        protected override void GetHealth()
        {
        }

        protected override void GetLactations()
        {
        }

        protected override void GetMilkDeliveries()
        {
        }

        protected override void GetMilkRecordings()
        {
        }

        protected override void GetMovements()
        {
        }

        protected override void GetRelations()
        {
        }

        protected override void GetRepro()
        {
        }

        protected override void GetWeight()
        {
        }

        protected override void GetOther()
        {
        }
        /// <summary>
        /// Collects pens, rations, ingredients, inventory and batches for the last year at most,
        /// then writes them to four JSON files. An exception inside the loop is logged and
        /// rethrown, so no JSON is written in that case.
        /// </summary>
        public override void GetFeeding()
        {
            // The using block disposes the EZFeed file before the JSON files are written.
            using(EZFeed.EZFeedFile ezFile = new EZFeed.EZFeedFile(Connector.DatabaseName))
            {
                try
                {
                    DateTime startDate = ezFile.GetStartDate();
                    // Trims the window to one year: at 14:30 on some day, endDate1 becomes
                    // midnight of the same calendar day a year earlier, and an older start date is
                    // moved up to that midnight.
                    DateTime endDate1 = DateTime.Now.AddYears(-1);
                    endDate1 = new DateTime(endDate1.Year, endDate1.Month, endDate1.Day, 0, 0, 0);
                    DateTime endDate2 = DateTime.Now;
                    if (startDate < endDate1) startDate = endDate1;
                    // Pens and ingredient inventories are read once for the whole window, while
                    // rations and ingredients are read again for each day in the loop.
                    List<HistPenData> pens = ezFile.ReadHistPenData(startDate, endDate2);
                    Dictionary<int, Dictionary<DateTime, RENREVIO.EzFeed.EzRecs.sIngrInv>> ingrInvs = ezFile.ReadEZIngredientsInv(startDate, endDate2);
                    // startDate advances by exactly one day per pass, so every pass keeps the time
                    // of day that startDate had before the loop.
                    while (startDate < endDate2)
                    {
                        List<RtnData> rations = ezFile.ReadEZRations(startDate);
                        List<IngrData> ingredients = ezFile.ReadEZIngredients(startDate);
                        // Only pens whose Date equals the current day value exactly, time of day
                        // included, are handled on this pass.
                        foreach (HistPenData pen in pens.Where((HistPenData p) => p.Date == startDate))
                        {
                            // Only unloads whose status is Completed or MarkedAsCompleted (full or partial) become deliveries; any
                            // other status is dropped here.
                            List<HistUnldingActData> histUnldingActDataList = ezFile.ReadHistActUnLoads(startDate, pen.PenID).FindAll((HistUnldingActData al) => al.ActLoadStatus.Equals(ActLoadStatus.Completed) || al.ActLoadStatus.Equals(ActLoadStatus.MarkedAsCompleted));
                            foreach (HistUnldingActData Actunload in histUnldingActDataList)
                            {
                                FeedDelivery feedDelivery = new FeedDelivery();

                                feedDelivery.ID = Actunload.LoadID;
                                // Dates are stored as DateTime ticks; the unload start ticks also
                                // form part of the batch key below.
                                feedDelivery.date = Actunload.Date.Ticks;
                                feedDelivery.GroupId = Actunload.PenID;
                                feedDelivery.MixerId = Actunload.MixerID;
                                feedDelivery.UserId = Actunload.FeederID;
                                feedDelivery.LoadStartDate = Actunload.DateTime;
                                // The delivery time is the unload end time minus the unload's Time
                                // span.
                                feedDelivery.DeliveryDate = Actunload.EndDateTime.Subtract(Actunload.Time);
                                // Target and actual weights are truncated to int, and zero or
                                // negative values give 0. An AsFedAct of -12.7 gives ActualWeight
                                // 0 and WeightBack -12.
                                feedDelivery.CallWeight = (int) Actunload.AsFedTgt > 0 ? (int?) Actunload.AsFedTgt : 0;
                                feedDelivery.ActualWeight = (int) Actunload.AsFedAct > 0 ? (int?) Actunload.AsFedAct : 0;
                                // DmPercAct is a fraction, so 0.45 becomes 45 percent.
                                feedDelivery.DryMatterPercent = (float?) Actunload.HistLoadActData.DmPercAct * 100f;
                                feedDelivery.HeadCount = Actunload.PenCount;
                                feedDelivery.TotalPrice = Actunload.CostAct;
                                feedDelivery.WeightBack = (int) Actunload.AsFedAct < 0 ? (int?) Actunload.AsFedAct : 0;
                                // A batch is keyed by load ID and unload start ticks. The first
                                // unload with a new key creates the batch; later unloads with the
                                // same key join it in the branch after the continue.
                                if (!VirtualHerd.FeedBatches.Where((FeedBatch p) => p.ID == feedDelivery.ID && p.date == Actunload.DateTime.Ticks).Any<FeedBatch>())
                                {
                                    FeedBatch feedBatch = new FeedBatch()
                                    {
                                        ID = Actunload.LoadID,
                                        date = Actunload.DateTime.Ticks,
                                        RationID = Actunload.TgtRtnID,
                                        Status = Actunload.ActLoadStatus.ToString()
                                    };
                                    VirtualHerd.FeedBatches.Add(feedBatch);
                                    // Deliveries with a head count of zero or less are not
                                    // attached to the batch, though they still get its
                                    // FeedBatchId.
                                    if (feedDelivery.HeadCount > 0) feedBatch.FeedDeliveries.Add(feedDelivery);
                                    feedDelivery.FeedBatchId = feedBatch.ID;
                                    foreach (HistLdingActData Actload in Actunload.HistLoadActData.HistLdingActDatas)
                                    {
                                        // A load line is added only once per load ID, load start
                                        // ticks and ingredient, so several unloads of one load do
                                        // not duplicate its ingredient lines.
                                        if (!feedBatch.FeedLoads.Where((FeedLoad p) =>
                                        {
                                            if (p.ID == feedDelivery.ID && p.date == Actload.StartDateTime.Ticks)
                                                return p.IngredientId == Actload.IngrID;
                                            return false;
                                        }).Any<FeedLoad>())
                                        {
                                            FeedLoad feedLoad = new FeedLoad();
                                            feedLoad.ActualWeight = (float?) Actload.AsFedAct;
                                            feedLoad.CallWeight = (float?) Actload.AsFedTgt;
                                            // The ingredient dry matter fraction is scaled to
                                            // percent; inventory and cost below are truncated by
                                            // the int casts.
                                            feedLoad.DryMatterPercent =(float?) Actload.Ingr.DmPerc * 100f;
                                            feedLoad.HeadCount = Actload.HistLoadActData.PenCount;
                                            feedLoad.ID = Actload.LoadID;
                                            feedLoad.date = Actload.StartDateTime.Ticks;
                                            feedLoad.IngredientId = Actload.IngrID;
                                            feedLoad.Inventory = (int?) Actload.Ingr.EndInvAsFedTons;
                                            feedLoad.LoadTime = Actload.StartDateTime;
                                            feedLoad.MixerId = Actload.MixerID;
                                            feedLoad.TotalPrice = (int?) Actload.CostAct;
                                            feedLoad.UserId = Actload.FeederID;
                                            feedLoad.FeedBatchId = feedBatch.ID;
                                            feedBatch.FeedLoads.Add(feedLoad);
                                        }
                                    }
                                    // Skips the existing-batch branch, which the new batch has
                                    // already covered.
                                    continue;
                                }
                                // Found by the same predicate whose Any check just failed, so a
                                // batch with this key exists here.
                                FeedBatch feedBatch1 = VirtualHerd.FeedBatches.Where((FeedBatch p) => p.ID == feedDelivery.ID && p.date == Actunload.DateTime.Ticks).FirstOrDefault<FeedBatch>();
                                if (feedDelivery.HeadCount > 0)
                                    feedBatch1.FeedDeliveries.Add(feedDelivery);
                                feedDelivery.FeedBatchId = feedBatch1.ID;
                                foreach (HistLdingActData histLdingActData in Actunload.HistLoadActData.HistLdingActDatas)
                                {
                                    if (!feedBatch1.FeedLoads.Where((FeedLoad p) =>
                                    {
                                        if (p.ID == feedDelivery.ID && p.date == histLdingActData.StartDateTime.Ticks)
                                            return p.IngredientId == histLdingActData.IngrID;
                                        return false;
                                    }).Any<FeedLoad>())
                                    {
                                        FeedLoad feedLoad = new FeedLoad();
                                        feedLoad.ActualWeight = (float?) histLdingActData.AsFedAct;
                                        feedLoad.CallWeight = (float?) histLdingActData.AsFedTgt;
                                        feedLoad.DryMatterPercent =(float?) histLdingActData.Ingr.DmPerc * 100f;
                                        feedLoad.HeadCount = histLdingActData.HistLoadActData.PenCount;
                                        feedLoad.ID = histLdingActData.LoadID;
                                        feedLoad.date = histLdingActData.StartDateTime.Ticks;
                                        feedLoad.IngredientId = histLdingActData.IngrID;
                                        feedLoad.Inventory = (int?) histLdingActData.Ingr.EndInvAsFedTons;
                                        feedLoad.LoadTime =histLdingActData.StartDateTime;
                                        feedLoad.MixerId = histLdingActData.MixerID;
                                        feedLoad.TotalPrice = (int?) histLdingActData.CostAct;
                                        feedLoad.UserId = histLdingActData.FeederID;
                                        feedLoad.FeedBatchId = feedBatch1.ID;
                                        feedBatch1.FeedLoads.Add(feedLoad);
                                    }
                                }
                            }
                            // The pen is added after its unloads; addFeedingPen ignores a pen ID
                            // already present, so a pen keeps the values of the first day it was
                            // seen.
                            addFeedingPen(pen);
                        }
                        foreach (RENREVIO.EzFeed.EzUtility.RtnData ration in rations)
                        {
                            // Rations are read per day, but only the first record for each ration
                            // ID is kept.
                            addFeedingRation(ration);
                        }
                        foreach (RENREVIO.EzFeed.EzUtility.IngrData ingredient in ingredients)
                        {
                            // The ingredient is added before its inventory because
                            // addFeedingInventory does nothing for an ingredient that is not yet
                            // in the model.
                            addFeedingIngredient(ingredient);
                            // Dictionary keys are unique, so this yields at most one map. The
                            // whole inventory history of the ingredient is passed again on every
                            // day the ingredient appears, and repeats are filtered inside
                            // addFeedingInventory.
                            foreach (var map in ingrInvs.Where(p=>p.Key==ingredient.IngrID))
                            {
                                foreach(var map2 in map.Value)
                                {
                                    addFeedingInventory(map2.Key, map2.Value);
                                }
                            }
                        }
                        startDate = startDate.AddDays(1.0);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLog.SaveError("EZFeedReader: ", ex);
                    // Rethrown after logging, so the files below are not written when reading
                    // fails.
                    throw;
                }
            }
            // Paths are formed by plain concatenation, which relies on OutputFolder ending in a
            // separator.
            File.WriteAllText(OutputFolder + "feedGroup.txt", JsonConvert.SerializeObject(VirtualHerd.FeedGroups.ToArray()));
            File.WriteAllText(OutputFolder + "feedRation.txt", JsonConvert.SerializeObject(VirtualHerd.FeedRations.ToArray()));
            File.WriteAllText(OutputFolder + "ingredient.txt", JsonConvert.SerializeObject(VirtualHerd.Ingredients.ToArray()));
            File.WriteAllText(OutputFolder + "feedBatche.txt", JsonConvert.SerializeObject(VirtualHerd.FeedBatches.ToArray()));
            // Clears the model after the files are written, so data from this run is not expected
            // in VirtualHerd afterwards.
            VirtualHerd = null;
            GC.Collect();
        }

        /// <summary>
        /// Adds a feed group only for a pen ID not yet present, and a negative ID is stored as 0.
        /// </summary>
        public void addFeedingPen(HistPenData ezPen)
        {
            if (!VirtualHerd.FeedGroups.Where((FeedGroup p) => p.ID == ezPen.PenID).Any<FeedGroup>())
            {
                FeedGroup feedGroup = new FeedGroup();
                feedGroup.ID = ezPen.PenID > 0 ? ezPen.PenID : 0;
                feedGroup.Name = ezPen.Name;
                feedGroup.Description = ezPen.CurrentName;
                feedGroup.HeadCount = ezPen.Count;
                // Enum.GetName returns null when the pen classification is not a defined
                // FeedGroupType value.
                feedGroup.PenType = Enum.GetName(typeof(FeedGroupType), ezPen.SPen.penClassification);
                VirtualHerd.FeedGroups.Add(feedGroup);
            }
        }

        /// <summary>
        /// A new ingredient ID creates an Ingredient with its first dry-matter entry. A known ID
        /// only gains a dry-matter entry for a new date whose percentage differs from the latest
        /// earlier entry.
        /// </summary>
        public void addFeedingIngredient(IngrData ezIngredient)
        {
            if (!VirtualHerd.Ingredients.Where((Ingredient p) => p.ID == ezIngredient.IngrID).Any<Ingredient>())
            {
                Ingredient ingedient;
                // Categories 1 to 11 map to feed types in order from Hays to Premix.
                switch (ezIngredient.Category)
                {
                    case 1:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.Hays
                        };
                        break;
                    case 2:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.Silages
                        };
                        break;
                    case 3:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.Grains
                        };
                        break;
                    case 4:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.Fats
                        };
                        break;
                    case 5:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.PlantProtein
                        };
                        break;
                    case 6:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.AnimalProtein
                        };
                        break;
                    case 7:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.ByProduct
                        };
                        break;
                    case 8:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.VitaminsMinerals
                        };
                        break;
                    case 9:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.CalfFeeds
                        };
                        break;
                    case 10:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.Other
                        };
                        break;
                    case 11:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.Premix
                        };
                        break;
                    // Zero, negative and any category above 11 map to NA.
                    default:
                        ingedient = new Ingredient()
                        {
                            FeedType = FeedType.NA
                        };
                        break;
                }

                ingedient.ID = ezIngredient.IngrID > 0 ? ezIngredient.IngrID : 0;
                var curDM = new DryMatter
                {
                    Percentage = (int)Math.Round(ezIngredient.DmPerc * 100),
                    Date = ezIngredient.dateTime.Date,
                    IngredientId=ingedient.ID    
                };
                ingedient.DryMatter.Add(curDM);
                ingedient.Name = ezIngredient.Name;
                ingedient.Description = ezIngredient.Description;
                ingedient.Location = ezIngredient.LocationName;

                ingedient.PricePerUnit = (decimal)ezIngredient.MCostPerUnitAsFed;
                // Ending inventory is truncated to a whole number by the int cast.
                ingedient.InventoryStock = (int)ezIngredient.EndInvTonsAsFed;
                
                VirtualHerd.Ingredients.Add(ingedient);
            }
            else
            {

                var curDM = new DryMatter
                {
                    Percentage = (int)Math.Round(ezIngredient.DmPerc * 100),
                    Date = ezIngredient.dateTime.Date,
                    IngredientId = ezIngredient.IngrID
                };
                // Nothing is added when the ingredient already has a dry-matter entry for this
                // date.
                if (!VirtualHerd.Ingredients.Where((Ingredient p) => p.ID == ezIngredient.IngrID).FirstOrDefault().DryMatter.Where((d) => (d.Date == curDM.Date)).Any<DryMatter>())
                {
                    // Takes the percentage of the latest entry dated before this one, or null when
                    // there is none.
                    var lastDM = VirtualHerd.Ingredients.Where((Ingredient p) => p.ID == ezIngredient.IngrID).FirstOrDefault()
                        .DryMatter.Where((d) => (d.Date < curDM.Date)).OrderBy(d => d.Date)?.LastOrDefault()?.Percentage;
                    // A null earlier value never equals the new percentage, so the first
                    // earlier-dated entry is always added. With 45 already recorded earlier, a new
                    // 45 is skipped and a new 47 is added.
                    if (!(lastDM==curDM.Percentage))
                        VirtualHerd.Ingredients.Where((Ingredient p) => p.ID == ezIngredient.IngrID).FirstOrDefault()
                            .DryMatter.Add(curDM);
                }
            }
        }
        /// <summary>
        /// Keeps only the first record seen per ration ID, and Name2 becomes its description.
        /// </summary>
        public void addFeedingRation(RENREVIO.EzFeed.EzUtility.RtnData ezRation)
        {
            if (!VirtualHerd.FeedRations.Where((FeedRation p) => p.ID == ezRation.RtnID).Any<FeedRation>())
            {
                FeedRation feedRation = new FeedRation();
                feedRation.ID = ezRation.RtnID > 0 ? ezRation.RtnID : 0;
                feedRation.Name = ezRation.Name;
                feedRation.Description = ezRation.Name2;
                VirtualHerd.FeedRations.Add(feedRation);
            }
        }
        /// <summary>
        /// Adds at most one stock entry per ingredient and calendar day, and only for ingredients
        /// already in the model. The duplicate check compares the received date of existing stock
        /// entries with invDate.
        /// </summary>
        public void addFeedingInventory(DateTime invDate, RENREVIO.EzFeed.EzRecs.sIngrInv ezIngredientInv)
        {
            if (VirtualHerd.Ingredients.Where((Ingredient p) => p.ID == ezIngredientInv.ingrID).Any<Ingredient>())
            {
                Ingredient ingredient = VirtualHerd.Ingredients.Where((Ingredient p) => p.ID == ezIngredientInv.ingrID).FirstOrDefault<Ingredient>();
                if (!ingredient.IngredientStockList.Where((IngredientStock p) => p.ID == ezIngredientInv.ingrID && p.PurchaseReceived.Value.Date == invDate.Date).Any<IngredientStock>())
                {
                    IngredientStock ingredientStock = new IngredientStock();
                    ingredientStock.ID = ezIngredientInv.ingrID > 0 ? ezIngredientInv.ingrID : 0;
                    // The record's date field is read as DateTime ticks.
                    ingredientStock.PurchaseReceived = new DateTime?(new DateTime(ezIngredientInv.date));
                    int weightDivisor = 1000;
                    // Weight is unitValue divided by 1000, so 2500 becomes 2.5.
                    ingredientStock.Weight = new decimal?((decimal)ezIngredientInv.unitValue / weightDivisor);
                    ingredientStock.PricePerUnit = new decimal?((decimal)ezIngredientInv.unitCost);
                    bool hasCostAndValue;
                    // TotalPrice is cost times the undivided unitValue only when both are
                    // positive, and 0 otherwise. A cost of 0.2 and a value of 2500 give a
                    // TotalPrice of 500 with a Weight of 2.5.
                    if (ezIngredientInv.unitCost > 0.0)
                        hasCostAndValue = ezIngredientInv.unitValue > 0.0;
                    else
                        hasCostAndValue = false;
                    
                    ingredientStock.TotalPrice = !hasCostAndValue ? new decimal?(new decimal()) : new decimal?((decimal)(ezIngredientInv.unitCost * ezIngredientInv.unitValue));
                    
                    ingredient.IngredientStockList.Add(ingredientStock);
                }
            }
        }

        protected override void LoadComplete()
        {
        }

        /// <summary>
        /// Returns true whenever the file opens without an exception, because the result of
        /// isEZFile does not change the return value. Any exception gives false.
        /// </summary>
        protected override bool OnTestConnection()
        {
            try
            {
                using (EZFeed.EZFeedFile ezFile = new EZFeed.EZFeedFile(Connector.DatabaseName))
                {
                    if (ezFile.isEZFile())
                        ezFile.Dispose();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
