// Writes the blank placeholder cursors, icons and form resources of 008_RENREVIO into res/
// (the originals are absent). Run: mcs -r:System.Drawing -r:System.Windows.Forms MakePlaceholders.cs
// then: xvfb-run -a mono MakePlaceholders.exe res
// The helpers of class Placeholders serve the placeholder makers of 002, 015 and 022 too.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;

class Placeholders
{
    protected static byte[] Ico16()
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

    protected static byte[] Cur32()
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        int xor = 32 * 4, and = 32 * 4, size = 40 + 8 + xor + and;
        w.Write((short)0); w.Write((short)2); w.Write((short)1);
        w.Write((byte)32); w.Write((byte)32); w.Write((byte)2); w.Write((byte)0);
        w.Write((short)16); w.Write((short)16); w.Write(size); w.Write(22);   // hot spot 16,16
        w.Write(40); w.Write(32); w.Write(64); w.Write((short)1); w.Write((short)1);
        w.Write(0); w.Write(xor + and); w.Write(0); w.Write(0); w.Write(2); w.Write(0);
        w.Write(0); w.Write(0x00FFFFFF);                  // palette black, white
        w.Write(new byte[xor]);                           // XOR: 0
        for (int i = 0; i < and; i++) w.Write((byte)0xFF); // AND: 1 = screen shows through
        return ms.ToArray();
    }

    protected static Bitmap Blank() { return new Bitmap(16, 16); }

    // Mono's image list streams keep no alpha, so their placeholders are plain white.
    protected static Bitmap White()
    {
        Bitmap b = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.White);
        return b;
    }

    protected static ImageListStreamer Stream(int n)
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

    protected static void Res(string dir, string name, Hashtable items)
    {
        using (ResourceWriter rw = new ResourceWriter(Path.Combine(dir, name + ".resources")))
            foreach (DictionaryEntry de in items)
                rw.AddResource((string)de.Key, de.Value);
    }
}

class Make : Placeholders
{
    static void Main(string[] args)
    {
        string dir = args[0];
        Directory.CreateDirectory(Path.Combine(dir, "CustGridCursors"));
        // splith.cur is loaded as a Cursor; the grid loads the other two .cur files as Icons.
        File.WriteAllBytes(Path.Combine(dir, "CustGridCursors", "splith.cur"), Cur32());
        foreach (string c in new string[] { "DropLocalCur.cur", "nodrop_cur.cur", "ARW08RT.ICO", "DropEmbedd.ico" })
            File.WriteAllBytes(Path.Combine(dir, "CustGridCursors", c), Ico16());
        Icon icon = new Icon(new MemoryStream(Ico16()));

        Hashtable h = new Hashtable();
        h["_btnUP.Image"] = Blank(); h["_btnDWN.Image"] = Blank();
        Res(dir, "RENREVIO.Ctrls.GrpCtrl.GroupCtrl", h);
        h = new Hashtable();
        h["_btnMoveDown.Image"] = Blank(); h["_btnMoveUp.Image"] = Blank(); h["$this.Icon"] = icon;
        Res(dir, "RENREVIO.Ctrls.CustGridCtrl.FilterDialog", h);
        h = new Hashtable();
        h["_colSelGrid.Storage"] = new ArrayList(); h["_moveUpBtn.Image"] = Blank(); h["_moveDownBtn.Image"] = Blank(); h["$this.Icon"] = icon;
        Res(dir, "RENREVIO.Ctrls.GridColSelection", h);
        h = new Hashtable();
        h["_pin.Image"] = Blank(); h["_images.ImageStream"] = Stream(2);
        Res(dir, "RENREVIO.Ctrls.SlideOutWindows.SlideOutDialogTitle", h);
        h = new Hashtable();
        h["_toolImages.ImageStream"] = Stream(11); h["$this.Icon"] = icon;
        Res(dir, "RENREVIO.Ctrls.PrintStuff.CustomPrintPreview", h);
        h = new Hashtable();
        h["pictureBox1.Image"] = Blank(); h["pictureBox2.Image"] = Blank(); h["_picDown.Image"] = Blank(); h["_picOver.Image"] = Blank(); h["$this.Icon"] = icon;
        Res(dir, "RENREVIO.Ctrls.PrintStuff.PageSetupCustom", h);
    }
}
