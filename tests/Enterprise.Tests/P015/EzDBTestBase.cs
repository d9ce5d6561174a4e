using System;
using System.IO;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.EzFeed.EzUtility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>A fresh feed database folder under %TEMP% for each test, opened through EzDB.</summary>
    public abstract class EzDBTestBase : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "p015_" + Guid.NewGuid().ToString("N"));
        protected readonly EzDB Db;
        protected static readonly DateTime Day = new DateTime(2024, 3, 1, 8, 0, 0);

        protected EzDBTestBase()
        {
            Directory.CreateDirectory(Dir);
            Db = new EzDB(Path.Combine(Dir, "EzFile.ezw"), "TESTPC", false);
            Db.Errors.SupressErrors = true;
            ClearCaches();
            Db.Errors.Clear();
        }

        /// <summary>Empties the record caches, which are static (one database per program), so records are read again.</summary>
        protected void ClearCaches()
        {
            Type[] types;
            try { types = typeof(EzDB).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types; } // the WPF graph needs WPF, absent in Mono
            foreach (Type t in types)
            {
                MethodInfo clear = t == null ? null : t.GetMethod("ClearAll", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(EzDB) }, null);
                if (clear != null)
                    clear.Invoke(null, new object[] { Db });
            }
            ReportSpecData.ClearHashTables();
        }

        /// <summary>Asserts success, showing the EzDB error list otherwise.</summary>
        protected void Ok(EZRC rc)
        {
            string text = "";
            foreach (EZStackTraceError e in Db.Errors.StackTraceErrors)
                foreach (EZErrorMethodInfo mi in e.ErrorMethodInfos)
                    text += mi + " | ";
            Assert.True(rc == EZRC.Successful, rc + ": " + text);
        }

        /// <summary>Runs a lookup that must end (a loop that reads one key again and again never does).</summary>
        protected static EZRC Within(Func<EZRC> lookup)
        {
            var run = System.Threading.Tasks.Task.Run(lookup);
            Assert.True(run.Wait(TimeSpan.FromSeconds(20)), "the lookup does not end");
            return run.Result;
        }

        // A completed load of the ingredient unloaded into the pen at start (2500 lbs targeted, 2450 loaded); its loadings and
        // unloadings carry the load's date and time (their key to it).
        protected void PutLoad(DateTime start, int rtnID, int ingrID, int penID, double unloadedAct)
        {
            long ticks = start.Ticks;
            sLoadAct load = new sLoadAct { date = start.Date.Ticks, loadID = 1, tgtRtnID = rtnID, dateTime = ticks, name = "Load 1", status = (byte)ActLoadStatus.Completed, startTime = ticks, endTime = ticks + TimeSpan.TicksPerMinute * 20 };
            Ok(Db.PutLoadAct(ref load));
            Ok(Db.PutLdingAct(new sLdingAct { date = start.Date.Ticks, loadID = 1, ingrID = ingrID, dateTime = ticks, actLoadedTgt = 2500, actLoadedAct = 2450, status = (byte)ActLoadStatus.Completed }, false, false));
            Ok(Db.PutUnldingAct(new sUnldingAct { date = start.Date.Ticks, loadID = 1, penID = penID, dateTime = ticks, actUnloadedTgt = 2500, actUnloadedAct = unloadedAct, count = 100, status = (byte)ActLoadStatus.Completed }));
        }

        public void Dispose()
        {
            Db.Close();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
