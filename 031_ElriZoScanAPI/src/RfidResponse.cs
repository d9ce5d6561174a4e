using ElriZo.NET_CF.ScanAPI;

namespace ElriZo.ScanAPI
{
	/// 
	/// Represents a tag response. This class is filled from the results
	/// of a RFID operation such as read, write, lock or select.
	/// 
	public class RfidResponse
	{

		#region Constants 
		/// <summary>
		/// Matches the ten tagIdN fields of InternalRfidResponse. Its constructor rejects longer
		/// ids, and tagIdAsByteArray always returns this many bytes.
		/// </summary>
		public const int MaxTagIdSize             = 10;
		#endregion

		#region Private Members
		private RfidResponseCodes lastError;
		private TagTypes tagType;
		private byte[] tagID = null;
		private byte[] data = null;
		#endregion

		#region Construction 
		
		internal RfidResponse( 
			InternalRfidResponse internalResponse
			)
		{
			lastError = (RfidResponseCodes)internalResponse.lastError;
			tagType = (TagTypes)internalResponse.tagType;
			// The id is always 10 bytes when it comes from the native response. Data is not set
			// here and stays null until assigned.
			tagID = internalResponse.tagIdAsByteArray;
		}	

		public RfidResponse(
			int lError,
			byte type,
			byte[] id
			)
		{
			lastError = (RfidResponseCodes)lError;
			tagType = (TagTypes)type;
			// The array is stored by reference, not copied, so later changes by the caller show
			// through TagID.
			tagID = id;
		}

		public RfidResponse(
			RfidResponseCodes error,
			byte type,
			byte[] id
			)
		{
			lastError = error;
			tagType = (TagTypes)type;
			tagID = id;
		}	
		#endregion
				
		/// 
		/// The last error code associated with this response.
		/// 
		public RfidResponseCodes LastError
		{	
			get
			{
				return lastError;
			}
		}		

		/// 
		/// The type of the tag associated with this response
		/// 
		public TagTypes TagType
		{	
			get
			{
				return tagType;
			}
		}		

		/// 
		/// The tag id.
		/// 
		public byte[] TagID
		{	
			get
			{
				return tagID;
			}
		}		
		/// 
		/// getr/set arbitraty data (for example tag data)
		/// 
		public byte[] Data
		{	
			get
			{
				return data;
			}
			set
			{
				data = value;
			}
		}
	}
}
