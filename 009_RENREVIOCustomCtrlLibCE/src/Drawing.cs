using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;
using System.IO;



namespace RENREVIO.CustomCtrlLibCE
{
    /// <summary>
    /// Provides basic graphical support.
    /// </summary>
    public class Drawing
    {
        #region DLL Imports
        [DllImport("coredll")]
        private static extern IntPtr LocalAlloc(int flags, int size);

        [DllImport("coredll")]
        private static extern int GetWindowRect(IntPtr hWnd, IntPtr lpRect);

        [DllImport("Coredll.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("Coredll.dll")]
        private static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [DllImport("coredll.dll")]
        private static extern IntPtr CreateDIBSection(IntPtr hdc, 
            IntPtr hdr, uint colors, ref IntPtr pBits, IntPtr hFile, uint offset);

        [DllImport("coredll")]
        private static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("coredll.dll")]
        private static extern int BitBlt(IntPtr hdcDest,
            int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc,
            int nXSrc, int nYSrc, uint dwRop);

        [DllImport("coredll")]
        private static extern void LocalFree(IntPtr p);

        [DllImport("coredll")]
        private static extern int DeleteDC(IntPtr hdc);
        
        [DllImport("coredll.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("coredll")]
        public static extern IntPtr DeleteObject(IntPtr hObject);

        #endregion DLL Imports

        #region Structures

        private struct BITMAPFILEHEADER
        {
          public UInt16 bfType;
          public UInt32 bfSize;
          public UInt16 bfReserved1;
          public UInt16 bfReserved2;
          public UInt32 bfOffBits;
        }

        /// <summary>
        /// Captured bitmap information.
        /// </summary>
        public struct BITMAPINFOHEADER
        {
          public UInt32 biSize;
          public Int32 biWidth;
          public Int32 biHeight;
          public UInt16 biPlanes;
          public UInt16 biBitCount;
          public UInt32 biCompression;
          public UInt32 biSizeImage;
          public Int32 biXPelsPerMeter;
          public Int32 biYPelsPerMeter;
          public UInt32 biClrUsed;
          public UInt32 biClrImportant;
        }

        private struct RECT
        {
          public Int32 left;
          public Int32 top;
          public Int32 right;
          public Int32 bottom;
        }

        #endregion Structures

        #region Constants

        internal const int GPTR = 0x40;

        internal const int SRCCOPY = 0x00CC0020;

        #endregion Constants

        #region Buffer Capturing Methods

        /// <summary>
        /// Creates a captured screen image as a byte buffer.
        /// This method is faster than directly accessing the screencapture bitmap.
        /// </summary>
        public static byte[] ScreenCaptureBytes(IntPtr hReal, Rectangle rect)
        {
            // return bytes
            return CreateScreenCapture(hReal, rect); 
        }

        /// <summary>
        /// Capture the screen image and return it as a bitmap.
        /// This method is slower than capturing the image data bits.
        /// </summary>
        public static Bitmap ScreenCapture(IntPtr hReal, Rectangle rect)
        {
            byte[] bt = CreateScreenCapture(hReal, rect);
            // The capture always returns at least the 54-byte header, so the null branch is only
            // reached for an empty array.
            if (bt.Length > 0)
            {
                MemoryStream ms = new MemoryStream(bt);
                // The stream is closed right after construction; the bitmap is expected to have
                // read what it needs by then.
                Bitmap bit = new Bitmap(ms);
                ms.Close();
                return bit;
            }
            else
                return null;

        }
        
        /// <summary>
        /// Capture the screen and save it to the filename specified.
        /// </summary>
        public static bool ScreenCapture(IntPtr hReal, string FileName, Rectangle rect)
        {
            byte[] bt = CreateScreenCapture(hReal, rect);
            if (bt.Length > 0)
            {
                // FileMode.Create overwrites an existing file of the same name.
                FileStream fs = new FileStream(FileName, FileMode.Create);
                fs.Write(bt, 0, bt.Length);
                fs.Flush();
                fs.Close();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Internal method for buffer capturing.
        /// </summary>
        private static byte[] CreateScreenCapture(IntPtr hReal, Rectangle rect)
        {

          RECT aRect = new RECT();
          aRect.bottom = 0;
          aRect.left = 0;
          aRect.right = 0;
          aRect.top = 0;

          IntPtr ptrRect = 
            LocalAlloc(Drawing.GPTR, Marshal.SizeOf(aRect));
          GetWindowRect(hReal, ptrRect);

          aRect = (RECT)Marshal.PtrToStructure(ptrRect, typeof(RECT));

          Int32 nWidth = (aRect.right) - aRect.left - 1; // NOTE although the windows width not sure why 
                                                         // the rectangle is one pixel wider than this. 
                                                         // This causes a black line to be on the right
                                                         // of the image - hence the minus 1

          Int32 nHeight = (aRect.bottom) - (aRect.top);

          // The window rectangle computed above is discarded; the output size always comes from
          // the caller's rect, while rect.X and rect.Y pick the source origin.
          nWidth = rect.Width;
          nHeight = rect.Height;

          IntPtr hSource = GetDC(hReal);//Gets the device context of the window

          IntPtr hDest = CreateCompatibleDC(hSource);//Create a memory device context

          BITMAPINFOHEADER bmi = new BITMAPINFOHEADER();

          bmi.biSize = (uint)Marshal.SizeOf(bmi);
          bmi.biBitCount = 24;
          bmi.biClrUsed = 0;
          bmi.biClrImportant = 0;
          bmi.biCompression = 0;
          // A positive height makes a bottom-up DIB, which matches the row order a BMP file
          // expects, so the bits can be copied out unchanged.
          bmi.biHeight = nHeight;
          bmi.biWidth = nWidth;
          bmi.biPlanes = 1;
          // Rows are padded to a 4-byte boundary, matching the layout of the DIB section.
          int nDibImageSize = bmi.biHeight * (((bmi.biWidth * bmi.biBitCount + 31) / 32) * 4);
          bmi.biSizeImage = (uint)nDibImageSize;
          bmi.biXPelsPerMeter = 2834;
          bmi.biYPelsPerMeter = 2834;

          IntPtr pvBits = new IntPtr();
          IntPtr ptrBmi = LocalAlloc(Drawing.GPTR, (int)bmi.biSize);

          Marshal.StructureToPtr(bmi, ptrBmi, false); // this will copy the structure bmi to ptrBmi with
                                                      // type conversion from structure to pointer

          IntPtr hBitmap = CreateDIBSection(hSource, ptrBmi, 0, ref pvBits, IntPtr.Zero, 0);

          try
          {
            BITMAPINFOHEADER bi = new BITMAPINFOHEADER();
            Marshal.PtrToStructure(ptrBmi, bi);

          }
          catch (Exception aException)
          {
            System.Diagnostics.Debug.WriteLine(aException.Message);
          }
          BITMAPINFOHEADER bmi1 = (BITMAPINFOHEADER)Marshal.PtrToStructure(ptrBmi, typeof(BITMAPINFOHEADER));

          
          IntPtr hLocalBitmap = SelectObject(hDest, hBitmap);

          // copy to our bitmap
          BitBlt(hDest, 0, 0, nWidth, nHeight, hSource, rect.X, rect.Y, Drawing.SRCCOPY);

          byte[] pbBits = new byte[nDibImageSize];
          Marshal.Copy(pvBits, pbBits, 0, nDibImageSize);

          // We need the header so we can return something that C# can build an image with
          BITMAPFILEHEADER bitmapFileHeader = new BITMAPFILEHEADER();
          // The file size is the 54-byte header (14-byte file header plus 40-byte info header)
          // plus the pixel data, e.g. 100x50 at 24 bits gives 15000 + 54 = 15054.
          bitmapFileHeader.bfSize = (UInt32)(nDibImageSize + 54);
          // 0x4D42 written little-endian gives the "BM" signature that Bitmap needs to recognise
          // the stream.
          bitmapFileHeader.bfType = 0x4D42;
          bitmapFileHeader.bfOffBits = 54;
          bitmapFileHeader.bfReserved1 = 0;
          bitmapFileHeader.bfReserved2 = 0;


          // The 14-byte file header is packed by hand because the struct's natural layout would
          // insert padding after bfType; the reserved fields stay zero in the new array.
          int headerSize = 14;
          byte[] bytesheader = new byte[headerSize];

          BitConverter.GetBytes(bitmapFileHeader.bfType).CopyTo(bytesheader, 0);
          BitConverter.GetBytes(bitmapFileHeader.bfSize).CopyTo(bytesheader, 2);

          BitConverter.GetBytes(bitmapFileHeader.bfOffBits).CopyTo(bytesheader, 10);

          byte[] returnarray = new byte[nDibImageSize + 54];
          bytesheader.CopyTo(returnarray, 0);

          // Lastly the Bitmap header
          bytesheader = new byte[Marshal.SizeOf(bmi)];

          IntPtr p = LocalAlloc(Drawing.GPTR, Marshal.SizeOf(bmi));
          Marshal.StructureToPtr(bmi1, p, false); // this will copy the structure bmi1 to p

          Marshal.Copy(p, bytesheader, 0, Marshal.SizeOf(bmi));
          Drawing.LocalFree(p);
          bytesheader.CopyTo(returnarray, headerSize);

          pbBits.CopyTo(returnarray, 54);

          // Selecting the old bitmap back returns the DIB section handle, which can then be
          // deleted while it is no longer selected into a DC.
          IntPtr hBitmapFinal = Drawing.SelectObject(hDest, hLocalBitmap);

          Drawing.DeleteObject(hBitmapFinal);

          // Clean up
          DeleteDC(hDest);
          ReleaseDC(hReal, hSource);

          return returnarray;

        }

        #endregion Buffer Capturing Methods


    }
}
