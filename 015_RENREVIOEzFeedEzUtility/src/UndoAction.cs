/*
 * Keeps one RecKeyCollection made with the instance; the getter-only property returns it, so
 * callers can change its contents but never replace it.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public class UndoAction
    {
        private RecKeyCollection _keys = new RecKeyCollection ();
        public UndoAction()
	{
	}
        public RecKeyCollection Keys
        {
            get
            {
                return _keys;
            }
        }
    }
}
