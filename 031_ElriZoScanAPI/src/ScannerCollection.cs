/*
 * Keeps ScannerDevice objects in an ArrayList and treats two devices as the same when their
 * handles are equal, through ScannerDevice.Equals. Add rejects a device whose handle is already
 * present. Lookups by handle or by scanner type scan the list in insertion order and stop at the
 * first match. Find throws SocketScannerNotPresentException when nothing matches, while Remove
 * returns null instead. Nothing here takes a lock.
 */
using System;
using ElriZo.ScanAPI;
using System.Collections;

namespace ElriZo.ScanAPI
{
    public class ScannerCollection : IEnumerable
    {
        private ArrayList scanners = new ArrayList();

        public ScannerCollection()
        {
        }

        internal int Count
        {
            get
            {
                return scanners.Count;
            }
        }

        /// <summary>
        /// Returns the underlying list itself rather than a copy, so it reflects later additions
        /// and removals.
        /// </summary>
        internal ICollection Collection
        {
            get
            {
                return scanners;
            }
        }

       /// <summary>
       /// Adds a scanner device in the scanner collection
       /// </summary>
       /// <param name="scanner"></param>
        internal void Add(ScannerDevice scanner)
        {
            // Duplicate detection compares handles only. The message names the scanner type, but
            // two devices of the same type with different handles are both accepted.
            if (!Contains(scanner))
            {
                scanners.Add(scanner);
            }
            else
            {
                throw new SocketScannerException(string.Format("A scanner of type {0} or with the same handle has already been added", scanner.ScannerType));
            }
        }

       /// <summary>
       /// Verifies the scanner device is in the collection
       /// </summary>
       /// <param name="scanner"></param>
       /// <returns></returns>
        internal bool Contains(ScannerDevice scanner)
        {
            bool retValue = false;

            // Linear search, stopping at the first device whose handle equals the given device's
            // handle.
            foreach (ScannerDevice tmp in scanners)
            {
                if (tmp.Equals(scanner))
                {
                    retValue = true;
                    break;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Verifies a scanner device is in this collection
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        internal bool Contains(IntPtr handle)
        {
            bool retValue = false;

            foreach (ScannerDevice tmp in scanners)
            {
                // Equals(IntPtr) compares the stored device handle with the given one.
                if (tmp.Equals(handle))
                {
                    retValue = true;
                    break;
                }
            }

            return retValue;
        }


        /// <summary>
        /// Any device whose DeviceInfo is null reports SCANNER_NONE as its type, so it matches a
        /// search for SCANNER_NONE.
        /// </summary>
        internal bool Contains(ScannerTypes scannerType)
        {
            bool retValue = false;

            foreach (ScannerDevice scanner in scanners)
            {
                if (scanner.ScannerType == scannerType)
                {
                    retValue = true;
                    break;
                }

            }

            return retValue;
        }


        /// <summary>
        /// When several devices share a type, the earliest added one is returned.
        /// </summary>
        internal ScannerDevice Find(ScannerTypes scannerType)
        {
            ScannerDevice retValue = null;

            foreach (ScannerDevice scanner in scanners)
            {
                if (scanner.ScannerType == scannerType)
                {
                    retValue = scanner;
                    break;
                }
            }

            if (retValue == null)
            {
                throw new SocketScannerNotPresentException();
            }

            return retValue;
        }


        internal ScannerDevice Find(IntPtr handle)
        {
            ScannerDevice retValue = null;

            foreach (ScannerDevice scanner in scanners)
            {
                if (scanner.Equals(handle))
                {
                    retValue = scanner;
                    break;
                }
            }

            if (retValue == null)
            {
                throw new SocketScannerNotPresentException();
            }

            return retValue;
        }

        /// <summary>
        /// Only empties the list; the removed devices are not closed or otherwise touched.
        /// </summary>
        internal void Clear()
        {
            scanners.Clear();
        }


        /// <summary>
        /// Removes a scanner
        /// </summary>
        /// <param name="handle"></param>
        internal ScannerDevice Remove(IntPtr handle)
        {
            // If no handle matches, retValue stays null. ArrayList.Remove(null) then finds no
            // element and does nothing, so the method returns null rather than throwing.
            ScannerDevice retValue = null;
            foreach (ScannerDevice scanner in scanners)
            {
                if (scanner.Equals(handle))
                {
                    retValue = scanner;
                    break;
                }
            }
            // ArrayList.Remove deletes only the first occurrence, which is the one found above.
            scanners.Remove(retValue);

            return retValue;
        }

        /// <summary>
        /// Removes a scanner
        /// </summary>
        /// <param name="device"></param>
        internal ScannerDevice Remove(ScannerDevice device)
        {
            ScannerDevice retValue = null;
            foreach (ScannerDevice scanner in scanners)
            {
                if (scanner.Equals(device))
                {
                    retValue = scanner;
                    break;
                }
            }
            scanners.Remove(retValue);

            return retValue;
        }

        /// <summary>
        /// The enumerator walks the live list. Adding or removing a scanner during a foreach makes
        /// the next step throw InvalidOperationException.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return scanners.GetEnumerator();
        }
    }
}
