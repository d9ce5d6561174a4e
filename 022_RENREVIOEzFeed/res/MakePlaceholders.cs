// Writes the blank placeholder images and icons of 022_RENREVIOEzFeed into res/ (the originals are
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
    static byte[] Ico16()
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        int xor = 16 * 16 * 4, and = 16 * 4, size = 40 + xor + and;
        w.Write((short)0); w.Write((short)1); w.Write((short)1);
        w.Write((byte)16); w.Write((byte)16); w.Write((byte)0); w.Write((byte)0);
        w.Write((short)1); w.Write((short)32); w.Write(size); w.Write(22);
        w.Write(40); w.Write(16); w.Write(32); w.Write((short)1); w.Write((short)32);
        w.Write(0); w.Write(xor + and); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
        w.Write(new byte[xor]);                       // transparent pixels
        for (int i = 0; i < and; i++) w.Write((byte)0xFF); // all masked
        return ms.ToArray();
    }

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
