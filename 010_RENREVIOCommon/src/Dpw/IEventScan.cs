/*
 * Declares one method that takes a string by reference and three string inputs, returning a
 * string.
 */
namespace RENREVIO.Common.Dpw
{
    public interface IEventScan   
    {
        string GetCloseupStrings(ref string _sCloseupStrings,
                                 string _PassPath,
                                 string _PassMachine,
                                 string _PassHerd);
    }
                           

}    
