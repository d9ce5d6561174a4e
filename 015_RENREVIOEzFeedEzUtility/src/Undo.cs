/*
 * Owns one UndoActionCollection made with the object; the getter-only property always returns that
 * same instance, so callers work on it directly.
 */
namespace RENREVIO.EzFeed.EzUtility
{
    public class Undo
    {
        public Undo()
        {
        }

        private UndoActionCollection _undoActions = new UndoActionCollection();
        public UndoActionCollection UndoActions
        {
            get
            {
                return _undoActions;
            }
        }
    }
}
