// Stands in for the PDAPlus coclass of the DPWLTDLib COM ActiveX library (its type library interop):
// 017's PDA2Mac only creates one; none of its members are called.
namespace DPWLTDLib
{
	public interface PDAPlus
	{
	}

	public class PDAPlusClass : PDAPlus
	{
	}
}
