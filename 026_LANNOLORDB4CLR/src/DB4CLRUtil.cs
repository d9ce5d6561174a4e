/*
 * Static helpers: a decimal read and write that use the BinaryReader and BinaryWriter 16-byte
 * decimal format, and a lookup that turns a type's GuidAttribute into bytes.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;

namespace LANNOLOR.DB4CLR 
{
	public class DB4CLRUtil
	{

		internal static decimal ReadDecimal (System.IO.BinaryReader br)
		{
			return br.ReadDecimal ();
		}

		internal static void WriteDecimal (System.IO.BinaryWriter wr, decimal val)
		{
			wr.Write (val);
		}

		#region GetDBIGuid
		public static byte[] GetDBIGuid (string type)
		{
			byte [] baRetVal = null;
			try {
				// GetCallingAssembly returns the assembly of the code that called GetDBIGuid, so
				// the type must be defined there. A missing type throws, and the catch turns that
				// into null. Null also comes back unless there is exactly one GuidAttribute.
				Assembly execAssembly = System.Reflection.Assembly.GetCallingAssembly ();
				Type typRecClass = execAssembly.GetType (type, true);
				object[] VersionAttr = typRecClass.GetCustomAttributes (typeof (GuidAttribute), false);
				if (VersionAttr.Length == 1) 
				{
					GuidAttribute classGuid = (GuidAttribute) VersionAttr[0];
					Guid gValue = new Guid (classGuid.Value);
					baRetVal = gValue.ToByteArray ();
				}
			}
			catch (System.Exception) {
			}
			return baRetVal;
		}
		#endregion

	}
}
