/*
 * Creates a device record by reserving the next free device ID from the database, filling a new
 * sDevice with the given name and type, the current time in ticks and auto-sync on, and then
 * writing it. Each failed step is logged to ezDB.Errors and returns RequestNotSuccessful; an
 * exception returns Failed.
 */
using System;
using System.Reflection;
using RENREVIO.EzFeed.EzRecs;
using RENREVIO.Common;

namespace RENREVIO.EzFeed.EzUtility
{
	public class DeviceData
	{
		#region public methods

		/// <summary>
		/// Add a new device to the database.
		/// </summary>
		/// <param name="ezDB"></param>
		/// <param name="deviceName"></param>
		/// <param name="type"></param>
		/// <param name="deviceID"></param>
		/// <returns></returns>
		public static EZRC AddDevice(EzDB ezDB, string deviceName, DeviceType type, 
			out int deviceID)
		{
			// Set first so the out value is defined on every return path, including the catch
			// block, which logs it.
			deviceID = 0;
			EZRC ezrc = EZRC.Successful;

			try
			{
				ezrc = ezDB.GetNextAvailableDeviceID(out deviceID);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}

				sDevice sDevice = new sDevice();
				sDevice.deviceID = deviceID;
				sDevice.dateTime = DateTime.Now.Ticks;
				sDevice.name = deviceName;
				sDevice.type = (byte) type;
				sDevice.autoSync = (byte)DeviceAutoSync.On;

				ezrc = ezDB.PutDevice(ref sDevice, true);
				if (ezrc != EZRC.Successful)
				{
					ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
					return EZRC.RequestNotSuccessful;
				}
			}
			catch (Exception ex)
			{
				// If the ID was already reserved when the exception came, the message shows that
				// ID; otherwise it shows whatever deviceID holds at that point.
				ezDB.Errors.Add(MethodBase.GetCurrentMethod(), string.Format("DeviceID: {0}, Device name: {1}", 
					deviceID, deviceName), ex, EZErrorLevel.bException);
				return EZRC.Failed;
			}

			return ezrc;
		}

		#endregion public methods
	}
}
