/*
 * Exposes the herd-filtered sire list text to COM callers by forwarding each call to a Semen
 * instance created with the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using LANNOLOR.DB4CLR;
using RENREVIO.Common;
using RENREVIO.Common.Dpw.Cow.DB4Recs;

namespace RENREVIO.Common.Inventory
{
    [ComVisible(true)]
    [Guid("B01CB2B0-81DB-4444-B80B-108ED9A4DD89")]
    public class SemenCCW : ISemenInventory
    {
        private Semen semen;
        public SemenCCW()
		{
            semen = new Semen();
		}
        /// <summary>
        /// Passes the arguments through unchanged, with the same return codes.
        /// </summary>
        public int GetSireList(string Path, string Machine, string Herd, string Parameters, ref string SireList)
        {
            return semen.GetSireList(Path, Machine, Herd, Parameters, ref SireList);
        }
    }
}
