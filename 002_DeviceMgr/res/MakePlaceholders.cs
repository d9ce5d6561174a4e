// Writes the blank placeholder images and form resources of 002_DeviceMgr into res/ (the originals are
// absent). Run: mcs -r:System.Drawing -r:System.Windows.Forms MakePlaceholders.cs
// then: xvfb-run -a mono MakePlaceholders.exe res
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

class Make
{
    static Bitmap Blank() { return new Bitmap(16, 16); }

    // Mono's image list streams keep no alpha, so their placeholders are plain white.
    static Bitmap White()
    {
        Bitmap b = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.White);
        return b;
    }

    static ImageListStreamer Stream(int n)
    {
        ImageList il = new ImageList();
        il.ImageSize = new Size(16, 16);
        for (int i = 0; i < n; i++) il.Images.Add(Blank());
        ImageListStreamer s = il.ImageStream;
        // Mono's streamer made from a list serializes only the fields its other constructor fills.
        Image[] images = new Image[n];
        for (int i = 0; i < n; i++) images[i] = White();
        System.Reflection.BindingFlags bf = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        typeof(ImageListStreamer).GetField("images", bf).SetValue(s, images);
        typeof(ImageListStreamer).GetField("image_size", bf).SetValue(s, new Size(16, 16));
        return s;
    }

    static void Res(string dir, string name, Hashtable items)
    {
        using (ResourceWriter rw = new ResourceWriter(Path.Combine(dir, name + ".resources")))
            foreach (DictionaryEntry de in items)
                rw.AddResource((string)de.Key, de.Value);
    }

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
