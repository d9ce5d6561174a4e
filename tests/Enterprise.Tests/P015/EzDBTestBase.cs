using System;
using System.IO;
using System.Reflection;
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

        public void Dispose()
        {
            Db.Close();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
