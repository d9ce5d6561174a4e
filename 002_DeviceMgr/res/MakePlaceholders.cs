// Writes the blank placeholder images and form resources of 002_DeviceMgr into res/ (the originals are
// absent). Run: mcs -main:MakeDeviceMgr -r:System.Drawing -r:System.Windows.Forms
// ../../008_RENREVIO/res/MakePlaceholders.cs MakePlaceholders.cs (its class Placeholders holds the helpers)
// then: xvfb-run -a mono MakePlaceholders.exe res
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

class MakeDeviceMgr : Placeholders
{
    static void Main(string[] args)
    {
        string dir = args[0];
        Hashtable h = new Hashtable();
        h["UpArrow"] = Blank(); h["DownArrow"] = Blank();
        Res(dir, "DeviceMgr.Properties.Resources", h);
        h = new Hashtable();
        h["_gridMacros.Storage"] = new ArrayList();
        Res(dir, "DeviceMgr.ManageQM", h);
        h = new Hashtable();
        h["gridBasic.Storage"] = new ArrayList(); h["gridSelFlds.Storage"] = new ArrayList();
        Res(dir, "DeviceMgr.EntryFieldSel", h);
        h = new Hashtable();
        h["gridCtrlAudio.Storage"] = new ArrayList(); h["gridCtrl1.Storage"] = new ArrayList(); h["gridCtrlMneAudio.Storage"] = new ArrayList();
        Res(dir, "DeviceMgr.SelTblMgr", h);
        h = new Hashtable();
        h["imageList1.ImageStream"] = Stream(2); h["imageList2.ImageStream"] = Stream(1);
        Res(dir, "DeviceMgr.ExamDataUC", h);
    }
}
