// Writes the blank placeholder icons, images and image lists of 015's forms and controls into res/
// (the originals are absent); the same placeholders 008_RENREVIO/res/MakePlaceholders.cs writes. Run: mcs -main:MakeEzUtility -r:System.Drawing -r:System.Windows.Forms
// ../../008_RENREVIO/res/MakePlaceholders.cs MakePlaceholders.cs (its class Placeholders holds the helpers)
// then: xvfb-run -a mono MakePlaceholders.exe res
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

class MakeEzUtility : Placeholders
{
    static void Main(string[] args)
    {
        string dir = args[0];
        Icon icon = new Icon(new MemoryStream(Ico16()));
        string ns = "RENREVIO.EzFeed.EzUtility.";
        foreach (string form in new string[] { "DataValueSelection", "FilterPickerForm", "ReportGraphCtrl", "ReportGraphSelections", "ReportProperties" })
        {
            Hashtable i = new Hashtable();
            i["$this.Icon"] = icon;
            Res(dir, ns + form, i);
        }
        Hashtable h = new Hashtable();
        h["$this.Icon"] = icon; h["_btnPrint.Image"] = Blank();
        Res(dir, ns + "QuickGraph", h);
        h = new Hashtable();
        h["_images.ImageStream"] = Stream(10);
        Res(dir, ns + "ReportCtrl", h);
        h = new Hashtable();
        h["$this.Icon"] = icon; h["_btnMoveDown.Image"] = Blank(); h["_btnMoveUp.Image"] = Blank();
        Res(dir, ns + "ReportGraphDataValues", h);
        h = new Hashtable();
        h["$this.Icon"] = icon; h["_pbBarGraph.Image"] = Blank(); h["_pbLineGraph.Image"] = Blank(); h["_pbWarningIcon.Image"] = Blank();
        Res(dir, ns + "ReportGraphDates", h);
        h = new Hashtable();
        h["_btnDown.Image"] = Blank(); h["_btnUp.Image"] = Blank();
        Res(dir, ns + "ReportGroupingCtrl", h);
    }
}
