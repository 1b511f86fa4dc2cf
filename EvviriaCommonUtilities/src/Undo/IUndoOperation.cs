/*
 * Reversible action: Undo reverts its effect, Redo applies it again.
 */
namespace Evviria.Common.Utilities.Undo
{
    public interface IUndoOperation
    {
        void Undo();
        void Redo();
    }
}
