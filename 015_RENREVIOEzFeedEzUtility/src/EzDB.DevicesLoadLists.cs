using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Reflection;
using LANNOLOR.DB4CLR;
using EZfeed.Common.Interfaces;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility 
{
	public partial class EzDB : IEZfeedSync
	{
		#region Public Methods
		#region Device Methods
		/// <summary>
		/// Calculate an ip address to use a device
		/// </summary>
		/// <param name="deviceID">device ID</param>
		/// <param name="serverIpAddress">server IP address</param>
		/// <returns></returns>
		[EZMethodInfo("Calculating ip address to assign to device")]
		public string GetDeviceIpAddress(int deviceID, string serverIpAddress = "")
		{
			//***** we will assume third octet of ip address would be 63, so there are 240
			//      addresses available, matching what the web pages will allow
			int deviceLimit = 240;
			// IDs 0–239 map to themselves, and ID 0 gives 0. From 240 on the octet is shifted up
			// by one so the wrap never gives 0: 240 → 1, 479 → 240, 480 → 1.
			int lastOctet = deviceID % deviceLimit;
			if (deviceID >= deviceLimit)
				lastOctet++;
			// This fallback is used when the server address has fewer than four dot-separated
			// parts. An empty serverIpAddress selects the configured address; it must not be null,
			// since its Length is read unchecked.
			string sIpAddress = string.Format("192.168.63.{0}", lastOctet);

			//***** replace the last octet with our calculated octet
			string serverAddr = serverIpAddress.Length > 0 ? serverIpAddress : _settings.serverIPAddr;
			{
				string[] parts = serverAddr.Split('.');
				if (parts.Length > 3)
					sIpAddress = string.Format("{0}.{1}.{2}.{3}", parts[0], parts[1], parts[2], lastOctet);
			}

			return sIpAddress;
		}

		/// <summary>
		/// Add or update a device with the specified device information.
		/// </summary>
		/// <param name="device">Device to add or update.</param>
		/// <param name="bInternal">If true, the user ID is written as 0.</param>
		/// <returns></returns>
		[EZMethodInfo("Adding/updating device record")]
		public EZRC PutDevice(ref sDevice device, bool bInternal)
		{
			EZRC rc = EZRC.Successful;

			// Runs outside the try, so anything it throws reaches the caller unlogged.
			CheckMachineDateChanged(true);

			try
			{
				if(_database != null && _database.Connected)
				{
					// This is built from the positive ticks before they are negated. A negative or
					// out-of-range dateTime makes this constructor throw, and the outer catch
					// turns that into EZRC.Failed.
					DateTime updDate = new DateTime(device.dateTime);
					try
					{
						// Stored records carry negated ticks, which the Next calls in the readers
						// rely on. The caller's value is negated in place here and turned back
						// before every return below.
						device.dateTime *= -1;

						device.userID = bInternal ? 0 : this.UserID;
						device.devicID = this.DeviceID;

						DB4RC dbrc = _database.Add(device);
						if(dbrc == DB4RC.RecExists)
						{
							// Try to update the record
							sDevice old = (sDevice)device.Clone();
							// The clone is read only to confirm the stored record can be read. Its
							// contents are not used, and device itself is what Update writes.
							dbrc = _database.Read(old, true);
							if(dbrc == DB4RC.Success)
							{
								dbrc = _database.Update(device);
							}
						}
						else if (dbrc == DB4RC.Success)
						{
							// Folder work runs only when Add created a new record; the RecExists
							// update path never touches the folders. It is also skipped when
							// _bRemoteDevice is set or the device has no name.
							if (!_bRemoteDevice && !String.IsNullOrEmpty(device.name))
							{
								String strRoot = _database.DatabaseName.Replace("EzFile.ezw", "");
								String strPath = String.Format(@"{0}{1}\", strRoot, device.name);
								try
								{
									//***** deleted?
									if (device.deletedFlag != 1)
									{
										if (!System.IO.Directory.Exists(strPath))
										{
											System.IO.Directory.CreateDirectory(strPath);
										}

										if (!System.IO.Directory.Exists(strPath + "Send"))
										{
											System.IO.Directory.CreateDirectory(strPath + "Send");
										}

										if (!System.IO.Directory.Exists(strPath + "Recv"))
										{
											System.IO.Directory.CreateDirectory(strPath + "Recv");
										}
									}
									else
									{
										// The folder is removed before the pending updates. If
										// this delete throws, the outer catch is reached and the
										// device's updates stay in place.
										if (System.IO.Directory.Exists(strPath))
											System.IO.Directory.Delete(strPath, true);
										try
										{
											int devID = device.deviceID;
											sUpdate update = new sUpdate();
											update.deviceID = devID;
											update.seqNum = 0;
											// Starts at sequence 0 for this device and deletes
											// forward until a read fails or the device ID changes,
											// so the loop depends on updates being ordered by
											// device ID first.
											DB4RC rcdb4 = UpdatesDB.Read(update, true);
											do
											{
												if (rcdb4 == DB4RC.Success)
												{
													UpdatesDB.Delete(update);
												}
												rcdb4 = UpdatesDB.Next(update, true);
											} while (rcdb4 == DB4RC.Success && update.deviceID == devID);
										}
										catch (Exception e)
										{
											Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
										}
									} 
								}
								catch (Exception e)
								{
									// Folder and update errors are only logged. dbrc is unchanged,
									// so the put still succeeds and sync updates are still
									// created.
									Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);
								}
							}
						}

						if(dbrc != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), 
								System.Environment.StackTrace, 
								String.Format("Date: {0}, DeviceID: {1}",
								updDate.ToString("G"), device.deviceID), dbrc, EZErrorLevel.cCritical);
							device.dateTime = updDate.Ticks;
							return EZRC.RequestNotSuccessful;
						}
						else
						{
							// Write the new/updated device record out to the UpdatesDb
							rc = CreateSyncUpdates(device);
							// The device record is already stored when this fails; only rc reports
							// the failure to the caller.
							if(rc != EZRC.Successful)
							{
								Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
						}

						device.dateTime *= -1;
					}
					catch(DB4Exception dbe)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, DeviceID: {1}",
							updDate.ToString("G"), device.deviceID), dbe, EZErrorLevel.bException);
						device.dateTime = updDate.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Add or update a device synchronization record.
		/// </summary>
		/// <param name="device">Device synchronization record to add or update.</param>
		/// <returns></returns>
		[EZMethodInfo("Adding/updating device synchronization record")]
		public EZRC PutDeviceSync(ref sDeviceSync device)
		{
			// This overload never creates sync updates.
			return PutDeviceSync(ref device, false);
		}

		/// <summary>
		/// Add or update a device synchronization record.
		/// </summary>
		/// <param name="device">Device synchronization record to add or update.</param>
		/// <param name="createUpdateForDevice">If set, update records will be created</param>
		/// <returns></returns>
		[EZMethodInfo("Adding/updating device synchronization record")]
		public EZRC PutDeviceSync(ref sDeviceSync device, bool createUpdateForDevice)
		{
			EZRC rc = EZRC.Successful;

			// As in PutDevice, this runs outside the try.
			CheckMachineDateChanged(true);

			try
			{
				if(_database != null && _database.Connected)
				{
					DateTime updDate = new DateTime(device.dateTime);
					try
					{
						device.dateTime *= -1;

						// Sync records are always written with user 0.
						device.userID = 0;
						device.devicID = this.DeviceID;

						DB4RC dbrc = _database.Add(device);
						if(dbrc == DB4RC.RecExists)
						{
							// Try to update the record
							sDeviceSync old = (sDeviceSync)device.Clone();
							dbrc = _database.Read(old, true);
							if(dbrc == DB4RC.Success)
							{
								dbrc = _database.Update(device);
							}
						}

						if(dbrc != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), 
								System.Environment.StackTrace, 
								String.Format("Date: {0}, DeviceID: {1}",
								updDate.ToString("G"), device.deviceID), dbrc, EZErrorLevel.cCritical);
							device.dateTime = updDate.Ticks;
							return EZRC.RequestNotSuccessful;
						}
						else if (createUpdateForDevice)
						{
							// Write the new/updated device record out to the UpdatesDb
							rc = CreateSyncUpdates(device);
							if(rc != EZRC.Successful)
							{
								Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
						}

						device.dateTime *= -1;
					}
					catch(DB4Exception dbe)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, DeviceID: {1}",
							updDate.ToString("G"), device.deviceID), dbe, EZErrorLevel.bException);
						device.dateTime = updDate.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Get next available database ID for device record.
		/// </summary>
		/// <param name="deviceID">Label next available unoccupied device ID.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving next available database ID for device record")]
		public EZRC GetNextAvailableDeviceID(out int deviceID)
		{
			EZRC rc = EZRC.Successful;
			deviceID = 0;

			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{						
						sDevice device = new sDevice();
						device.deviceID = 32766;
						// The Read result is ignored; it only positions the cursor so that Prev
						// returns the highest record below ID 32766. This keeps the Mobile record
						// at 32767 out of the count. For example, a highest ID of 12 gives 13,
						// while an empty table leaves 0 with Successful.
						DB4RC dbrc = _database.Read(device);
						dbrc = _database.Prev(device);
						if(dbrc == DB4RC.Success)
						{
							deviceID = ++device.deviceID;
						}
					}
					catch(DB4Exception)
					{
						rc = EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Ensures that the EZfeed Mobile device record exists.
		/// </summary>
		[EZMethodInfo("Ensure that the EZfeed Mobile device record exists")]
		public void EnsureMobileDeviceRecordExists()
		{
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{						
						sDevice device = new sDevice();
						device.deviceID = 32767;
						// Fixed key: ID 32767 with a 1980 timestamp, negated like every stored
						// record, and marked deleted so lookups that skip deleted records do not
						// return it.
						device.dateTime = new DateTime(1980, 1, 1).Ticks * -1;
						device.name = "Mobile";
						device.deletedFlag = 1;
						DB4RC dbrc = _database.Read(device, true);
						if(dbrc != DB4RC.Success)
						{
							// Written with Add directly, so none of PutDevice's date check, folder
							// or sync-update work happens for this record.
							dbrc = _database.Add(device);
							if(dbrc != DB4RC.Success)
							{
								Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Adding EZfeed Mobile device record to database...", dbrc, EZErrorLevel.cCritical);
							}
						}
						else
						{
							// An existing record found undeleted is flagged deleted again.
							if(dbrc == DB4RC.Success && device.deletedFlag == 0)
							{
								device.deletedFlag = 1;
								dbrc = _database.Update(device);
							}
						}
					}
					catch(DB4Exception dbe)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), "Adding EZfeed Mobile device record to database...", dbe, EZErrorLevel.bException);
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
			}
		}

		/// <summary>
		/// Retrieve a device record at a specific point-in-time.
		/// </summary>
		/// <param name="dt">Time to retrieve a device.</param>
		/// <param name="device">Retrieved device record populated with the specified info.</param>
		/// <param name="returnDeletedRecords">Retrieved deleted records also.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving device record")]
		public EZRC GetDevice(DateTime dt, ref sDevice device, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				bool bEndOfRecType = false;
				// bEndOfRecType is dropped here; the inner call already logs its failure, so a
				// miss is logged at both levels.
				rc = GetDevice(dt, ref device, returnDeletedRecords, out bEndOfRecType);
				if(rc != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve a device record at a specific point-in-time.
		/// </summary>
		/// <param name="dt">Time to retrieve a device.</param>
		/// <param name="device">Retrieved device record populated with the specified info.</param>
		/// <param name="returnDeletedRecords">Retrieved deleted records also.</param>
		/// <param name="bEndOfRecType">If there are no more records for the specified device, true.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving device record")]
		private EZRC GetDevice(DateTime dt, ref sDevice device, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			EZRC rc = EZRC.Successful;
			bEndOfRecType = false;

			try
			{
				if(_database != null && _database.Connected)
				{
					// Saved before the read, because Next may move device onto another device's
					// record.
					int deviceID = device.deviceID;
					try
					{						
						device.dateTime = dt.Ticks * -1;
						DB4RC dbrc = _database.Read(device);
						if(dbrc != DB4RC.Success || (!returnDeletedRecords && device.deletedFlag != 0))
						{
							// After a miss, Next gives the nearest older version. Failing, landing
							// on another device, or reaching a deleted record while those are
							// excluded all count as the end of this device's records.
							if(dbrc == DB4RC.NotFound)
							{
								// We did not find the exact match -- move to the closest record
								dbrc = _database.Next(device);	// we want the next record, since reading 
                                                                //  for T04:00, when we have T03:30 and 
                                                                //  T04:30, we want to return T03:30 values.
								if(dbrc != DB4RC.Success || device.deviceID != deviceID ||
									(!returnDeletedRecords && device.deletedFlag != 0))
								{
									// We MUST return a record at the end, or else we are looking at a
									//  record in another file!!!
									bEndOfRecType = true;
									dbrc = DB4RC.NotFound;
								}
							}
							else if(dbrc == DB4RC.Success)
							{
								// The exact match is deleted and deleted records are excluded.
								bEndOfRecType = true;
								dbrc = DB4RC.NotFound;
							}
						}

						if(dbrc != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, 
								String.Format("Date: {0}, DeviceID: {1}",
								dt.ToString("G"), device.deviceID), dbrc, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						// Turn the ticks positive again for the caller.
						device.dateTime *= -1;
					}
					catch(DB4Exception dbe)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, DeviceID: {1}",
							dt.ToString("G"), device.deviceID), dbe, EZErrorLevel.cCritical);
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// This function gets a device synchronization record that was last updated on or before a specific date.
		/// </summary>
		/// <param name="dt">The date and time for which this function will retrieve the corresponding device synchronization record for.</param>
		/// <param name="device">sDeviceSync structure that the data is stored into.</param>
		/// <param name="returnDeletedRecords">If set, then RC_SUCCESSFUL with "DELETED" record will be returned also.</param>
		/// <returns>EZRC</returns>
		[EZMethodInfo("Retrieving device synchronization record")]
		public EZRC GetDeviceSync(DateTime dt, ref sDeviceSync device, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				if(_database != null && _database.Connected)
				{
					// Kept so the error messages show the requested ID even after Next has moved
					// the record.
					int deviceID = device.deviceID;
					try
					{						
						device.dateTime = dt.Ticks * -1;
						DB4RC dbrc = _database.Read(device);
						if(dbrc != DB4RC.Success || (!returnDeletedRecords && device.deletedFlag != 0))
						{
							if(dbrc == DB4RC.NotFound)
							{
								// We did not find the exact match -- move to the closest record
								dbrc = _database.Next(device);	// we want the next record, since reading 
                                                                //  for T04:00, when we have T03:30 and 
                                                                //  T04:30, we want to return T03:30 values.
								if(dbrc == DB4RC.Success && device.deviceID != deviceID)
								{
									dbrc = DB4RC.NotFound;
								}
							}
							else if(dbrc == DB4RC.Success)
							{
								// The exact match is deleted and deleted records are excluded.
								dbrc = DB4RC.NotFound;
							}
						}

						if(dbrc != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, 
								String.Format("Date: {0}, DeviceID: {1}",
								dt.ToString("G"), deviceID), dbrc, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}

						device.dateTime *= -1;
					}
					catch(DB4Exception dbe)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, DeviceID: {1}",
							dt.ToString("G"), deviceID), dbe, EZErrorLevel.cCritical);
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve list of devices as of the specified date.
		/// </summary>
		/// <param name="dt">Date/time to perform lookup against.  This
		/// returns the work order as of this time.</param>
		/// <param name="results">List of devices existing at the specified
		/// date.</param>
		/// <param name="returnDeletedRecords">Retrieved deleted records also.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving device records")]
		public EZRC GetDevices(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				if(_database != null && _database.Connected)
				{
					int curDeviceID = 0;
					DB4RC dbrc = DB4RC.Success;
					// One record object is reused for every pass, and Clone keeps each list entry
					// separate from it.
					var device = new sDevice();
					// The scan ends when a read or Next returns anything but Success. A
					// DB4Exception also ends it; it is logged and the records gathered so far are
					// returned with Failed.
					while(dbrc == DB4RC.Success && dbrc != DB4RC.EOJ)
					{
						try
						{
							device.deviceID = curDeviceID;
							device.dateTime = dt.Ticks * -1;
							bool bSuccess = false;
							dbrc = _database.Read(device);
							if(dbrc == DB4RC.Success)
							{
								if (returnDeletedRecords || device.deletedFlag == 0)
								{
									device.dateTime *= -1;
									results.Add(device.Clone());
								}
								bSuccess = true;
							}
							else if(dbrc == DB4RC.NotFound)
							{
								// We did not find the exact match -- move to the closest record
								dbrc = _database.Next(device);	// we want the next record, since reading 
                                                                //  for T04:00, when we have T03:30 and 
                                                                //  T04:30, we want to return T03:30 values.
								if(dbrc == DB4RC.Success)
								{
									DateTime foundTime = new DateTime(device.dateTime*-1);
									// Next may land on a higher device ID whose newest version is
									// later than dt; such a record is not taken here.
									if(foundTime <= dt)
									{
										bSuccess = true;
										if (returnDeletedRecords || device.deletedFlag == 0)
										{
											device.dateTime *= -1;
											results.Add(device.Clone());
										}
									}
								}
							}
							if(bSuccess)
							{
								// Move past the device just taken.
								curDeviceID = device.deviceID + 1;
							}
							else
							{
								// On a miss, retry from the ID that Next landed on. A device whose
								// newest version is after dt is then searched again at dt instead
								// of being skipped.
								curDeviceID = device.deviceID;
							}
						}
						catch(DB4Exception dbe)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), dbe, EZErrorLevel.bException);
							rc = EZRC.Failed;
							break;
						}
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve list of the current records of all devices.
		/// </summary>
		/// <param name="results">List of current device records.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving all current mixer records")]
		public EZRC GetDeviceRecs_AllCurrent(out ArrayList results)
		{
			results = new ArrayList();
			EZRC rc = EZRC.Successful;
			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{
						int deviceID = 0;
						DB4RC dbrc = DB4RC.Success;
						sDevice device = new sDevice();
						// A DB4Exception ends the scan; it is logged and the records read so far are
						// returned with Failed.
						while(dbrc == DB4RC.Success)
						{
							device.deviceID = deviceID;
							// The clock is read on every pass, and deleted records are included.
							device.dateTime = DateTime.Now.Ticks * -1;

							dbrc = _database.Read(device);
							if(dbrc == DB4RC.Success)
							{
								device.dateTime *= -1;
								results.Add(device.Clone());
							}
							else if(dbrc == DB4RC.NotFound)
							{
								// We did not find the exact match -- move to the closest record
								dbrc = _database.Next(device);
								if(dbrc == DB4RC.Success)
								{
									// Jump to the ID that Next landed on; the increment below then
									// moves past it.
									deviceID = device.deviceID;
									device.dateTime *= -1;
									results.Add(device.Clone());
								}
							}

							deviceID++;
						}
					}
					catch(DB4Exception dbe)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), dbe, EZErrorLevel.bException);
						rc = EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion

		#region Load List Methods
		/// <summary>
		/// Get next available database ID for load list record.
		/// </summary>
		/// <param name="LoadListID">Label next available unoccupied load list ID.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving next available database ID for load list record")]
		public EZRC GetNextAvailableLoadListID(out int LoadListID)
		{
			EZRC rc = EZRC.Successful;
			LoadListID = 0;

			try
			{
				if(_database != null && _database.Connected)
				{
					try
					{						
						sLoadList ldList = new sLoadList();
						ldList.loadListID = Int32.MaxValue;
						// Same positioning as for devices, counting down from Int32.MaxValue; no
						// records leaves 0.
						DB4RC dbrc = _database.Read(ldList);
						dbrc = _database.Prev(ldList);
						if(dbrc == DB4RC.Success)
						{
							LoadListID = ++ldList.loadListID;
						}
					}
					catch(DB4Exception)
					{
						rc = EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve a load list record at a specific point-in-time.
		/// </summary>
		/// <param name="dt">Date/time to perform lookup.  The record returned
		/// is the most current record for the dt.</param>
		/// <param name="ldList">Retrieved load list record populated with the specified info.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving load list record")]
		public EZRC GetLoadList(DateTime dt, ref sLoadList ldList)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				rc = GetLoadList(dt, ref ldList, false);
				if(rc != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve a load list record at a specific point-in-time.
		/// </summary>
		/// <param name="dt">Date/time to perform lookup.  The record returned
		/// is the most current record for the dt.</param>
		/// <param name="ldList">Retrieved load list record populated with the specified info.</param>
		/// <param name="returnDeletedRecords">Retrieved deleted records also.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving load list record")]
		public EZRC GetLoadList(DateTime dt, ref sLoadList ldList, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;

			try
			{
				bool bEndOfRecType = false;
				rc = GetLoadList(dt, ref ldList, returnDeletedRecords, out bEndOfRecType);
				if(rc != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve a load list record at a specific point-in-time.
		/// </summary>
		/// <param name="dt">Date/time to perform lookup.  The record returned
		/// is the most current record for the dt.</param>
		/// <param name="ldList">Retrieved load list record populated with the specified info.</param>
		/// <param name="returnDeletedRecords">Retrieved deleted records also.</param>
		/// <param name="bEndOfRecType">If there are no more load list records, true.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving load list record")]
		private EZRC GetLoadList(DateTime dt, ref sLoadList ldList, bool returnDeletedRecords, out bool bEndOfRecType)
		{
			EZRC rc = EZRC.Successful;
			bEndOfRecType = false;

			try
			{
				if(_database != null && _database.Connected)
				{
					// Saved because Next may move ldList onto another load list.
					int LoadListID = ldList.loadListID;
					try
					{						
						ldList.dateTime = dt.Ticks * -1;
						DB4RC dbrc = _database.Read(ldList);

						if(dbrc == DB4RC.Success)
						{
							if (returnDeletedRecords || ldList.deletedFlag == 0)
								ldList.dateTime *= -1;
							else
								dbrc = DB4RC.NotFound;
						}
						else if(dbrc == DB4RC.NotFound)
						{
							// We did not find the exact match -- move to the closest record
							dbrc = _database.Next(ldList);	// we want the next record, since reading 
                                                            //  for T04:00, when we have T03:30 and 
                                                            //  T04:30, we want to return T03:30 values.
							if(dbrc == DB4RC.Success && ldList.loadListID == LoadListID)
							{
								// Deleted versions count as not found unless requested. Ticks are
								// turned positive for the record returned.
								if (returnDeletedRecords || ldList.deletedFlag == 0)
								{
									ldList.dateTime *= -1;
								}
								else
									dbrc = DB4RC.NotFound;
							}
							else
							{
								// Next reached another load list, so this ID has no version at or
								// before dt, but a caller's scan may go on.
								if(dbrc == DB4RC.Success)
								{
									dbrc = DB4RC.NotFound;
								}
								else
								{
									// Nothing lies after this position, so a caller scanning IDs
									// stops here.
									bEndOfRecType = true;
								}
							}
						}
						else
						{
							// A read error other than a miss also ends a caller's scan.
							bEndOfRecType = true;
						}

						if(dbrc != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, 
								String.Format("Date: {0}, LoadListID: {1}",
								dt.ToString("G"), LoadListID), dbrc, EZErrorLevel.cCritical);
							return EZRC.RequestNotSuccessful;
						}
					}
					catch(DB4Exception dbe)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, LoadListID: {1}",
							dt.ToString("G"), LoadListID), dbe, EZErrorLevel.cCritical);
						bEndOfRecType = true;
						return EZRC.RequestNotSuccessful;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				bEndOfRecType = true;
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve a load list record at a specific point-in-time.
		/// </summary>
		/// <param name="dt">Date/time to perform lookup.  The record returned
		/// is the most current record for the dt.</param>
		/// <param name="LoadListID">Load List ID to retrieve.</param>
		/// <param name="ldList">Retrieved load list record populated with the specified info.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving load list record")]
		public EZRC GetLoadList(DateTime dt, int LoadListID, out sLoadList ldList)
		{
			EZRC rc = EZRC.Successful;
			ldList = null;

			try
			{
				rc = GetLoadList(dt, LoadListID, out ldList, false);
				if(rc != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve a load list record at a specific point-in-time.
		/// </summary>
		/// <param name="dt">Date/time to perform lookup.  The record returned
		/// is the most current record for the dt.</param>
		/// <param name="LoadListID">Load List ID to retrieve.</param>
		/// <param name="ldList">Retrieved load list record populated with the specified info.</param>
		/// <param name="returnDeletedRecords">Retrieved deleted records also.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving load list record")]
		public EZRC GetLoadList(DateTime dt, int LoadListID, out sLoadList ldList, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;
			ldList = null;

			try
			{
				// ldList is created before the lookup, so a failed lookup still hands the caller a
				// non-null record.
				ldList = new sLoadList();
				ldList.loadListID = LoadListID;
				rc = GetLoadList(dt, ref ldList, returnDeletedRecords);
				if(rc != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve list of load list records as of the specified date.
		/// </summary>
		/// <param name="dt">Date/time to perform lookup against.  This
		/// returns the work order as of this time.</param>
		/// <param name="results">List of load lists existing at the specified
		/// date.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving load list records")]
		public EZRC GetLoadLists(DateTime dt, ref ArrayList results)
		{
			EZRC rc = EZRC.Successful;
			try
			{
				rc = GetLoadLists(dt, ref results, false);
				if(rc != EZRC.Successful)
				{
					Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}

		/// <summary>
		/// Retrieve list of load list records as of the specified date.
		/// </summary>
		/// <param name="dt">Date/time to perform lookup against.  This
		/// returns the work order as of this time.</param>
		/// <param name="results">List of load lists existing at the specified
		/// date.</param>
		/// <param name="returnDeletedRecords">Retrieved deleted records also.</param>
		/// <returns></returns>
		[EZMethodInfo("Retrieving load list records")]
		public EZRC GetLoadLists(DateTime dt, ref ArrayList results, bool returnDeletedRecords)
		{
			EZRC rc = EZRC.Successful;
			// Each unused ID in the scan yields a logged failure. Errors are suppressed for the
			// scan, and each one is cleared below.
			Errors.SupressErrors = true;
			try
			{
				if(_database != null && _database.Connected)
				{
					int LoadListID = 0;
					bool endOfRecType = false;
					// Probes IDs 0, 1, 2 … one at a time until GetLoadList reports the end. For
					// example, lists 0 and 2 take probes 0, 1, 2 and 3.
					while(!endOfRecType)
					{
						sLoadList ldList = new sLoadList();
						ldList.loadListID = LoadListID;
						rc = GetLoadList(dt, ref ldList, returnDeletedRecords, out endOfRecType);
						if(rc == EZRC.Successful)
						{
							results.Add(ldList);
						}
						else
						{
							Errors.ClearLastStackTraceError();
						}
						LoadListID++;
					}
					// Misses for unused IDs are expected, so the scan as a whole reports success.
					rc = EZRC.Successful;
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				Errors.SupressErrors = false;
				return EZRC.Failed;
			}
			Errors.SupressErrors = false;
			return rc;
		}

		/// <summary>
		/// Add or update a load list with the specified information.
		/// </summary>
		/// <param name="ldList">Load list to add or update.</param>
		/// <returns></returns>
		[EZMethodInfo("Adding/updating load list record")]
		public EZRC PutLoadList(ref sLoadList ldList)
		{
			EZRC rc = EZRC.Successful;

			// As in PutDevice, this runs outside the try.
			CheckMachineDateChanged(true);

			try
			{
				if(_database != null && _database.Connected)
				{
					DateTime updDate = new DateTime(ldList.dateTime);
					try
					{
						ldList.userID = this.UserID;
						ldList.devicID = this.DeviceID;
						// Negated in place as in PutDevice and restored before every return.
						ldList.dateTime *= -1;

						// Only Add is tried. Any result other than Success, RecExists included,
						// returns RequestNotSuccessful, with no update fallback as in PutDevice.
						DB4RC dbrc = _database.Add(ldList);
						if(dbrc != DB4RC.Success)
						{
							Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, 
								String.Format("Date: {0}, LoadListID: {1}",
								updDate.ToString("G"), ldList.loadListID), dbrc, EZErrorLevel.cCritical);
							ldList.dateTime = updDate.Ticks;
							return EZRC.RequestNotSuccessful;
						}
						else
						{
							// Write the new/updated load list out to the UpdatesDb
							rc = CreateSyncUpdates(ldList);
							if(rc != EZRC.Successful)
							{
								Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
							}
						}

						ldList.dateTime *= -1;
					}
					catch(DB4Exception dbe)
					{
						Errors.Add(MethodBase.GetCurrentMethod(), String.Format("Date: {0}, LoadListID: {1}",
							updDate.ToString("G"), ldList.loadListID), dbe, EZErrorLevel.bException);
						ldList.dateTime = updDate.Ticks;
						return EZRC.Failed;
					}
				}
				else
				{
					Errors.Add(MethodBase.GetCurrentMethod(), System.Environment.StackTrace, "Not connected to an open database.", EZErrorLevel.aFatal);					
					rc = EZRC.Failed;
				}
			}
			catch(Exception e)
			{
				Errors.Add(MethodBase.GetCurrentMethod(), e, EZErrorLevel.bException);	
				return EZRC.Failed;
			}

			return rc;
		}
		#endregion
		#endregion
	}
}
