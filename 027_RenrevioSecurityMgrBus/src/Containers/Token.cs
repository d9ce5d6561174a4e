/*
 * Mutable holder pairing a name string with a data string.
 */
namespace Renrevio.SecurityMgr.Bus.Containers
{
    public class Token
    {
        public string Name { get; set; }
        public string Data { get; set; }

        public Token()
        {
        }
    }
}
