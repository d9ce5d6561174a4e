using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace RENREVIO.Common.Inventory
{
    /// <summary>
    /// Registered COM interface; its GUID and member signature must stay fixed for existing COM
    /// clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("66D5EE6E-205E-49dd-BB5B-74B6092AAC75")]
    public interface ISemenInventory
    {
         //
        // Summary:
        //      Get Sire List for selected Heard.
        // Parameter:
        //      Path: string, Path of lannolor230s.sw
        //      Machine: string, Machine to connect to
        //      Herd: string, Empty string or zero to use all sires.
        //      Parameters: string, Not used
        //      SireList: string, ref Sire list as a string
        // Return Value:
        //      0: if OK
        //      1: cannot read invmast table
        //      2: Herd is not a number
        //      3: Cannot open lannolor230s.sw file
        int GetSireList(string Path, string Machine, string Herd, string Parameters, ref string SireList);
    }
}
