/*
 * Records device sync outcomes and sync log entries through the partial class's put and get calls,
 * and supplies IComparer sorters that order record structs by time stamp or display order.
 * UpdateDeviceSyncStatus and AddSyncLogEntry each build one record and report success only when
 * the put call returns EZRC.Successful. Each sorter reads a key from both arguments, compares
 * numerically and returns -1, 0 or 1. InvActionsSorter and RecSorter also use an int tie-breaker.
 * The three sorters that dispatch on GetType() throw NotSupportedException for a type outside
 * their list.
 */
using System;
using System.Collections;
using RENREVIO.EzFeed.EzRecs;

using EZfeed.Common;
using EZfeed.Common.Enums;

using EZfeed.Common.Interfaces;

namespace RENREVIO.EzFeed.EzUtility
{
	#region EzDB
	public partial class EzDB: IEZfeedSync
	{
		#region private statics 
		private static short _keyVersionPairs = 50;
		private static int _unitOfMeasure = 0;
		private static int _iMaxNumIngrs = 0;

		/// <summary>
		/// One comparer of each kind is created with the class and shared by every EzDB instance;
		/// the comparers hold no fields, so one instance can serve all callers.
		/// </summary>
		private static InvActionsSorter _invActionSorter = new InvActionsSorter();
		private static DmRecsSorter _dmRecsSorter = new DmRecsSorter();
		private static Dm_ComparativeRecsSorter _dm_ComparativeRecsSorter = new Dm_ComparativeRecsSorter();
		private static DateTimeSorter _dateTimeSorter = new DateTimeSorter();
		private static PremixChangesSorter _premixChangesSorter = new PremixChangesSorter();
		#endregion

		public bool UpdateDeviceSyncStatus(
			int deviceId,
			DateTime syncAttempt,
			bool syncStatus,
			bool createUpdateForDevice
			)
		{
			bool rval = false;
			long lastSyncDateTime = syncAttempt.Ticks;
			// On a failed attempt the previous successful sync time is kept, so it is read back
			// from the stored record instead of being moved to this attempt.
			if (!syncStatus)
			{
				sDeviceSync tmpDevSync = new sDeviceSync();
				tmpDevSync.deviceID = deviceId;
				tmpDevSync.dateTime = syncAttempt.Ticks;
				if (GetDeviceSync(syncAttempt, ref tmpDevSync, false) == EZRC.Successful)
				{
					lastSyncDateTime = tmpDevSync.lastSyncDateTime;
				}
				else
				{
					// If the stored record cannot be read, fall back to 0 ticks.
					lastSyncDateTime = 0;
				}
			}
			// Both outcomes store the attempt time as dateTime and lastAttemptedSyncDateTime; only
			// lastSyncDateTime differs, e.g. a failed attempt at T2 after a success at T1 stores
			// last=T1, attempted=T2.
			sDeviceSync devSync = new sDeviceSync()
			{
				deviceID = deviceId,
				dateTime = syncAttempt.Ticks,
				lastSyncDateTime = lastSyncDateTime,
				lastAttemptedSyncDateTime = syncAttempt.Ticks
			};
				rval = (PutDeviceSync(ref devSync, createUpdateForDevice) == EZRC.Successful);
			return rval;
		}

		public bool AddSyncLogEntry(
			int deviceId,
			DateTime dateTime,
			string message,
			LogSeverity level)
		{
			bool rval = false;
			// The timestamp is stored as ticks and the severity is converted with ToDb4; the
			// result is true only if PutSyncLog returns EZRC.Successful.
			sSyncLog record = new sSyncLog()
			{
				deviceID = deviceId,
				dateTime = dateTime.Ticks,
				message = message,
				logLevel = level.ToDb4()
			};
			rval = (PutSyncLog(ref record) == EZRC.Successful);
			return rval;
		}

		#region private helper classes
		#region Sorters
		public class DateTimeSorter : IComparer
		{
			public DateTimeSorter()
			{}

			public int Compare(Object x, Object y)
			{
				// These are unboxing casts, so a boxed value of any other type, or null, makes
				// them throw.
				DateTime xx = (DateTime)x;
				DateTime yy = (DateTime)y;
				int rc = -1;

				if (xx < yy)
					rc = -1;
				else if (xx > yy)
					rc = 1;
				else //(xx == yy)
					rc = 0;

				return rc;
			}
		}
		public class DmRecsSorter: IComparer
		{
			public DmRecsSorter()
			{}

			public int Compare(object x, object y)
			{
				// Anything that is not sIngrDm is cast to sIngrDm_Comparative, so mixed lists of
				// both kinds sort together by dateTime, while any other type fails the cast.
				long xx = (x is sIngrDm) ? ((sIngrDm)x).dateTime : ((sIngrDm_Comparative)x).dateTime;
				long yy = (y is sIngrDm) ? ((sIngrDm)y).dateTime : ((sIngrDm_Comparative)y).dateTime;
				int rc = -1;
				
				if (xx < yy)
					rc = -1;
				else if (xx > yy)
					rc = 1;
				else //(xx == yy)
					rc = 0;
			
				return rc;
			}
		}

		public class Dm_ComparativeRecsSorter : IComparer
		{
			public Dm_ComparativeRecsSorter()
			{ }

			public int Compare(object x, object y)
			{
				long xx = ((sIngrDm_Comparative)x).dateTime;
				long yy = ((sIngrDm_Comparative)y).dateTime;
				int rc = -1;

				if (xx < yy)
					rc = -1;
				else if (xx > yy)
					rc = 1;
				else //(xx == yy)
					rc = 0;

				return rc;
			}
		}

		public class InvActionsSorter: IComparer
		{
			public InvActionsSorter()
			{}

			public int Compare(object x, object y)
			{
				long x1 = 0;
				long y1 = 0;
				int  x2 = 0;
				int  y2 = 0;
				int rc = -1;

				if (x.GetType() == typeof(sInvAction))
				{
					x1 = ((sInvAction)x).dateTime;
					x2 = ((sInvAction)x).type;
				}
				else if (x.GetType() == typeof(sLdingAct))
				{
					x1 = ((sLdingAct)x).dateTime;
					// sLdingAct gets tie key -1, so at an equal dateTime it sorts before any
					// sInvAction whose type is 0 or more.
					x2 = -1;
				}
				else //not supported
				{
					throw new System.NotSupportedException("InvActionsSorter: unsupported type");
				}
				if (y.GetType() == typeof(sInvAction))
				{
					y1 = ((sInvAction)y).dateTime;
					y2 = ((sInvAction)y).type;
				}
				else if (y.GetType() == typeof(sLdingAct))
				{
					y1 = ((sLdingAct)y).dateTime;
					y2 = -1;
				}
				else //not supported
				{
					throw new System.NotSupportedException("InvActionsSorter: unsupported type");
				}
				
				// Primary key is dateTime, then the tie key: sInvAction type 3 at T against
				// sLdingAct at T gives 3 > -1, so rc = 1.
				if (x1 < y1)
					rc = -1;
				else if (x1 > y1)
					rc = 1;
				else if (x2 < y2)
					rc = -1;
				else if (x2 > y2)
					rc = 1;
				else
					rc = 0;
				
				return rc;
			}
		}

		public class PremixChangesSorter : IComparer
		{
			public PremixChangesSorter()
			{}

			public int Compare(object x, object y)
			{
				long x1 = 0;
				long y1 = 0;

				// Only dateTime is compared, so records of the three kinds interleave by time and
				// equal times return 0.
				if (x.GetType() == typeof(sRtnIngr))
				{
					x1 = ((sRtnIngr)x).dateTime;
				}
				else if (x.GetType() == typeof(sIngrDm))
				{
					x1 = ((sIngrDm)x).dateTime;
				}
				else if (x.GetType() == typeof(sIngrDm_Comparative))
				{
					x1 = ((sIngrDm_Comparative)x).dateTime;
				}
				else //not supported
				{
					throw new System.NotSupportedException("PremixChangesSorter: unsupported type");
				}
				if (y.GetType() == typeof(sRtnIngr))
				{
					y1 = ((sRtnIngr)y).dateTime;
				}
				else if (y.GetType() == typeof(sIngrDm))
				{
					y1 = ((sIngrDm)y).dateTime;
				}
				else if (y.GetType() == typeof(sIngrDm_Comparative))
				{
					y1 = ((sIngrDm_Comparative)y).dateTime;
				}
				else //not supported
				{
					throw new System.NotSupportedException("PremixChangesSorter: unsupported type");
				}

				int rc = -1;
				if (x1 < y1)
					rc = -1;
				else if (x1 > y1)
					rc = 1;
				else
					rc = 0;

				return rc;
			}
		}

		public class RecSorter: IComparer
		{
			#region private 
			private SortBy _sortBy;

			#endregion

			public SortBy SortBy
			{
				get { return _sortBy;}
				set { _sortBy = value;}
			}
			public RecSorter()
			{}

			public int Compare(Object x, Object y)
			{
				long x1 = 0;
				long y1 = 0;
				int  x2 = 0; // loadid
				int  y2 = 0; // loadid

				// Only x's type chooses the branch; y is cast to the same type, so a list mixing
				// record kinds throws InvalidCastException rather than NotSupportedException.
				if (x.GetType() == typeof(int))
				{
					x1 = (int)x;
					y1 = (int)y;
				}
				else if (x.GetType() == typeof(sStartOfDay))
				{
					x1 = ((sStartOfDay)x).dateTime;
					y1 = ((sStartOfDay)y).dateTime;
				}
				else if (x.GetType() == typeof(sRtnIngr))
				{
					x1 = ((sRtnIngr)x).dispOrder;
					y1 = ((sRtnIngr)y).dispOrder;
				}
				else if (x.GetType() == typeof(sLoadList))
				{
					x1 = ((sLoadList)x).dispOrder;
					y1 = ((sLoadList)y).dispOrder;
				}
				else if (x.GetType() == typeof(sLoadListItem))
				{
					x1 = ((sLoadListItem)x).dispOrder;
					y1 = ((sLoadListItem)y).dispOrder;
				}
				else if (x.GetType() == typeof(sRtnListItem))
				{
					x1 = ((sRtnListItem)x).dispOrder;
					y1 = ((sRtnListItem)y).dispOrder;
				}
				else if (x.GetType() == typeof(sUnldingTgt))
				{
					x1 = ((sUnldingTgt)x).dispOrder;
					y1 = ((sUnldingTgt)y).dispOrder;
				}
				else if (x.GetType() == typeof(sLoadTgt))
				{
					// sLoadTgt is the only kind with a second key: equal dispOrder 3 with loadID 7
					// against 5 returns 1, so the lower loadID comes first.
					x1 = ((sLoadTgt)x).dispOrder;
					y1 = ((sLoadTgt)y).dispOrder;
					x2 = ((sLoadTgt)x).loadID;
					y2 = ((sLoadTgt)y).loadID;
				}
				else if (x.GetType() == typeof(sNote))
				{
					x1 = ((sNote)x).dateTime;
					y1 = ((sNote)y).dateTime;
				}
				else //not supported
				{
					throw new System.NotSupportedException("Sorter: unsupported type");
				}

				// For every other kind x2 and y2 stay 0, so equal primary keys return 0.
				int rc = -1;
				if (x1 < y1)
					rc = -1;
				else if (x1 > y1)
					rc = 1;
				else if (x2 < y2)
					rc = -1;
				else if (x2 > y2)
					rc = 1;
				else
					rc = 0;

				return rc;
			}
		}
		#endregion
		#endregion

	}
	#endregion
}
