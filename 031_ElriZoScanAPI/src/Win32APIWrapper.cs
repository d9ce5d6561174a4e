/*
 * Declares an empty class with only a public parameterless constructor.
 */
namespace ElriZo.ScanAPI
{
    class Win32APIWrapper
    {
        public Win32APIWrapper()
        {
        }
    }
}
