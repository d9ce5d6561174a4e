/*
 * Drives the Scanner wrapper against the native ScanAPI.dll. The constructor subscribes to the
 * insertion, removal and data events and then calls ScanInit, so no insertion is missed. Each test
 * attaches devices through the imported functions, waits on the AutoResetEvents that the handlers
 * signal, and then checks device selection, barcode and RFID data, parameters and error mapping.
 * xUnit builds a new instance for every test, so the constructor and Dispose bracket each test
 * with its own init and teardown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using ElriZo.ScanAPI;
using Xunit;

namespace Enterprise.Tests
{
    // The scanners are those of the ScanAPI.dll stand-in (stubs/ScanAPI): the test plugs them in, holds barcodes
    // and tags in front of them and pulls them out through its ScanStandIn* functions. Events arrive on the
    // message window's dispatcher thread, so the test waits for them.
    public class ScanApiTests : IDisposable
    {
        /// <summary>
        /// Attach returns the handle that the other three functions take, and the test uses it to
        /// present barcodes or tags to that device.
        /// </summary>
        [DllImport("ScanAPI.dll")] static extern IntPtr ScanStandInAttach(ScannerTypes type, ScannerAttributes flags);
        [DllImport("ScanAPI.dll")] static extern int ScanStandInDetach(IntPtr handle);
        [DllImport("ScanAPI.dll")] static extern int ScanStandInPresentBarcode(IntPtr handle, int symbology, string text);
        [DllImport("ScanAPI.dll")] static extern int ScanStandInPlaceTag(IntPtr handle, TagTypes type, byte[] id, int idLen, int afi);

        readonly Scanner scanner = new Scanner();
        /// <summary>
        /// Each Set releases a single WaitOne and then resets, so every test consumes a signal
        /// once. A leftover signal would satisfy the next wait.
        /// </summary>
        readonly AutoResetEvent inserted = new AutoResetEvent(false), removed = new AutoResetEvent(false), data = new AutoResetEvent(false);
        /// <summary>
        /// Every attached handle is recorded so that Dispose can detach it. The detach results are
        /// not checked.
        /// </summary>
        readonly List<IntPtr> plugged = new List<IntPtr>();
        ScannerDevice lastInserted, lastRemoved;

        public ScanApiTests()
        {
            // The device is stored before Set, so a thread returning from WaitOne reads the device
            // of this event.
            scanner.ScannerInsertion += a => { lastInserted = a.ScannerDevice; inserted.Set(); };
            scanner.ScannerRemoval += a => { lastRemoved = a.ScannerDevice; removed.Set(); };
            scanner.ScannerData += () => data.Set();
            scanner.ScanInit();
        }

        public void Dispose()
        {
            // Some tests already call ScanDeinit, and a second call throws SR_NOT_INITIALIZED, so
            // the exception is swallowed here.
            try { scanner.ScanDeinit(); } catch (SocketScannerException) { }
            plugged.ForEach(h => ScanStandInDetach(h));
            scanner.Dispose();
        }

        /// <summary>
        /// Waits up to 5 seconds for the insertion event and fails the test if it does not arrive.
        /// SoftwareTrigger is the default flag unless the caller passes others.
        /// </summary>
        IntPtr Plug(ScannerTypes type, ScannerAttributes flags = ScannerAttributes.SoftwareTrigger)
        {
            IntPtr handle = ScanStandInAttach(type, flags);
            plugged.Add(handle);
            Assert.True(inserted.WaitOne(5000));
            return handle;
        }

        [Fact]
        public void InitThenDeinitDropsScannersAndSecondDeinitFails()
        {
            Plug(ScannerTypes.SCANNER_CFCARD);
            // Scanners is enumerated through Cast, so it is non-generic.
            Assert.Single(scanner.Scanners.Cast<ScannerDevice>());

            scanner.ScanDeinit();
            Assert.Empty(scanner.Scanners.Cast<ScannerDevice>());
            Assert.Null(scanner.ActiveScanner);
            // Once deinitialised, the wrapper rejects a second ScanDeinit with a fixed message and
            // code.
            var e = Assert.Throws<SocketScannerException>(() => scanner.ScanDeinit());
            Assert.Equal(ScanResult.SR_NOT_INITIALIZED, e.ErrorCode);
            Assert.Equal("Function called without having first called ScanInit", e.Message);
        }

        [Fact]
        public void InsertionSelectsTheScannerAndRemovalDropsIt()
        {
            IntPtr handle = Plug(ScannerTypes.SCANNER_CFCARD);
            // The newly inserted device becomes the active one by itself, with no explicit select
            // call.
            Assert.Same(lastInserted, scanner.ActiveScanner);
            Assert.True(scanner.IsScannerConnected());

            ScanStandInDetach(handle);
            Assert.True(removed.WaitOne(5000));
            Assert.Same(lastInserted, lastRemoved);
            // The removal event is raised before ActiveScanner is cleared, so a direct assert
            // could run too early.
            Assert.True(SpinWait.SpinUntil(() => scanner.ActiveScanner == null, 5000));   // cleared once the handlers return
            Assert.Empty(scanner.Scanners.Cast<ScannerDevice>());
        }

        [Fact]
        public void TriggerDeliversTheBarcodeOnce()
        {
            IntPtr handle = Plug(ScannerTypes.SCANNER_CFCARD);
            scanner.ScanOpenDevice();
            Assert.Equal(ScannerTypes.SCANNER_CFCARD, scanner.ActiveScanner.ScannerType);
            // The barcode waits at the device and is decoded only when the trigger fires.
            ScanStandInPresentBarcode(handle, 8, "4006381333931");

            scanner.ScanTrigger();
            Assert.True(data.WaitOne(5000));
            Assert.Equal("4006381333931", scanner.ScanGetData());
            // Reading consumes the data, so a second read finds none.
            Assert.Equal(ScanResult.SR_NO_DATA, Assert.Throws<SocketScannerException>(() => scanner.ScanGetData()).ErrorCode);
        }

        [Fact]
        public void ParametersReadBackAndDisabledSymbologyIsNotDecoded()
        {
            IntPtr handle = Plug(ScannerTypes.SCANNER_CFCARD);
            scanner.ScanOpenDevice();
            // Parameters round-trip by byte ids. The Ex variants take short ids, so values such as
            // 1000, beyond a byte, are possible.
            scanner.ScanParamSend(new byte[] { 1, 2 }, new byte[] { 5, 7 });
            Assert.Equal(new byte[] { 5, 7 }, scanner.ScanParamRequest(new byte[] { 1, 2 }));
            scanner.ScanParamSendEx(new short[] { 1000 }, new byte[] { 10 });
            Assert.Equal(new byte[] { 10 }, scanner.ScanParamRequestEx(new short[] { 1000 }));

            ScanStandInPresentBarcode(handle, 3, "CODE39");
            // With symbology 3 disabled, the presented barcode raises no data event within 300 ms.
            // Re-enabling it lets the same barcode decode.
            scanner.ScanEnableDisableSymbology(3, false);
            scanner.ScanTrigger();
            Assert.False(data.WaitOne(300));
            scanner.ScanEnableDisableSymbology(3, true);
            scanner.ScanTrigger();
            Assert.True(data.WaitOne(5000));
            Assert.Equal("CODE39", scanner.ScanGetData());
        }

        /// <summary>
        /// RFID calls answer asynchronously: the result arrives with a data event and is then
        /// fetched. The fetch throws SocketScannerRfidException for a failing response, as the last
        /// step of the next test shows.
        /// </summary>
        RfidResponse RfidResult()
        {
            Assert.True(data.WaitOne(5000));
            return scanner.ScanRFIDGetData();
        }

        [Fact]
        public void RfidSelectWriteReadLock()
        {
            byte[] id = { 0xE0, 4, 1, 0, 0x12, 0x34, 0x56, 0x78 };
            IntPtr handle = Plug(ScannerTypes.SCANNER_RFID);
            scanner.ScanOpenDevice();
            ScanStandInPlaceTag(handle, TagTypes.TAG_ISO_15693, id, id.Length, 0);

            // Auto-detect is asked for, and the response reports the tag type that was actually
            // found.
            scanner.ScanRFIDSelectTag(TagTypes.TAG_AUTO_DETECT, id, false, false, 0);
            RfidResponse selected = RfidResult();
            Assert.Equal(RfidResponseCodes.RESP_SELECT_TAG_PASS, selected.LastError);
            Assert.Equal(TagTypes.TAG_ISO_15693, selected.TagType);
            // TagID can be longer than the id, so only its prefix is compared.
            Assert.Equal(id, selected.TagID.Take(id.Length));

            byte[] blocks = { 1, 2, 3, 4, 5, 6, 7, 8 };
            // Eight bytes for the (2, 2) range here and four bytes for (2, 1) below mean that this
            // tag holds four bytes per block.
            scanner.ScanRFIDWriteTag(TagTypes.TAG_ISO_15693, id, 2, 2, blocks);
            Assert.Equal(RfidResponseCodes.RESP_WRITE_TAG_PASS, RfidResult().LastError);
            scanner.ScanRFIDReadTag(TagTypes.TAG_ISO_15693, id, 2, 2);
            Assert.Equal(blocks, RfidResult().Data);

            scanner.ScanRFIDLockTag(TagTypes.TAG_ISO_15693, id, 2, 1);
            Assert.Equal(RfidResponseCodes.RESP_WRITE_TAG_PASS, RfidResult().LastError);
            scanner.ScanRFIDWriteTag(TagTypes.TAG_ISO_15693, id, 2, 1, new byte[4]);
            // Writing to a block just locked fails, and the failure surfaces as an exception
            // carrying RESP_WRITE_TAG_FAIL.
            Assert.Equal(RfidResponseCodes.RESP_WRITE_TAG_FAIL, Assert.Throws<SocketScannerRfidException>(() => RfidResult()).ErrorCode);
        }

        [Fact]
        public void DeviceErrorsMapToTheirExceptionTypes()
        {
            // Before any device is plugged, there is no active scanner to trigger.
            Assert.Equal("No active scanner selected", Assert.Throws<SocketScannerException>(() => scanner.ScanTrigger()).Message);
            Plug(ScannerTypes.SCANNER_CFCARD);
            // Closing a device that was never opened maps to the not-present exception type.
            var notOpen = Assert.Throws<SocketScannerNotPresentException>(() => scanner.ScanCloseDevice());
            Assert.Equal(ScanResult.SR_SCANNER_NOT_OPEN, notOpen.ErrorCode);

            scanner.ScanOpenDevice();
            // The property setter checks that the file exists and throws as soon as it is
            // assigned.
            Assert.Throws<WAVFileNotFoundException>(() => scanner.ScanGoodReadSoundFile = "/no/such/beep.wav");
        }

        [Fact]
        public void DeviceInfoFlagsAreIndependent()
        {
            // Three bits are set and two left clear, so each DeviceInfo property is shown to read
            // only its own flag.
            Plug(ScannerTypes.SCANNER_CFCARD, ScannerAttributes.SoftwareTrigger | ScannerAttributes.SoftwareAbortTrigger | ScannerAttributes.GoodReadLight);
            scanner.ScanOpenDevice();
            ScanDevInfo info = scanner.ActiveScanner.DeviceInfo;
            Assert.True(info.SoftwareTrigger && info.SoftwareAbortTrigger && info.GoodReadLight);
            Assert.False(info.GoodReadSound);
            Assert.False(info.HardwareTrigger);
        }
    }
}
