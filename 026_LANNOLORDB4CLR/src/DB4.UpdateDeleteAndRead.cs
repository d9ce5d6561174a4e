using System;
using System.Data;
using System.Resources;
using System.Collections;
using System.IO;


namespace LANNOLOR.DB4CLR
{
	public partial class DB4
	{
		/// <summary>
		/// Add new record.
		/// </summary>
		/// <param name="raRecs">Array of records to be added. 'null' values will be ignored.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking and IO errors.</exception>
		public void AddOrUpdateE( IDB4Record[] raRecs )
		{
			short nAdded, nUpdated;
			AddOrUpdateE( raRecs, out nAdded, out nUpdated );
		}

		/// <summary>
		/// Add new record.
		/// </summary>
		/// <param name="raRecs">Array of records to be added. 'null' values will be ignored.</param>
		/// <param name="nAdded">Number of records added.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks> The first record returning a return code not equal to 'DB4_OK' (0) will cause the function be ended.
		/// </remarks>
		public DB4RC AddOrUpdate( IDB4Record[] raRecs, out short nAdded, out short nUpdated )
		{
			short nErrInd;
			return AddOrUpdate( raRecs, out nAdded, out nUpdated, out nErrInd );
		}

		/// <summary>
		/// Add new record.
		/// </summary>
		/// <param name="raRecs">Array of records to be added. 'null' values will be ignored.</param>
		/// <param name="nAdded">Number of records added.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking and IO errors.</exception>
		/// <remarks> The first record returning a return code not equal to 'DB4_OK' (0) will cause the function be ended.
		/// </remarks>
		public void AddOrUpdateE( IDB4Record[] raRecs, out short nAdded, out short nUpdated )
		{
			short nErrInd;
			AddOrUpdateHelper( raRecs, out nAdded, out nUpdated, out nErrInd, true );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="rec">Record to be updated.</param>
		/// <param name="bProtect">Bool, true: Protect record.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks>Protect = true must be used if a following delete on the same record is intended. Protection
		/// must be removed by another call to 'Update' with Protect = false of by calling 'Unprotect'. An exception
		/// is thrown, if there is no change in the actual record.</remarks>
		/// <description>
		/// One of the two main update functions, the other being <see cref="AddOrUpdate(IDB4Record[])"/>.
		/// Will only update records, not add them.
		/// </description>
		public DB4RC Update( IDB4Record rec, bool bProtect )
		{
			short nRecLth;
			byte[] aKeyRec = rec.GetByteArray( out nRecLth );
			return Update( aKeyRec, nRecLth, bProtect );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="rec">Record to be updated.</param>
		/// <param name="bProtect">Bool, true: Protect record.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors and not found or not protected (if expected to be).</exception>
		public void UpdateE( IDB4Record rec, bool bProtect )
		{
			short nRecLth;
			byte[] aKeyRec = rec.GetByteArray( out nRecLth );
			UpdateE( aKeyRec, nRecLth, bProtect );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="rec">Record to be updated.</param>
		/// <param name="bProtect">Bool, true: Protect record.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC UpdateR( IDB4Record rec, bool bProtect )
		{
			short nRecLth;
			byte[] aKeyRec = rec.GetByteArray( out nRecLth );
			return UpdateR( aKeyRec, nRecLth, bProtect );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="rec">Record to be updated.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Update( IDB4Record rec )
		{
			return Update( rec, false );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="rec">Record to be updated.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors and not found.</exception>
		public void UpdateE( IDB4Record rec )
		{
			UpdateE( rec, false );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="rec">Record to be updated.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC UpdateR( IDB4Record rec )
		{
			return UpdateR( rec, false );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="aKeyRec">Record array with Key and may be updated data.</param>
		/// <param name="nRecLth">Actual length of array. This length must match the length defined in the layout, 
		/// to make sure that the record is array is in a consistent state before trying to update.</param>
		/// <param name="bProtect">Bool, true: Record will be protected. Protection must be removed by calling 'Update' again 
		/// with 'bProtect=false' or 'Unprotect'.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks>'Protect=true' must be used if a following delete on the same record is intended. Protection
		/// must be removed by another call to 'Update' with Protect = false of by calling 'Unprotect'. An exception
		/// is thrown, if there is no change in the actual record.</remarks>
		public DB4RC Update( byte[] aKeyRec, int nRecLth, bool bProtect )
		{
			// If the record has not changed, this method throws instead of returning RecUpdated.
			// The UpdateR overloads return that code instead.
			DB4RC rc= UpdateHelper( aKeyRec, (uint) nRecLth, bProtect, false );

			if( rc == DB4RC.RecUpdated )
				throw BuildException( (short) DB4RETCODES.NOUPDATE );
			return rc;
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="aKeyRec">Record array with Key and may be updated data.</param>
		/// <param name="nRecLth">Actual length of array. This length must match the length defined in the layout, 
		/// to make sure that the record is array is in a consistent state before trying to update.</param>
		/// <param name="bProtect">Bool, true: Protect record.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors and not found or not protected (if expected to be).</exception>
		/// <remarks>'Protect=true' must be used if a following delete on the same record is intended. Protection
		/// must be removed by another call to 'Update' with Protect = false of by calling 'Unprotect'. An exception
		/// is thrown, if there is no change in the actual record.</remarks>
		public void UpdateE( byte[] aKeyRec, int nRecLth, bool bProtect )
		{
			DB4RC rc= UpdateHelper( aKeyRec, (uint) nRecLth, bProtect, true );

			if( rc == DB4RC.RecUpdated )
				throw BuildException( (short) DB4RETCODES.NOUPDATE );
			if( rc == DB4RC.NotFound )
				throw BuildException( (short) DB4RETCODES.NOTFOUND );
			if( rc != DB4RC.OK )
				throw new DB4Exception( m_rm.GetString( "GenericError" ) );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="aKeyRec">Record array with Key and may be updated data.</param>
		/// <param name="nRecLth">Actual length of array. This length must match the length defined in the layout, 
		/// to make sure that the record is array is in a consistent state before trying to update.</param>
		/// <param name="bProtect">Bool, true: Protect record.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks>'Protect=true' must be used if a following delete on the same record is intended. Protection
		/// must be removed by another call to 'Update' with Protect = false of by calling 'Unprotect'. 'DB4RC_RecUpdated'
		/// is returned, if there is no change in the actual record.</remarks>
		public DB4RC UpdateR( byte[] aKeyRec, int nRecLth, bool bProtect )
		{
			return UpdateHelper( aKeyRec, (uint) nRecLth, bProtect, true );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="aKeyRec">Record array with Key and may be updated data.</param>
		/// <param name="nRecLth">Actual length of array. This length must match the length defined in the layout, 
		/// to make sure that the record is array is in a consistent state before trying to update.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks>Updates with 'Protect = false'. An exception is thrown, if there is no change in the actual record.</remarks>
		public DB4RC Update( byte[] aKeyRec, int nRecLth )
		{
			DB4RC rc= UpdateHelper( aKeyRec, (uint) nRecLth, false, false );

			if( rc == DB4RC.RecUpdated )
				throw BuildException( (short) DB4RETCODES.NOUPDATE );
			return rc;
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="aKeyRec">Record array with Key and may be updated data.</param>
		/// <param name="nRecLth">Actual length of array. This length must match the length defined in the layout, 
		/// to make sure that the record is array is in a consistent state before trying to update.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors and not found or not protected (if expected to be).</exception>
		/// <remarks>Updates with 'Protect = false'. An exception is thrown, if there is no change in the actual record.</remarks>
		public void UpdateE( byte[] aKeyRec, int nRecLth )
		{
			DB4RC rc= UpdateHelper( aKeyRec, (uint) nRecLth, false, true );

			if( rc == DB4RC.RecUpdated )
				throw BuildException( (short) DB4RETCODES.NOUPDATE );
			if( rc == DB4RC.NotFound )
				throw BuildException( (short) DB4RETCODES.NOTFOUND );
			if( rc != DB4RC.OK )
				throw new DB4Exception( m_rm.GetString( "GenericError" ) );
		}

		/// <summary>
		/// Updates record with specified Key.
		/// </summary>
		/// <param name="aKeyRec">Record array with Key and may be updated data.</param>
		/// <param name="nRecLth">Actual length of array. This length must match the length defined in the layout, 
		/// to make sure that the record is array is in a consistent state before trying to update.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks>Updates with Protect = false. 'DB4_RecUpdated' is returned, if there is no change in the actual record. 
		/// No exceptions will be thrown for this condition.</remarks>
		public DB4RC UpdateR( byte[] aKeyRec, int nRecLth )
		{
			return UpdateHelper( aKeyRec, (uint) nRecLth, false, true );
		}

		/// <summary>
		/// Helper function for Update.
		/// </summary>
		private DB4RC UpdateHelper( byte[] aKeyRec, uint uRecLth, bool bProtect, bool bExcpOnly )
		{
			short nLogUserData;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}

			// Record-log user data goes to the engine at most once. The user-data interface is
			// used only while the log is active and the data has not yet been written. After that,
			// the plain update interface is used.
			if( m_bRecLogUserDataWritten || !m_bRecLogActive )
			{
				IDB4UpdateEx iupdateRec;
				iupdateRec= (IDB4UpdateEx) m_db4;
				iupdateRec.Update( aKeyRec, uRecLth, (byte)( bProtect ? 1 : 0 ), (byte)( m_bSuppressRecLog ? 1 : 0 ), (byte)( m_bNonUpdRange ? 1 : 0 ), out nLogUserData );
			}
			else
			{
				IDB4SetRecordLogUserDataUpdate isetrlud;
				isetrlud= (IDB4SetRecordLogUserDataUpdate) m_db4;
				// A null user-data buffer is passed as a zero-length array, so the length cast and
				// the call always get an array.
				byte[] aUserData= m_abRecLogUserData == null ? new byte[0] : m_abRecLogUserData;
				isetrlud.Update( aKeyRec, uRecLth, (byte)( bProtect ? 1 : 0 ), (byte)( m_bSuppressRecLog ? 1 : 0 ), (byte)( m_bNonUpdRange ? 1 : 0 ), (short) aUserData.Length, aUserData, out nLogUserData );
				// The written flag is set only when the engine reports 0. If the call fails, the
				// same user data is offered again on the next change.
				if( nLogUserData == 0 )
					m_bRecLogUserDataWritten= true;
			}

			// The engine's return code comes back through nLogUserData. Not-found and no-change
			// are turned into return codes here, and every other nonzero code becomes an
			// exception.
			if( nLogUserData == (short) DB4RETCODES.NOTFOUND )
				return DB4RC.NotFound;
			if( nLogUserData == (short) DB4RETCODES.NOUPDATE )
				return DB4RC.RecUpdated;
			if( nLogUserData != (short) DB4RETCODES.OK )
			{
				// Before an unexpected engine code is thrown, ChkCloseDB4 runs. The same order is
				// used in every helper in this class.
				ChkCloseDB4();
				throw BuildException( nLogUserData );
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array of arrays containing records.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <param name="nErrIndex">Index of the record returning a return code not equal to the default constructor value of DB4RC.
		/// Set to -1 of no record return code is not equal to the default constructor value of DB4RC.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		[System.CLSCompliant( false )]
		public DB4RC Update( byte[][] baRecs, out short nUpdated, out short nErrIndex )
		{
			return Update( baRecs, out nUpdated, out nErrIndex, false );
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array of arrays containing records.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <param name="nErrIndex">Index of the record returning a return code not equal to the default constructor value of DB4RC.
		/// Set to -1 of no record return code is not equal to the default constructor value of DB4RC.</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors and not found or not protected.</exception>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		private DB4RC Update( byte[][] baRecs, out short nUpdated, out short nErrIndex, bool bExcpOnly )
		{
			nUpdated = 0;
			nErrIndex = -1;
			int nRecsLth= 0;
			// Each record in the bulk buffer takes 5 bytes of header (a 1-byte flag and a 4-byte
			// length) plus its own bytes. For example, records of 10 and 12 bytes need
			// (5+10)+(5+12) = 32 bytes.
			foreach( byte[] aKeyRec in baRecs )
				nRecsLth+= sizeof( uint ) + sizeof( byte ) + aKeyRec.Length;

			// The total is 0 only for an empty array, because every entry adds at least 5.
			// Returning early here keeps the bulk call from pinning element 0 of an empty buffer,
			// which would throw.
			if( nRecsLth == 0 )
				return DB4RC.OK;

			byte[] aRecs= new byte[ nRecsLth ];
			Hashtable hashKeys= new Hashtable();


			MemoryStream ms= new MemoryStream( aRecs, true );
			BinaryWriter br= new BinaryWriter( ms );
			short nInd= 0;
			byte[] aKey;
			foreach( byte[] aKeyRec in baRecs )
			{
				// The key is the first m_nKeyLth bytes of each record, so every record must be at
				// least that long or Array.Copy throws.
				aKey= new byte[ m_nKeyLth ];
				Array.Copy( aKeyRec, 0, aKey, 0, aKey.Length );
				// A Hashtable with byte[] keys compares them by reference. Each record therefore
				// gets its own entry, even if two records share the same key bytes.
				hashKeys[ aKey ]= nInd;
				// The header order (flag byte, then length, then data) is the layout the bulk
				// buffer carries. BinaryWriter writes the uint length in little-endian order.
				br.Write( (byte) 0 );
				br.Write( (uint) aKeyRec.Length );
				br.Write( aKeyRec );
				nInd++;
			}

			long nErrOffset;
			DB4RC rc= Update( aRecs, out nUpdated, out nErrOffset, bExcpOnly );
			// The engine reports a byte offset into the packed buffer. This call maps it back to
			// an index in baRecs, using the same packing order as above.
			LookupErrOffset( nErrOffset, hashKeys, aRecs, out nErrIndex );
			return rc;
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array of arrays containing records.</param>
		/// <param name="nErrIndex">Index of the record returning a return code not equal to the default constructor value of DB4RC.
		/// Set to -1 of no record return code is not equal to the default constructor value of DB4RC.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		[System.CLSCompliant( false )]
		public DB4RC Update( byte[][] baRecs, out short nErrIndex )
		{
			short nUpdated;
			return Update( baRecs, out nUpdated, out nErrIndex );
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array of arrays containing records.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		[System.CLSCompliant( false )]
		public DB4RC Update( byte[][] baRecs )
		{
			short nUpdated;
			return Update( baRecs, out nUpdated );
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array of arrays containing records.</param>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		[System.CLSCompliant( false )]
		public void UpdateE( byte[][] baRecs )
		{
			short nUpdated, nErrIndex;
			Update( baRecs, out nUpdated, out nErrIndex, true );
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array containing records.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <param name="lErrOffset">Offset in byte array to record that caused an error, 
		/// set to -1 if no erroneous record can be localized. Remember that record might not be at byte array offset 0.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		public DB4RC Update( byte[] baRecs, out short nUpdated, out long lErrOffset )
		{
			return Update( baRecs, out nUpdated, out lErrOffset, false );
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array containing records.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <param name="lErrOffset">Offset in byte array to record that caused an error, 
		/// set to -1 if no erroneous record can be localized. Remember that record might not be at byte array offset 0.</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors and not found or not protected.</exception>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		private DB4RC Update( byte[] baRecs, out short nUpdated, out long lErrOffset, bool bExcpOnly )
		{
			nUpdated= 0;
			lErrOffset= -1;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}

			uint uErrOffset;
			short nLogUserData;
			if( m_bRecLogUserDataWritten || !m_bRecLogActive )
			{
				IDB4BulkUpdate ibulkupd;
				ibulkupd= (IDB4BulkUpdate) m_db4;
				unsafe
				{
					// Taking &baRecs[0] throws on an empty array. Callers of the byte[] overloads
					// must pass at least one record.
					fixed( byte* pBaData= &baRecs[ 0 ] )
					{
						ibulkupd.BulkUpdate( pBaData, (uint) baRecs.Length, (byte)( m_bChkVerBulk ? 1 : 0 ), (byte)( m_bSuppressRecLog ? 1 : 0 ), (byte)( m_bNonUpdRange ? 1 : 0 ), out nUpdated, out uErrOffset, out nLogUserData );
					}
				}
			}
			else
			{
				byte[] aUserData= m_abRecLogUserData == null ? new byte[0] : m_abRecLogUserData;
				IDB4SetRecordLogUserDataUpdate isetrlud;
				isetrlud= (IDB4SetRecordLogUserDataUpdate) m_db4;
				unsafe
				{
					fixed( byte* pBaData= &baRecs[ 0 ] )
					{
						isetrlud.BulkUpdate( pBaData, (uint) baRecs.Length, (byte)( m_bChkVerBulk ? 1 : 0 ), (byte)( m_bSuppressRecLog ? 1 : 0 ), (byte)( m_bNonUpdRange ? 1 : 0 ), out nUpdated, out uErrOffset, (short) aUserData.Length, aUserData, out nLogUserData );
					}
				}
				if( nLogUserData == 0 )
					m_bRecLogUserDataWritten= true;
			}

			// The engine uses uint.MaxValue as a sentinel meaning no record could be located. It
			// is reported to callers as -1.
			if( uErrOffset == uint.MaxValue )
				lErrOffset= -1;
			else
				lErrOffset= uErrOffset;

			DB4RETCODES dr= (DB4RETCODES) nLogUserData;

			// A version mismatch is reported as RecUpdated in return-code mode. In exception mode
			// it is thrown with the engine's code.
			if( dr == DB4RETCODES.WRONGVER )
			{
				if( !bExcpOnly )
					return DB4RC.RecUpdated;
				throw BuildException( nLogUserData );
			}
			if( dr == DB4RETCODES.RECNOTPROTECTED )
			{
				if( !bExcpOnly )
					return DB4RC.RecNotProtected;
				throw BuildException( nLogUserData );
			}
			if( dr == DB4RETCODES.NOTFOUND )
			{
				if( !bExcpOnly )
					return DB4RC.NotFound;
				throw BuildException( nLogUserData );
			}
			// Only the three codes handled above are passed back to the caller. Any other nonzero
			// code closes the handle and then throws.
			if( nLogUserData != (short) DB4RETCODES.OK )
			{
				ChkCloseDB4();
				throw BuildException( nLogUserData );
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array containing records.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		public DB4RC Update( byte[] baRecs, out short nUpdated )
		{
			long lErrOffset;
			return Update( baRecs, out nUpdated, out lErrOffset );
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array containing records.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		public DB4RC Update( byte[] baRecs )
		{
			short nUpdated;
			return Update( baRecs, out nUpdated );
		}

		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array containing records.</param>
		public void UpdateE( byte[] baRecs )
		{
			short nUpdated;
			long lErrOffset;
			Update( baRecs, out nUpdated, out lErrOffset, true );
		}


		/// <summary>
		/// Updates multiple records in a byte array.
		/// </summary>
		/// <param name="baRecs">Array containing records.</param>
		/// <param name="lErrOffset">Offset in byte array to record that caused an error, 
		/// set to -1 if no erroneous record can be localized. Remember that record might not be at byte array offset 0.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		public DB4RC Update( byte[] baRecs, out long lErrOffset )
		{
			short nUpdated;
			return Update( baRecs, out nUpdated, out lErrOffset );
		}

		/// <summary>
		/// Updates multiple records.
		/// </summary>
		/// <param name="raRecs">Array of records to be updated.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <param name="nErrIndex">Index of the record returning a return code not equal to the default constructor value of DB4RC.
		/// Set to -1 of no record return code is not equal to the default constructor value of DB4RC.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		public DB4RC Update( IDB4Record[] raRecs, out short nUpdated, out short nErrIndex )
		{
			return Update( raRecs, out nUpdated, out nErrIndex, false );
		}

		/// <summary>
		/// Updates multiple records.
		/// </summary>
		/// <param name="raRecs">Array of records to be updated.</param>
		/// <param name="nUpdated">Number of records updated.</param>
		/// <param name="nErrIndex">Index of the record returning a return code not equal to the default constructor value of DB4RC.
		/// Set to -1 of no record return code is not equal to the default constructor value of DB4RC.</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors and not found or not protected.</exception>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		private DB4RC Update( IDB4Record[] raRecs, out short nUpdated, out short nErrIndex, bool bExcpOnly )
		{
			nUpdated = 0;
			nErrIndex = -1;
			// An empty record array returns OK without calling the engine, and nErrIndex stays -1.
			if( raRecs.Length == 0 )
				return DB4RC.OK;

			byte[][] baRecs= new byte[ raRecs.Length ][];
			int i= 0;
			short nRecLth;
			byte[] aKeyRec;
			foreach( IDB4Record rec in raRecs )
			{
				aKeyRec= rec.GetByteArray( out nRecLth );
				// Only the first nRecLth bytes are copied. Each packed record therefore has its
				// reported length, not the length of whatever buffer GetByteArray returned.
				baRecs[ i ]= new byte[ nRecLth ];
				Array.Copy( aKeyRec, 0, baRecs[ i ], 0, nRecLth );
				i++;
			}

			return Update( baRecs, out nUpdated, out nErrIndex, bExcpOnly );
		}

		/// <summary>
		/// Updates multiple records.
		/// </summary>
		/// <param name="raRecs">Array of records to be updated.</param>
		/// <param name="nErrIndex">Index of the record returning a return code not equal to the default constructor value of DB4RC.
		/// Set to -1 of no record return code is not equal to the default constructor value of DB4RC.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		public DB4RC Update( IDB4Record[] raRecs, out short nErrIndex )
		{
			short nUpdated;
			return Update( raRecs, out nUpdated, out nErrIndex );
		}

		/// <summary>
		/// Updates multiple records.
		/// </summary>
		/// <param name="raRecs">Array of records to be updated.</param>
		/// <returns>The default constructor value of DB4RC or the return code associated with the erroneous record.</returns>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		public DB4RC Update( IDB4Record[] raRecs )
		{
			short nUpdated;
			return Update( raRecs, out nUpdated );
		}

		/// <summary>
		/// Updates multiple records.
		/// </summary>
		/// <param name="raRecs">Array of records to be updated.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors and not found or not protected.</exception>
		/// <remarks>The first record returning a return code not equal to the default constructor value of DB4RC 
		/// will cause the function be ended.
		/// </remarks>
		public void UpdateE( IDB4Record[] raRecs )
		{
			short nErrInd, nUpdated;
			Update( raRecs, out nUpdated, out nErrInd, true );
		}

		/// <summary>
		/// Delete one record.
		/// </summary>
		/// <param name="aKey"> Array with long enough with Key filled. Only length of Key is read.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks> Deleted or relocated to unused space records are not physically removed from the database file.</remarks>
		public DB4RC Delete( byte[] aKey )
		{
			return Delete( aKey, false );
		}

		/// <summary>
		/// Delete one record.
		/// </summary>
		/// <param name="aKey"> Array with long enough with Key filled. Only length of Key is read.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors, not found or not/allways protected.</exception>
		/// <remarks> Deleted or relocated to unused space records are not physically removed from the database file.</remarks>
		public void DeleteE( byte[] aKey )
		{
			Delete( aKey, true );
		}

		/// <summary>
		/// Helper function for Delete.
		/// </summary>
		private DB4RC Delete( byte[] aKey, bool bExcpOnly )
		{
			short nLogUserData;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}
			// Delete requires the key array to be exactly the key length. The Read overload that
			// fills a caller buffer accepts a longer key array.
			if( m_nKeyLth != aKey.Length )
				throw new DB4Exception( m_rm.GetString( "KeyArrayLthErr" ) );

			// The user-data path takes priority over the version-checked delete, and it passes
			// m_bChkVerDelete along as a flag. Changing the order of these branches would change
			// which interface performs the delete.
			if( ! m_bRecLogUserDataWritten && m_bRecLogActive )
			{
				byte[] aUserData= m_abRecLogUserData == null ? new byte[0] : m_abRecLogUserData;
				IDB4SetRecordLogUserDataUpdate isetrlud;
				isetrlud= (IDB4SetRecordLogUserDataUpdate) m_db4;
				isetrlud.Delete( (uint) m_nKeyLth, aKey, (byte)( m_bSuppressRecLog ? 1 : 0 ), (byte)( m_bNonUpdRange ? 1 : 0 ), (byte)( m_bChkVerDelete ? 1 : 0 ), (short) aUserData.Length, aUserData, out nLogUserData );
				if( nLogUserData == 0 )
					m_bRecLogUserDataWritten= true;
			}
			else if( m_bChkVerDelete )
			{
				IDB4ChkVerDelete ichkverdel;
				ichkverdel= (IDB4ChkVerDelete) m_db4;
				ichkverdel.ChkVerDelete( (uint) m_nKeyLth, aKey, (byte)( m_bSuppressRecLog ? 1 : 0 ), (byte)( m_bNonUpdRange ? 1 : 0 ), out nLogUserData );
			}
			else
			{
				IDB4UpdateEx iupdate;
				iupdate= (IDB4UpdateEx) m_db4;
				iupdate.Delete( (uint) m_nKeyLth, aKey, (byte)( m_bSuppressRecLog ? 1 : 0 ), (byte)( m_bNonUpdRange ? 1 : 0 ), out nLogUserData );
			}

			// Not-found is the only code returned without closing the handle. In exception mode it
			// is still thrown.
			if( nLogUserData == (short) DB4RETCODES.NOTFOUND )
			{
				if( !bExcpOnly )
					return DB4RC.NotFound;
				throw BuildException( nLogUserData );
			}
			if( nLogUserData != (short) DB4RETCODES.OK )
			{
				ChkCloseDB4();
				throw BuildException( nLogUserData );
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// Delete one record.
		/// </summary>
		/// <param name="rec"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/>.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Delete( IDB4Record rec )
		{
			return Delete( rec.RetrieveKey() );
		}

		/// <summary>
		/// Delete one record.
		/// </summary>
		/// <param name="rec"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/>.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking, IO errors, not found or not/allways protected.</exception>
		public void DeleteE( IDB4Record rec )
		{
			DeleteE( rec.RetrieveKey() );
		}

		/// <summary>
		/// Delete all records in given range.
		/// </summary>
		/// <param name="key1"> Lower limit of range. Only Key Length is used.
		/// Calling with key of length 0 will erase entire file.</param>
		/// <param name="key2"> Upper limit of range. Only Key Length is used.</param>
		/// <param name="nRecsDeleted">Number of records deleted in range given by (key1,key2). Lower limit is included, upper limit in not.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks> Keys are internally converted to 64-bit integers, but should behave as for byte comparisons.
		///           Deleted or relocated to unused space records are not physically removed from the database file.</remarks>
		public DB4RC RangeDelete( byte[] key1, byte[] key2, out int nRecsDeleted )
		{
			return RangeDelete( key1, key2, out nRecsDeleted, false );
		}

		/// <summary>
		/// Delete all records in given range.
		/// </summary>
		/// <param name="key1"> Lower limit of range. Only Key Length is used.
		/// Calling with key of length 0 will erase entire file.</param>
		/// <param name="key2"> Upper limit of range. Only Key Length is used.</param>
		/// <param name="nRecsDeleted">Number of records deleted in range given by (key1,key2). Lower limit is included, upper limit in not.</param>
		/// <returns>'true' if no records were deleted.</returns>
		/// <remarks> Keys are internally converted to 64-bit integers, but should behave as for byte comparisons.
		///           Deleted or relocated to unused space records are not physically removed from the database file.</remarks>
		public bool RangeDeleteB( byte[] key1, byte[] key2, out int nRecsDeleted )
		{
			if( RangeDelete( key1, key2, out nRecsDeleted, true ) != DB4RC.NoRecsDeleted )
				return false;
			return true;
		}

		/// <summary>
		/// Helper function for RangeDelete.
		/// </summary>
		private DB4RC RangeDelete( byte[] key1, byte[] key2, out int nRecsDeleted, bool bExcpOnly )
		{
			nRecsDeleted = 0;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}
			// Both range limits must be exactly the key length.
			if( m_nKeyLth != key1.Length || m_nKeyLth != key2.Length )
				throw new DB4Exception( m_rm.GetString( "KeyArrayLthErr" ) );

			uint uRecsDeleted;
			short nLogUserData;
			if( m_bRecLogUserDataWritten || !m_bRecLogActive )
			{
				IDB4RangeDelete imultdelete;
				imultdelete= (IDB4RangeDelete) m_db4;
				imultdelete.RangeDelete( (uint) m_nKeyLth, key1, key2, (byte)( m_bSuppressRecLog ? 1 : 0 ), out uRecsDeleted, out nLogUserData );
			}
			else
			{
				byte[] aUserData= m_abRecLogUserData == null ? new byte[0] : m_abRecLogUserData;
				IDB4SetRecordLogUserDataUpdate isetrlud;
				isetrlud= (IDB4SetRecordLogUserDataUpdate) m_db4;
				isetrlud.RangeDelete( (uint) m_nKeyLth, key1, key2, (byte)( m_bSuppressRecLog ? 1 : 0 ), out uRecsDeleted, (short) aUserData.Length, aUserData, out nLogUserData );
				if( nLogUserData == 0 )
					m_bRecLogUserDataWritten= true;
			}
			// The engine's unsigned count is cast to int. A count above int.MaxValue would come
			// out negative.
			nRecsDeleted = (int) uRecsDeleted;

			// An empty range is reported as NoRecsDeleted even in exception mode. RangeDeleteE
			// turns that code into its own exception.
			if( nLogUserData == (short) DB4RETCODES.NOTFOUND )
				return DB4RC.NoRecsDeleted;
			if( nLogUserData != (short) DB4RETCODES.OK )
			{
				ChkCloseDB4();
				throw BuildException( nLogUserData );
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// Delete all records between the given records.
		/// </summary>
		/// <param name="rec1"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/> for key1.</param>
		/// <param name="rec2"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/> for key2.</param>
		/// <param name="nRecsDeleted">Number of records deleted in range given by (key1,key2). Records are included.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks> Keys are internally converted to 64-bit integers, but should behave as for byte comparisons.
		///           Deleted or relocated to unused space records are not physically removed from the database file.</remarks>			  
		public DB4RC RangeDelete( IDB4Record rec1, IDB4Record rec2, out int nRecsDeleted )
		{
			return RangeDelete( rec1.RetrieveKey(), rec2.RetrieveKey(), out nRecsDeleted );
		}
		
		/// <summary>
		/// Delete all records between the given records.
		/// </summary>
		/// <param name="rec1"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/> for key1.</param>
		/// <param name="rec2"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/> for key2.</param>
		/// <param name="nRecsDeleted">Number of records deleted in range given by (key1,key2). Records are included.</param>
		/// <returns>'true' if no records were deleted.</returns>
		/// <remarks> Keys are internally converted to 64-bit integers, but should behave as for byte comparisons.
		///           Deleted or relocated to unused space records are not physically removed from the database file.</remarks>			  
		public bool RangeDeleteB( IDB4Record rec1, IDB4Record rec2, out int nRecsDeleted )
		{
			return RangeDeleteB( rec1.RetrieveKey(), rec2.RetrieveKey(), out nRecsDeleted );
		}

		/// <summary>
		/// Delete all records in given range.
		/// </summary>
		/// <param name="key1"> Lower limit of range. Only Key Length is used.
		/// Calling with key of length 0 will erase entire file.</param>
		/// <param name="key2"> Upper limit of range. Only Key Length is used.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks> Keys are internally converted to 64-bit integers, but should behave as for byte comparisons.
		///           Deleted or relocated to unused space records are not physically removed from the database file.</remarks>																				   
		public DB4RC RangeDelete( byte[] key1, byte[] key2 )
		{
			int nRecsDeleted;
			return RangeDelete( key1, key2, out nRecsDeleted );
		}

		/// <summary>
		/// Delete all records in given range.
		/// </summary>
		/// <param name="key1"> Lower limit of range. Only Key Length is used.
		/// Calling with key of length 0 will erase entire file.</param>
		/// <param name="key2"> Upper limit of range. Only Key Length is used.</param>
		/// <exception cref="DB4Exception">Thrown if the returns code is DB4RC.NoRecsDeleted.</exception>
		/// <remarks> Keys are internally converted to 64-bit integers, but should behave as for byte comparisons.
		///           Deleted or relocated to unused space records are not physically removed from the database file.</remarks>
		public void RangeDeleteE( byte[] key1, byte[] key2 )
		{
			int nRecsDeleted;
			// The helper never throws for an empty range, so this check is the only place where
			// one raises an exception.
			if( RangeDelete( key1, key2, out nRecsDeleted, true ) == DB4RC.NoRecsDeleted )
				throw new DB4Exception( m_rm.GetString( "NoRecsDeleted" ) );
		}

		/// <summary>
		/// Delete all records between the given records.
		/// </summary>
		/// <param name="rec1"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/> for key1.</param>
		/// <param name="rec2"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/> for key2.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <remarks> Keys are internally converted to 64-bit integers, but should behave as for byte comparisons.
		///           Deleted or relocated to unused space records are not physically removed from the database file.</remarks>																				   
		public DB4RC RangeDelete( IDB4Record rec1, IDB4Record rec2 )
		{
			int nRecsDeleted;
			return RangeDelete( rec1.RetrieveKey(), rec2.RetrieveKey(), out nRecsDeleted );
		}

		/// <summary>
		/// Delete all records between the given records.
		/// </summary>
		/// <param name="rec1"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/> for key1.</param>
		/// <param name="rec2"> Key is obtained by calling <see cref="IDB4Record.RetrieveKey"/> for key2.</param>
		/// <exception cref="DB4Exception">Thrown if the returns code is DB4RC.NoRecsDeleted.</exception>
		/// <remarks> Keys are internally converted to 64-bit integers, but should behave as for byte comparisons.
		///           Deleted or relocated to unused space records are not physically removed from the database file.</remarks>
		public void RangeDeleteE( IDB4Record rec1, IDB4Record rec2 )
		{
			RangeDeleteE( rec1.RetrieveKey(), rec2.RetrieveKey() );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="nMaxLth"> Maximum length of one record.</param>
		/// <param name="aRecord"> Record if record exists, null otherwise.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( byte[] aKey, int nMaxLth, out byte[] aRecord, out int nRecLth )
		{
			return Read( aKey, nMaxLth, out aRecord, out nRecLth, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="nMaxLth"> Maximum length of one record.</param>
		/// <param name="aRecord"> Record if record exists, null otherwise.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( byte[] aKey, int nMaxLth, out byte[] aRecord, out int nRecLth )
		{
			return ReadB( aKey, nMaxLth, out aRecord, out nRecLth, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least key filled with key.</param>
		/// <param name="nMaxLth"> Maximum length of one record.</param>
		/// <param name="aRecord"> Record if record exists, null otherwise.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until <see cref="IDB4Record.Unprotect"/> is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( byte[] aKey, int nMaxLth, out byte[] aRecord, out int nRecLth, bool bProtect )
		{
			return Read( aKey, nMaxLth, out aRecord, out nRecLth, bProtect, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least key filled with key.</param>
		/// <param name="nMaxLth"> Maximum length of one record.</param>
		/// <param name="aRecord"> Record if record exists, null otherwise.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="bProtect"> If protect is true, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( byte[] aKey, int nMaxLth, out byte[] aRecord, out int nRecLth, bool bProtect )
		{
			if( Read( aKey, nMaxLth, out aRecord, out nRecLth, bProtect, true ) != DB4RC.NotFound )
				return false;
			return true;
		}

		/// <summary>
		/// Helper function for Read.
		/// </summary>
		/// <param name="aKey"> Array with at least key filled with key.</param>
		/// <param name="nMaxLth"> Maximum length of one record.</param>
		/// <param name="aRecord"> Record if record exists, null otherwise.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="bProtect"> If protect is true, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking and IO errors.</exception>
		private unsafe DB4RC Read( byte[] aKey, int nMaxLth, out byte[] aRecord, out int nRecLth, bool bProtect, bool bExcpOnly )
		{
			aRecord = null;
			nRecLth = 0;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}
			if( m_nKeyLth != aKey.Length )
				throw new DB4Exception( m_rm.GetString( "KeyArrayLthErr" ) );

			// nMaxLth must be at least 1, because pinning element 0 of a zero-length buffer
			// throws.
			byte[] aRead= new byte[ nMaxLth ];
			short nReturnCode;
			
			fixed( byte* pBaRead= &aRead[0] )
			{
				uint uRead;
				m_db4.Read( (uint) aKey.Length, aKey, pBaRead, out uRead, (uint) nMaxLth, bProtect ? (byte) 1 : (byte) 0, out nReturnCode );
				nRecLth= (int) uRead;
			}

			// Any code other than OK or NOTFOUND closes the handle and throws before the not-found
			// check runs.
			if( nReturnCode != (short) DB4RETCODES.NOTFOUND &&  nReturnCode != (short) DB4RETCODES.OK )
			{
				ChkCloseDB4();
				throw BuildException( nReturnCode );
			}

			if( nReturnCode == (short) DB4RETCODES.NOTFOUND )
				return DB4RC.NotFound;

			// The whole nMaxLth buffer is returned. Only the first nRecLth bytes hold record data.
			aRecord= aRead;
			return DB4RC.OK;
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least as many bytes as specified by KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		public DB4RC Read( byte[] aKey, byte[] aRecord, out int nRecLth )
		{
			return Read( aKey, aRecord, out nRecLth, 0, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least as many bytes as specified by KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		public bool ReadB( byte[] aKey, byte[] aRecord, out int nRecLth )
		{
			return ReadB( aKey, aRecord, out nRecLth, 0, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( byte[] aKey, byte[] aRecord, out int nRecLth, int nOffset )
		{
			return Read( aKey, aRecord, out nRecLth, nOffset, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( byte[] aKey, byte[] aRecord, out int nRecLth, int nOffset )
		{
			return ReadB( aKey, aRecord, out nRecLth, nOffset, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least as many bytes as specified by KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( byte[] aKey, byte[] aRecord, out int nRecLth, bool bProtect )
		{
			return Read( aKey, aRecord, out nRecLth, 0, bProtect );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least as many bytes as specified by KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( byte[] aKey, byte[] aRecord, out int nRecLth, bool bProtect )
		{
			return ReadB( aKey, aRecord, out nRecLth, 0, bProtect );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( byte[] aKey, byte[] aRecord, out int nRecLth, int nOffset, bool bProtect )
		{
			return Read( aKey, aRecord, out nRecLth, nOffset, bProtect, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( byte[] aKey, byte[] aRecord, out int nRecLth, int nOffset, bool bProtect )
		{
			if( Read( aKey, aRecord, out nRecLth, nOffset, bProtect, true ) != DB4RC.NotFound )
				return false;
			return true;
		}

		/// <summary>
		/// Helper function for Read.
		/// </summary>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="aRecord"> Array to fill with record. Length of array indicates MaxLength of record
		/// to fill in. Length should be no less than record length specified in the layout.</param>
		/// <param name="nRecLth"> Byte count of read record. Bytes located at higher indices are unchanged.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking and IO errors.</exception>
		private unsafe DB4RC Read( byte[] aKey, byte[] aRecord, out int nRecLth, int nOffset, bool bProtect, bool bExcpOnly )
		{
			nRecLth = 0;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}
			// The key array may be longer than the key length here. Only the first m_nKeyLth bytes
			// are passed to the engine.
			if( m_nKeyLth > aKey.Length )
				throw new DB4Exception( m_rm.GetString( "KeyArrayLthErr" ) );

			// In case we are reading in place, we need to take a copy of the key.
			byte[] aKey2= aKey;
			// When the record buffer is the key buffer and the write starts below the key's end,
			// the engine would overwrite the key while reading. For example, with an 8-byte key
			// and nOffset 0 the copy is needed; with nOffset 8 or more it is not.
			if( aKey == aRecord && nOffset < m_nKeyLth )
			{
				aKey2= new byte[ m_nKeyLth ];
				Array.Copy( aKey, 0, aKey2, 0, m_nKeyLth );
			}

			short nReturnCode;
			fixed( byte* pBaRead= &aRecord[0] )
			{
				// The record is written starting at nOffset, and the room given to the engine is
				// whatever remains after that point. nOffset must lie inside aRecord.
				byte* ptrBaRead= pBaRead + nOffset;
				uint uRead;
				m_db4.Read( (uint) m_nKeyLth, aKey2, ptrBaRead, out uRead, (uint) (aRecord.Length - nOffset), bProtect ? (byte) 1 : (byte) 0, out nReturnCode );
				nRecLth= (int) uRead;
			}

			if( nReturnCode != (short) DB4RETCODES.NOTFOUND && nReturnCode != (short) DB4RETCODES.OK )
			{
				ChkCloseDB4();
				throw BuildException( nReturnCode );
			}
			if( nReturnCode == (short) DB4RETCODES.NOTFOUND )
				return DB4RC.NotFound;
			return DB4RC.OK;
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="recObj"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( IDB4Record recObj, byte[] aKey, bool bProtect )
		{
			int nRecLth;
			// The record's own WorkBuffer is filled in place. It is handed to SetByteArrayNxt only
			// on OK, so nothing is applied when the record is not found.
			byte[] aRecord= recObj.WorkBuffer;
			
			DB4RC rc= Read( aKey, aRecord, out nRecLth, 0, bProtect );
			if( rc == DB4RC.OK )
				recObj.SetByteArrayNxt( aRecord, (short) nRecLth );
			return rc;
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="recObj"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="aKey"> Array with at least KeyLth filled with Key.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( IDB4Record recObj, byte[] aKey, bool bProtect )
		{
			int nRecLth;
			byte[] aRecord= recObj.WorkBuffer;
			
			bool bRead= ReadB( aKey, aRecord, out nRecLth, 0, bProtect );
			if( ! bRead )
				recObj.SetByteArrayNxt( aRecord, (short) nRecLth );
			return bRead;
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="recObj"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="aKey"> Array with at least as many bytes as there is space for key as specified by 'SetRecordLayout'.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( IDB4Record recObj, byte[] aKey )
		{
			return Read( recObj, aKey, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="recObj"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="aKey"> Array with at least as many bytes as there is space for key as specified by 'SetRecordLayout'.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( IDB4Record recObj, byte[] aKey )
		{
			return ReadB( recObj, aKey, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="recObj"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( IDB4Record recObj, bool bProtect )
		{
			byte[] aKey= recObj.RetrieveKey();
			return Read( recObj, aKey, bProtect );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="recObj"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( IDB4Record recObj, bool bProtect )
		{
			byte[] aKey= recObj.RetrieveKey();
			return ReadB( recObj, aKey, bProtect );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="recObj"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( IDB4Record recObj )
		{
			return Read( recObj, false );
		}

		/// <summary>
		/// Read one record protected or not.
		/// </summary>
		/// <param name="recObj"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <returns>'true' if record was not found.</returns>
		public bool ReadB( IDB4Record recObj )
		{
			return ReadB( recObj, false );
		}

		/// <summary>
		/// Read multiple records at one time.
		/// </summary>
		/// <param name="baaKeys">Array of arrays: Keys of records to be read.</param>
		/// <param name="nMaxLth"> Maximum length of one record. Each call to Single_Read is much slower and might give lock screens.</param>
		/// <param name="aMultResult">Result of multiple read: Array of record-key,return-code pairs. One for each key given: (return-code,record).</param>
		/// <returns><see cref="DB4RC.OK"/></returns>
		[System.CLSCompliant( false )]
		public DB4RC Read( byte[][] baaKeys, int nMaxLth, out DB4MultReadResult[] aMultResult )
		{
			return Read( baaKeys, nMaxLth, out aMultResult, false );
		}

		/// <summary>
		/// Read multiple records at one time.
		/// </summary>
		/// <param name="baaKeys">Array of arrays: Keys of records to be read.</param>
		/// <param name="nMaxLth"> Maximum length of one record. Each call to Single_Read is much slower and might give lock screens.</param>
		/// <param name="aMultResult">Result of multiple read: Array of record-key,return-code pairs. One for each key given: (return-code,record).</param>
		[System.CLSCompliant( false )]
		public void ReadE( byte[][] baaKeys, int nMaxLth, out DB4MultReadResult[] aMultResult )
		{
			Read( baaKeys, nMaxLth, out aMultResult, true );
		}

		/// <summary>
		/// Helper function for Read.
		/// </summary>
		/// <param name="baaKeys">Array of arrays: Keys of records to be read.</param>
		/// <param name="nMaxLth"> Maximum length of one record. Each call to Single_Read is much slower and might give lock screens.</param>
		/// <param name="aMultResult">Result of multiple read: Array of record-key,return-code pairs. One for each key given: (return-code,record).</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking and IO errors.</exception>
		private unsafe DB4RC Read( byte[][] baaKeys, int nMaxLth, out DB4MultReadResult[] aMultResult, bool bExcpOnly )
		{
			aMultResult = null;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}

			// The first pass checks every key length before any record is read, so a bad key
			// throws before any engine call is made.
			int i= 0;
			foreach( byte[] baKey in baaKeys ) 
			{
				i++;
				if( m_nKeyLth != baKey.Length )
					throw new DB4Exception( m_rm.GetString( "KeyArrayLthErr" ) );
			}

			aMultResult = new DB4MultReadResult[i];
			uint uRecLth;
			// One scratch buffer is reused for all keys. Each hit is copied into its own array of
			// exactly uRecLth bytes, so later reads do not overwrite earlier results.
			byte[] aRead= new byte[ nMaxLth ];
			
			i= 0;
			short nReturnCode; 
			foreach( byte[] baKey in baaKeys )
			{
				fixed( byte* pBaRead= &aRead[0] )
				{
					// Batch reads always pass 0 for protect, so no record is protected.
					m_db4.Read( (uint) m_nKeyLth, baKey, pBaRead, out uRecLth, (uint) nMaxLth, 0, out nReturnCode );
					aMultResult[ i ]= new DB4MultReadResult();
					// Per-key engine codes are stored as they come and never throw. The method
					// itself returns OK unless the handle is not open.
					aMultResult[ i ].rc=  (DB4RC) nReturnCode;
					aMultResult[ i ].baKeyRecord= null;
					if( nReturnCode == (short) DB4RC.OK )
					{
						aMultResult[ i ].baKeyRecord= new byte[ uRecLth ];
						Array.Copy( aRead, 0, aMultResult[ i ].baKeyRecord, 0, (int) uRecLth );
					}
				}
				i++;
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// Read multiple records at one time, protected or not, see DB4_ReadAddrs.
		/// </summary>
		/// <param name="aRecs">Array of DB4Records: Keys of records to be read and updated records. Array MUST contain DB4_Skip records, 
		/// but SHOULD NOT contain 'null'.</param>
		/// <param name="aMultResult">Result of multiple read: Array of record-key,return-code pairs. One for each key given: (return-code,record).</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Read( IDB4Record[] aRecs, out DB4MultIDB4RecordReadResult[] aMultResult )
		{
			return Read( aRecs, out aMultResult, false );
		}

		/// <summary>
		/// Read multiple records at one time, protected or not, see DB4_ReadAddrs.
		/// </summary>
		/// <param name="aRecs">Array of DB4Records: Keys of records to be read and updated records. Array MUST contain DB4_Skip records,
		/// but SHOULD NOT contain 'null'.</param>
		/// <param name="aMultResult">Result of multiple read: Array of record-key,return-code pairs. One for each key given: (return-code,record).</param>
		public void ReadE( IDB4Record[] aRecs, out DB4MultIDB4RecordReadResult[] aMultResult )
		{
			Read( aRecs, out aMultResult, true );
		}

		/// <summary>
		/// Helper function for Read.
		/// </summary>
		/// <param name="aRecs">Array of DB4Records: Keys of records to be read and updated records. Array MUST contain DB4_Skip records, 
		/// but SHOULD NOT contain 'null'.</param>
		/// <param name="aMultResult">Result of multiple read: Array of record-key,return-code pairs. One for each key given: (return-code,record).</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking and IO errors.</exception>
		private unsafe DB4RC Read( IDB4Record[] aRecs, out DB4MultIDB4RecordReadResult[] aMultResult, bool bExcpOnly )
		{
			aMultResult = null;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}

			aMultResult = new DB4MultIDB4RecordReadResult[aRecs.Length];
			int nIndex= 0;
			byte[] aRead;
			short nReturnCode;
			uint uRecLth, nRecSize;
			foreach( IDB4Record rec in aRecs ) 
			{
				// Each record's read buffer is sized from its own layout length plus its
				// ExtraBytes.
				nRecSize= (uint) ( RecordLth( rec.RecordFieldArray ) + rec.ExtraBytes );
				aRead= new byte[ nRecSize ];
				fixed( byte* pBaRead= &aRead[0] )
				{
					m_db4.Read( (uint) rec.KeyLth, rec.RetrieveKey(), pBaRead, out uRecLth, nRecSize, 0, out nReturnCode );
					aMultResult[ nIndex ]= new DB4MultIDB4RecordReadResult();
					aMultResult[ nIndex ].rc= (DB4RC) nReturnCode;
					aMultResult[ nIndex ].baKey= rec.RetrieveKey();
					aMultResult[ nIndex ].rec= null;
					if( nReturnCode == (short) DB4RETCODES.OK )
					{
						// The record type needs a public parameterless constructor, because a
						// fresh instance is created for every hit.
						aMultResult[ nIndex ].rec= (IDB4Record) Activator.CreateInstance( rec.GetType() );
						aMultResult[ nIndex ].rec.SetByteArray( aRead, (short) uRecLth );
					}
				}
				nIndex++;
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="rec"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Next( IDB4Record rec, bool bProtect )
		{
			int nRecLth;
			byte[] aRecord = rec.WorkBuffer;
			DB4RC rc= Next( aRecord, out nRecLth, 0, bProtect );
			// A longer record of another type (the next type's first row) is a wrong type. Even in
			// this return-code overload, one of its own type that does not fit the WorkBuffer is
			// thrown as an exception.
			if( rc == DB4RC.RecTooLong && ! rec.IsCorrectType( aRecord ) )
				return DB4RC.WrongRecType;
			if( rc == DB4RC.RecTooLong )
				throw BuildException( (short) DB4RETCODES.REC_TOO_BIG );
			if( rc == DB4RC.OK )
			{
				// A type mismatch returns WrongRecType without calling ChkCloseDB4.
				if( ! rec.IsCorrectType( aRecord ) )
					return DB4RC.WrongRecType;
				rec.SetByteArrayNxt( aRecord, (short) nRecLth );
				return DB4RC.OK;
			}
			// Every other code, including EndOfRecords, goes through ChkCloseDB4 before it is
			// returned.
			ChkCloseDB4();
			return( rc );
		}

		/// <summary>
		/// Read next record.
		/// </summary> 
		/// <param name="rec"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Next( IDB4Record rec )
		{
			return Next( rec, false );
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="aRecs"> Array of records, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="strType"> Identifies record type read, i.e 'recObj.RecordType'.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Next( IDB4Record[] aRecs, out string strType, bool bProtect )
		{
			strType= null;
			if( aRecs.Length < 1 )
				throw new DB4Exception( m_rm.GetString( "NoDB4RecInArray" ) );
			// The read buffer is sized for the largest layout in aRecs, so any one of those types
			// can be received.
			int nMaxRecLth= 0;
			foreach( IDB4Record rec in aRecs )
			{
				int nSizeLth= RecordLth( rec.RecordFieldArray ) + rec.ExtraBytes;
				if( nSizeLth > nMaxRecLth )
					nMaxRecLth= nSizeLth;
			}

			byte[] aRecord;
			int nRecLth;
			DB4RC rc= Next( nMaxRecLth, out aRecord, out nRecLth, bProtect );

			if( rc == DB4RC.OK )
			{
				// The first record whose IsCorrectType accepts the data wins, so the order of
				// aRecs matters when the type checks overlap.
				foreach( IDB4Record rec in aRecs )
					if( rec.IsCorrectType( aRecord ) )
					{
						rec.SetByteArray( aRecord, (short) nRecLth );
						strType= string.Copy( rec.RecordType );
						return DB4RC.OK;
					}
				return DB4RC.WrongRecType;
			}
			// A record too long for even the largest layout is reported as WrongRecType.
			if( rc == DB4RC.RecTooLong )
				return DB4RC.WrongRecType;

			ChkCloseDB4();
			return rc;
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="aRecs"> Array of records, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="strType"> Identifies record type read, i.e 'recObj.RecordType'.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Next( IDB4Record[] aRecs, out string strType )
		{
			return Next( aRecs, out strType, false );
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="nMaxLth"> Maximum length of record to read.</param>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="nRecLth"> Actual length record read.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Next( int nMaxLth, out byte[] aRecord, out int nRecLth, bool bProtect )
		{
			uint uRecLth;
			DB4RC returnValue= NextHelper( nMaxLth, out aRecord, out uRecLth, bProtect, false );
			nRecLth= (int) uRecLth;
			return returnValue;
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="nMaxLth"> Maximum length of record to read.</param>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="nRecLth"> Actual length record read.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns>'true' if the end of the records was reached.</returns>
		public bool NextB( int nMaxLth, out byte[] aRecord, out int nRecLth, bool bProtect )
		{
			uint uRecLth;
			DB4RC returnValue= NextHelper( nMaxLth, out aRecord, out uRecLth, bProtect, true );

			nRecLth= (int) uRecLth;
			if( returnValue != DB4RC.EndOfRecords )
				return false;
			return true;
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="nMaxLth"> Maximum length of record to read.</param>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="nRecLth"> Actual length record read.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Next( int nMaxLth, out byte[] aRecord, out int nRecLth )
		{
			uint uRecLth;
			DB4RC returnValue= NextHelper( nMaxLth, out aRecord, out uRecLth, false, false );
			nRecLth = (int) uRecLth;
			return returnValue;
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="nMaxLth"> Maximum length of record to read.</param>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="nRecLth"> Actual length record read.</param>
		/// <returns>'true' if the end of the records was reached.</returns>
		public bool NextB( int nMaxLth, out byte[] aRecord, out int nRecLth )
		{
			return NextB( nMaxLth, out aRecord, out nRecLth, false );
		}

		/// <summary>
		/// Helper function for Next.
		/// </summary>
		/// <param name="nMaxLth"> Maximum length of record to read.</param>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="uRecLth"> Actual length record read.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking and IO errors.</exception>
		private unsafe DB4RC NextHelper( int nMaxLth, out byte[] aRecord, out uint uRecLth, bool bProtect, bool bExcpOnly )
		{
			aRecord = null;
			uRecLth = 0;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}

			short nReturnCode;
			byte[] aRead= new byte[ nMaxLth ];
			
			fixed( byte* pBaRead= &aRead[0] )
			{
				m_db4.Next( pBaRead, out uRecLth, (uint) nMaxLth, bProtect ? (byte) 1 : (byte) 0, out nReturnCode );
			}

			// REC_TOO_BIG is allowed through here so that return-code callers receive it instead
			// of an exception.
			if( nReturnCode != (short) DB4RETCODES.EOF_NEXT && nReturnCode != (short) DB4RETCODES.OK
				&& nReturnCode != (short) DB4RETCODES.REC_TOO_BIG )
			{
				ChkCloseDB4();
				throw BuildException( nReturnCode );
			}
			if( nReturnCode == (short) DB4RETCODES.EOF_NEXT )
				return DB4RC.EndOfRecords;
			if( nReturnCode == (short) DB4RETCODES.REC_TOO_BIG )
			{
				if( !bExcpOnly )
				{
					// In return-code mode the buffer is handed back even though the record did not
					// fit. The caller sees RecTooLong.
					aRecord= aRead;
					return DB4RC.RecTooLong;
				}
				throw BuildException( nReturnCode );
			}

			aRecord= aRead;
			return DB4RC.OK;
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="nRecLth"> Actual length record read.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Next( byte[] aRecord, out int nRecLth, int nOffset, bool bProtect )
		{
			return Next( aRecord, out nRecLth, nOffset, bProtect, false );
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="nRecLth"> Actual length record read.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <returns>'true' if the end of the records was reached.</returns>
		public bool NextB( byte[] aRecord, out int nRecLth, int nOffset, bool bProtect )
		{
			if( Next( aRecord, out nRecLth, nOffset, bProtect, true ) != DB4RC.EndOfRecords )
				return false;
			return true;
		}

		/// <summary>
		/// Helper function for Next.
		/// </summary>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="nRecLth"> Actual length record read.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <param name="bProtect"> If set, record read is protected for use in Update(). if Update() is not called, record
		/// remains protected until next call of this function, or until Unprotect() is called.
		/// Record is also unprotected when DB4 object is closed.</param>
		/// <param name="bExcpOnly">Bool, true: This method may only be used with Db4 exceptions.</param>
		/// <returns><see cref="DB4RC"/></returns>
		/// <exception cref="DB4Exception">Db4 related exception like open, locking and IO errors.</exception>
		private unsafe DB4RC Next( byte[] aRecord, out int nRecLth, int nOffset, bool bProtect, bool bExcpOnly )
		{
			nRecLth = 0;
			if( m_db4 == null )
			{
				if( !bExcpOnly )
					return DB4RC.NotOpen;
				throw new DB4Exception( m_rm.GetString( "NotOpen" ) );
			}
			short nReturnCode;
			fixed( byte* pBaRead= &aRecord[0] )
			{
				byte* ptrBaRead= pBaRead + nOffset;
				uint uRecLth;
				
				// The space given to the engine is the array length minus nOffset. For example, a
				// 100-byte array with nOffset 20 allows at most 80 bytes.
				m_db4.Next( ptrBaRead, out uRecLth, (uint) (aRecord.Length - nOffset), bProtect ? (byte) 1 : (byte) 0, out nReturnCode );
				nRecLth= (int) uRecLth;
			}

			if( nReturnCode != (short) DB4RETCODES.EOF_NEXT && nReturnCode != (short) DB4RETCODES.OK
				&& nReturnCode != (short) DB4RETCODES.REC_TOO_BIG )
			{
				ChkCloseDB4();
				throw BuildException( nReturnCode );
			}
			if( nReturnCode == (short) DB4RETCODES.EOF_NEXT )
				return DB4RC.EndOfRecords;
			if( nReturnCode == (short) DB4RETCODES.REC_TOO_BIG )
			{
				if( !bExcpOnly )
					return DB4RC.RecTooLong;
				throw BuildException( nReturnCode );
			}

			return DB4RC.OK;
		}

		/// <summary>
		/// Read next record.
		/// </summary>
		/// <param name="aRecord"> Record, set by 'SetRecordLayout' overwritten with information from read record.</param>
		/// <param name="nRecLth"> Actual length record read.</param>
		/// <param name="nOffset"> Position in record that 'byte 0' represents.</param>
		/// <returns><see cref="DB4RC"/></returns>
		public DB4RC Next( byte[] aRecord, out int nRecLth, int nOffset )
		{
			return Next( aRecord, out nRecLth, nOffset, false );
		}
	}
}
