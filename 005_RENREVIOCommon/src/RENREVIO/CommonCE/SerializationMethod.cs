using System;

namespace RENREVIO.CommonCE
{
	/// <summary>
	/// The method is sent as a short integer; Invalid (-1) is the default when no method is set.
	/// </summary>
	public enum SerializationMethod : int
    {
        // the default sends a short integer indiciting the method type, default = invalid
        Invalid = -1,

        // method = 0, soap serializer
        Soap = 0,

        // method = 1, binary serializer
        Binary = 1,

        // method = 2, xml string serializer
        String = 2
    }
}
