// Example caller of ElriZo.ScanAPI: opens the scanner as it is plugged in and prints what it reads. The scanner is
// one of the ScanAPI.dll stand-in (stubs/ScanAPI), which this example plugs in and holds a barcode in front of.
// Run: mono ScanApiExample.exe [barcode]
using System;
using System.Runtime.InteropServices;
using System.Threading;
using ElriZo.ScanAPI;

namespace ScanApiExample
{
	class Program
	{
		[DllImport("ScanAPI.dll")] static extern IntPtr ScanStandInAttach(ScannerTypes type, ScannerAttributes flags);
		[DllImport("ScanAPI.dll")] static extern int ScanStandInDetach(IntPtr handle);
		[DllImport("ScanAPI.dll")] static extern int ScanStandInPresentBarcode(IntPtr handle, int symbology, string text);

		static int Main(string[] args)
		{
			var opened = new AutoResetEvent(false);
			var read = new AutoResetEvent(false);
			using (var scanner = new Scanner())
			{
				scanner.ScannerInsertion += e =>
				{
					scanner.ScanOpenDevice();
					Console.WriteLine("scanner plugged in: " + e.ScannerDevice.ScannerType);
					opened.Set();
				};
				scanner.ScannerData += () => { Console.WriteLine("read: " + scanner.ScanGetData()); read.Set(); };
				scanner.ScannerRemoval += e => Console.WriteLine("scanner pulled out");
				scanner.ScanInit();

				IntPtr device = ScanStandInAttach(ScannerTypes.SCANNER_CFCARD, ScannerAttributes.SoftwareTrigger);
				opened.WaitOne(5000);
				ScanStandInPresentBarcode(device, 8, args.Length > 0 ? args[0] : "4006381333931");
				scanner.ScanTrigger();
				bool ok = read.WaitOne(5000);

				scanner.ScanCloseDevice();
				ScanStandInDetach(device);
				Thread.Sleep(200);
				scanner.ScanDeinit();
				return ok ? 0 : 1;
			}
		}
	}
}
