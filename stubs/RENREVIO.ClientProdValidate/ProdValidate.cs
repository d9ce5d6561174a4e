// Stands in for the product licence validation (RENREVIO.ClientProdValidate.ProdValidate), whose
// licence store and server are not available. It always refuses: the store never opens, no
// product is valid and no licence count is given, so the callers' licence checks stay in force.
namespace RENREVIO.ClientProdValidate
{
    public class ProdValidate
    {
        /// <summary>Licensed modules.</summary>
        public enum ModuleCodes
        {
            EZfeed,
            EZfeedD,
            EZfeedClient,
        }

        /// <summary>Opens the licence store: always refused.</summary>
        public bool Open()
        {
            return false;
        }

        /// <summary>Whether the module is licensed: never.</summary>
        public bool IsProductValid(int productID, int moduleCode)
        {
            return false;
        }

        /// <summary>The number of licences of the module: none given.</summary>
        public bool GetNumber(int productID, int moduleCode, out int number)
        {
            number = 0;
            return false;
        }
    }
}
