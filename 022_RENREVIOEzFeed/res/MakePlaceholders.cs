// Writes the blank placeholder images and icons of 022_RENREVIOEzFeed into res/ (the originals are
// absent). Run: mcs -main:MakeReader -r:System.Drawing -r:System.Windows.Forms
// ../../008_RENREVIO/res/MakePlaceholders.cs MakePlaceholders.cs (its class Placeholders holds the helpers)
// then: xvfb-run -a mono MakePlaceholders.exe res
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

class MakeReader : Placeholders
{
    static void Main(string[] args)
    {
        string dir = args[0];
        Icon icon = new Icon(new MemoryStream(Ico16()));

        // two tab icons, folder closed, folder open, report, graph
        Hashtable h = new Hashtable();
        h["_images.ImageStream"] = Stream(6); h["$this.Icon"] = icon;
        Res(dir, "RENREVIO.EzFeed.Reader.Reader", h);
        h = new Hashtable();
        h["_btnUp.Image"] = Blank(); h["_btnDown.Image"] = Blank(); h["_btnMoveUpSort.Image"] = Blank(); h["_btnMoveDownSort.Image"] = Blank(); h["$this.Icon"] = icon;
        Res(dir, "RENREVIO.EzFeed.Reader.TreeLayout", h);
    }
}
