using System;
using System.Collections.Generic;
using System.Reflection;

namespace Evviria.Common.Utilities.Undo
{
    /// <summary>
    /// Groups a list of undo operations into one undo operation. 
    /// Any call to undo will in turn call undo on all contained undo operation. 
    /// Any call to redo will in turn call redo (in reverse order) on all contained operations. 
    /// </summary>
    public class GroupedUndoOperation : IUndoOperation
    {
        /// <summary>
        /// Constructs an empty grouped undo operation.
        /// </summary>
        public GroupedUndoOperation() { }

        /// <summary>
        /// Constructs a grouped undo operation from an array of undo operations.
        /// </summary>
        /// <param name="operations">The list of undo operations with which to construct the group.</param>
        public GroupedUndoOperation(IUndoOperation[] operations)
        {
            for (int i = 0; i < operations.Length; ++i)
                AddOperation(operations[i]);
        }

        /// <summary>
        /// Constructs a grouped undo operation from a list of undo operations.
        /// </summary>
        /// <param name="operations">The list of undo operations with which to construct the group.</param>
        public GroupedUndoOperation(List<IUndoOperation> operations)
        {
            for (int i = 0; i < operations.Count; ++i)
                AddOperation(operations[i]);
        }

        /// <summary>
        /// Adds an undo operation to the end of the group.
        /// </summary>
        /// <param name="operation">The operation to add.</param>
        public void AddOperation(IUndoOperation operation)
        {
            // Null operations are dropped, so every stored entry can be called without a null
            // check.
            if (operation == null)
                return;

            _operations.Add(operation);
        }

        /// <summary>
        /// Inserts an undo operation at a specified index in the group.
        /// </summary>
        /// <param name="index">The index at which the operation should be inserted.</param>
        /// <param name="operation">The operation to add.</param>
        public void InsertOperation(int index, IUndoOperation operation)
        {
            if (operation == null)
                return;

            _operations.Insert(index, operation);
        }

        /// <summary>
        /// Gets the number of undo operations in the group.
        /// </summary>
        public int Count
        {
            get { return _operations.Count; }
        }

        /// <summary>
        /// Performs undo.
        /// </summary>
        public void Undo()
        {
            // Runs the operations in insertion order; Redo below runs them in reverse.
            for (int i = 0; i < _operations.Count; ++i)
                _operations[i].Undo();
        }

        /// <summary>
        /// Performs redo.
        /// </summary>
        public void Redo()
        {
            for (int i = _operations.Count - 1; i >= 0; --i)
                _operations[i].Redo();
        }

        /// <summary>
        /// Holds only non-null operations.
        /// </summary>
        private List<IUndoOperation> _operations = new List<IUndoOperation>();
    }

    /// <summary>
    /// A simple undo operation implementation that is based on MethodBase instances and argument lists.
    /// </summary>
    public class SimpleUndoOperation : IUndoOperation
    {
        /// <summary>
        /// Constructs a simple undo operation.
        /// </summary>
        /// <param name="instance">The instance on which to call the operation method.</param>
        public SimpleUndoOperation(object instance)
        {
            _instance = instance;
        }

        /// <summary>
        /// Constructs a simple undo operation with an initial undo and redo action.
        /// </summary>
        /// <param name="instance">The instance on which to call the operation method.</param>
        /// <param name="method">The method to be called both when undo and redo is called.</param>
        public SimpleUndoOperation(object instance, MethodBase method)
            : this(instance)
        {
            AddOperation(method);
        }

        /// <summary>
        /// Constructs a simple undo operation with an initial undo and redo action.
        /// </summary>
        /// <param name="instance">The instance on which to call the operation method.</param>
        /// <param name="method">The method to be called both when undo and redo is called.</param>
        /// <param name="argUndo">The argument to the undo method.</param>
        /// <param name="argRedo">The argument to the redo method.</param>
        public SimpleUndoOperation(object instance, MethodBase method, object argUndo, object argRedo)
            : this(instance)
        {
            AddOperation(method, argUndo, argRedo);
        }

        /// <summary>
        /// Constructs a simple undo operation with an initial undo and redo action.
        /// </summary>
        /// <param name="instance">The instance on which to call the operation method.</param>
        /// <param name="method">The method to be called both when undo and redo is called.</param>
        /// <param name="argsUndo">The arguments to the undo method.</param>
        /// <param name="argsRedo">The arguments to the redo method.</param>
        public SimpleUndoOperation(object instance, MethodBase method, object[] argsUndo, object[] argsRedo)
            : this(instance)
        {
            AddOperation(method, argsUndo, argsRedo);
        }

        /// <summary>
        /// Adds an operation where no arguments are needed in neither undo nor redo.
        /// </summary>
        /// <param name="method">The method to call.</param>
        public void AddOperation(MethodBase method)
        {
            AddOperation(method, null, null);
        }

        /// <summary>
        /// Adds an operation where a single argument is passed to both undo and redo operation.
        /// </summary>
        /// <param name="method">The method to call.</param>
        /// <param name="argUndo">The argument given to the undo method.</param>
        /// <param name="argRedo">The argument given to the redo method.</param>
        public void AddOperation(MethodBase method, object argUndo, object argRedo)
        {
            // Even a single null argument is wrapped in a one-element array, so the method is
            // called with one null parameter, not zero parameters.
            AddOperation(method, new object[] { argUndo }, new object[] { argRedo });
        }

        /// <summary>
        /// Adds an operation.
        /// </summary>
        /// <param name="method">The method to call.</param>
        /// <param name="argsUndo">The arguments given to the undo method.</param>
        /// <param name="argsRedo">The arguments given to the redo method.</param>
        public void AddOperation(MethodBase method, object[] argsUndo, object[] argsRedo)
        {
            // A null method is ignored. The three lists stay the same length, so index i always
            // pairs a method with its own argument arrays.
            if (method == null)
                return;

            _methods.Add(method);
            _paramsUndo.Add(argsUndo);
            _paramsRedo.Add(argsRedo);
        }

        /// <summary>
        /// Undo runs the methods in insertion order; redo runs them in reverse. The first exception
        /// stops the run, so calls already made are not reversed.
        /// </summary>
        private void Run(bool undo)
        {
            try
            {
                if (undo)
                {
                    for (int i = 0; i < _methods.Count; ++i)
                        _methods[i].Invoke(_instance, _paramsUndo[i]);
                }
                else
                {
                    for (int i = _methods.Count - 1; i >= 0; --i)
                        _methods[i].Invoke(_instance, _paramsRedo[i]);
                }
            }
            catch (Exception ex)
            {
                // Wraps the failure, which is often a TargetInvocationException from Invoke, and
                // keeps it as the inner exception.
                throw new Exception("Unable to run " + (undo ? "undo" : "redo") + " operation.", ex);
            }
        }

        /// <summary>
        /// Performs undo.
        /// </summary>
        public void Undo()
        {
            Run(true);
        }

        /// <summary>
        /// Perform redo.
        /// </summary>
        public void Redo()
        {
            Run(false);
        }

        private object _instance;
        private List<MethodBase> _methods = new List<MethodBase>();
        private List<object[]> _paramsUndo = new List<object[]>();
        private List<object[]> _paramsRedo = new List<object[]>();
    }

    /// <summary>
    /// An undo operation implementation that is based on MethodBase instances and argument lists. The difference to SimpleUndoOperation
    /// is that separate methods are called for undo and redo.
    /// </summary>
    public class UndoExtendedRedoOperation : IUndoOperation
    {
        /// <summary>
        /// Constructs an undo-extended redo operation.
        /// </summary>
        /// <param name="instance">The instance on which to call the operation method.</param>
        public UndoExtendedRedoOperation(object instance)
        {
            _instance = instance;
        }

        /// <summary>
        /// Constructs an undo-extended redo operation with an initial undo and redo action.
        /// </summary>
        /// <param name="instance">The instance on which to call the operation method.</param>
        /// <param name="methodUndo">The method to be called when performing undo.</param>
        /// <param name="methodRedo">The method to be called when performing redo.</param>
        public UndoExtendedRedoOperation(object instance, MethodBase methodUndo, MethodBase methodRedo)
            : this(instance)
        {
            AddOperation(methodUndo, methodRedo);
        }

        /// <summary>
        /// Constructs an undo-extended redo operation with an initial undo and redo action.
        /// </summary>
        /// <param name="instance">The instance on which to call the operation method.</param>
        /// <param name="methodUndo">The method to be called when performing undo.</param>
        /// <param name="argUndo">The argument given to the undo method.</param>
        /// <param name="methodRedo">The method to be called when performing redo.</param>
        /// <param name="argRedo">The argument given to the redo method.</param>
        public UndoExtendedRedoOperation(object instance, MethodBase methodUndo, object argUndo, MethodBase methodRedo, object argRedo)
            : this(instance)
        {
            AddOperation(methodUndo, argUndo, methodRedo, argRedo);
        }

        /// <summary>
        /// Constructs an undo-extended redo operation with an initial undo and redo action.
        /// </summary>
        /// <param name="instance">The instance on which to call the operation method.</param>
        /// <param name="methodUndo">The method to be called when performing undo.</param>
        /// <param name="argsUndo">The arguments given to the undo method.</param>
        /// <param name="methodRedo">The method to be called when performing redo.</param>
        /// <param name="argsRedo">The arguments given to the redo method.</param>
        public UndoExtendedRedoOperation(object instance, MethodBase methodUndo, object[] argsUndo, MethodBase methodRedo, object[] argsRedo)
            : this(instance)
        {
            AddOperation(methodUndo, argsUndo, methodRedo, argsRedo);
        }

        /// <summary>
        /// Adds an operation where no arguments are needed in neither undo nor redo.
        /// </summary>
        /// <param name="methodUndo">The method to be called when performing undo.</param>
        /// <param name="methodRedo">The method to be called when performing redo.</param>
        public void AddOperation(MethodBase methodUndo, MethodBase methodRedo)
        {
            AddOperation(methodUndo, null, methodRedo, null);
        }

        /// <summary>
        /// Adds an operation where a single argument is passed to both undo and redo operation.
        /// </summary>
        /// <param name="methodUndo">The method to be called when performing undo.</param>
        /// <param name="argUndo">The argument given to the undo method.</param>
        /// <param name="methodRedo">The method to be called when performing redo.</param>
        /// <param name="argRedo">The argument given to the redo method.</param>
        public void AddOperation(MethodBase methodUndo, object argUndo, MethodBase methodRedo, object argRedo)
        {
            AddOperation(methodUndo, new object[] { argUndo }, methodRedo, new object[] { argRedo });
        }

        /// <summary>
        /// Adds an operation.
        /// </summary>
        /// <param name="methodUndo">The method to be called when performing undo.</param>
        /// <param name="argsUndo">The arguments given to the undo method.</param>
        /// <param name="methodRedo">The method to be called when performing redo.</param>
        /// <param name="argsRedo">The arguments given to the redo method.</param>
        public void AddOperation(MethodBase methodUndo, object[] argsUndo, MethodBase methodRedo, object[] argsRedo)
        {
            // Both methods are required. If either is null the pair is dropped, which keeps the
            // four lists the same length.
            if (methodUndo == null || methodRedo == null)
                return;

            _methodsUndo.Add(methodUndo);
            _paramsUndo.Add(argsUndo);
            _methodsRedo.Add(methodRedo);
            _paramsRedo.Add(argsRedo);
        }

        /// <summary>
        /// Same order rules as SimpleUndoOperation.Run, but with separate method lists for each
        /// direction.
        /// </summary>
        private void Run(bool undo)
        {
            try
            {
                if (undo)
                {
                    for (int i = 0; i < _methodsUndo.Count; ++i)
                        _methodsUndo[i].Invoke(_instance, _paramsUndo[i]);
                }
                else
                {
                    for (int i = _methodsRedo.Count - 1; i >= 0; --i)
                        _methodsRedo[i].Invoke(_instance, _paramsRedo[i]);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to run " + (undo ? "undo" : "redo") + " operation.", ex);
            }
        }

        /// <summary>
        /// Performs undo.
        /// </summary>
        public void Undo()
        {
            Run(true);
        }

        /// <summary>
        /// Performs redo.
        /// </summary>
        public void Redo()
        {
            Run(false);
        }

        private object _instance;
        private List<MethodBase> _methodsUndo = new List<MethodBase>();
        private List<object[]> _paramsUndo = new List<object[]>();
        private List<MethodBase> _methodsRedo = new List<MethodBase>();
        private List<object[]> _paramsRedo = new List<object[]>();
    }

    /// <summary>
    /// A manager class that helps performing undo and redo by maintaining undo operation queues and simplifying access to related methods.
    /// </summary>
    public class UndoManager
    {
        public delegate void StatusChangedHandler(UndoManager sender, bool canUndo, bool canRedo);

        /// <summary>
        /// The event that gets triggered if the undo/redo status changes.
        /// </summary>
        public event StatusChangedHandler StatusChanged;

        /// <summary>
        /// Constructs an undo manager.
        /// </summary>
        public UndoManager()
        {
        }

        /// <summary>
        /// Adds an operation to the undo queue. This will also remove all items in the redo queue.
        /// </summary>
        /// <param name="operation">The operation to add.</param>
        public void AddOperation(IUndoOperation operation)
        {
            if (operation == null)
                return;

            // A new operation discards everything that could still be redone.
            ClearRedoInternal();
            // _maximumCapacity is never assigned here, so it stays 0 and the queue has no limit.
            // When it is above 0, the oldest entries are dropped to make room for one more.
            if (_maximumCapacity > 0)
            {
                while (_undoOps.Count >= _maximumCapacity)
                    _undoOps.RemoveFirst();
            }

            // Make sure the last saved operation instance is fetched again.
            if (_lastSavedOp != null)
                if (!_undoOps.Contains(_lastSavedOp.Value))
                    _lastSavedOp = new LinkedListNode<IUndoOperation>(null);

            // A newly added operation counts as already applied.
            _undoIndex = _undoOps.AddLast(operation);

            // Call status update function...
            if (StatusChanged != null)
                StatusChanged(this, true, false);
        }

        /// <summary>
        /// Clears all undo and redo operations from the manager.
        /// </summary>
        public void ClearAll()
        {
            // Snapshots are not cleared. Their nodes no longer belong to the list, and
            // UndoToSnapShot does nothing for them unless the stored node is null.
            _lastSavedOp = _undoIndex = null;
            _undoOps.Clear();

            // Call status update function...
            if (StatusChanged != null)
                StatusChanged(this, false, false);
        }

        /// <summary>
        /// Returns true if an undo can be performed.
        /// </summary>
        /// <returns>True if an undo can be performed.</returns>
        public bool CanUndo()
        {
            return (_undoOps.Count > 0 && _undoIndex != null);
        }

        /// <summary>
        /// Returns true if a redo can be performed.
        /// </summary>
        /// <returns>True if a redo can be performed.</returns>
        public bool CanRedo()
        {
            // Redo is possible while the cursor is not on the last node. That includes null, which
            // means everything has been undone.
            return (_undoOps.Count > 0 && _undoIndex != _undoOps.Last);
        }

        /// <summary>
        /// Sets the current changes as saved. Use HasUnsavedChanges to determine if there are any unsaved changes.
        /// </summary>
        public void SetCurrentChangesSaved()
        {
            // A null marker stands for the state where no operation is applied.
            if (_undoOps.Count > 0 && _undoIndex != null)
            {
                _lastSavedOp = _undoIndex;
            }
            else
            {
                // No redo or undo operation or the last undo was performed before the first 
                // item in the undo queue. Set _lastSavedOp to null to indicate the "saved" state.
                _lastSavedOp = null;
            }
        }

        /// <summary>
        /// Returns true if there are changes since the last call to SetCurrentChangesSaved.
        /// </summary>
        public bool HasUnsavedChanges()
        {
            // The first clause is covered by the second, since it already needs _lastSavedOp !=
            // _undoIndex. The result is true whenever the current cursor differs from the saved
            // one.
            return (_lastSavedOp == null && _undoOps.Count > 0 && _undoIndex != null) ||
                   (_lastSavedOp != _undoIndex);
        }

        /// <summary>
        /// Clears the redo queue.
        /// </summary>
        public void ClearRedo()
        {
            ClearRedoInternal();

            // Call status update function...
            if (StatusChanged != null)
                StatusChanged(this, true, false);
        }

        private void ClearRedoInternal()
        {
            // Removes nodes from the tail back to the cursor. If the cursor is null, every node is
            // removed.
            if (_undoIndex != _undoOps.Last)
            {
                while (_undoOps.Last != _undoIndex)
                    _undoOps.RemoveLast();
            }
        }

        /// <summary>
        /// Sets a "snap shot" on the current undo/redo state and saves it with the given key. The current
        /// snap shot key can later be used to undo to the stored point of time.
        /// </summary>
        /// <param name="snapShotKey">The key of the snap shot.</param>
        public void SetSnapShot(object snapShotKey)
        {
            // Stores the current cursor. Null records the state where every operation is undone.
            _snapShots[snapShotKey] = _undoIndex;
        }

        /// <summary>
        /// Removes a snap shot from the snap shot collection.
        /// </summary>
        /// <param name="snapShotKey">The key of the snap shot to remove.</param>
        public void RemoveSnapShot(object snapShotKey)
        {
            _snapShots.Remove(snapShotKey);
        }

        /// <summary>
        /// Performs undo until the point of time set when calling SetSnapShot using the same snap shot key.
        /// </summary>
        /// <param name="snapShotKey">The key of the snap shot to undo to.</param>
        public void UndoToSnapShot(object snapShotKey)
        {
            if (!_snapShots.ContainsKey(snapShotKey))
                return;

            LinkedListNode<IUndoOperation> endUndoIndex = _snapShots[snapShotKey];

            // Verify that the snapshot is valid.
            bool foundEndUndoIndex = false;
            // Looks for the snapshot node strictly before the cursor. Undo can only move backward,
            // so a snapshot at or after the cursor is ignored.
            for (LinkedListNode<IUndoOperation> t = _undoOps.First; t != null; t = t.Next)
            {
                if (t == _undoIndex)
                    break;
                else if (t == endUndoIndex)
                {
                    foundEndUndoIndex = true;
                    break;
                }
            }
            // A null snapshot means undo everything. The loop ends once the cursor reaches null.
            if (foundEndUndoIndex || endUndoIndex == null)
            {
                while (_undoIndex != endUndoIndex)
                    UndoInternal();

                // Call status update function...
                if (StatusChanged != null)
                    StatusChanged(this, _undoIndex != null, true); // Call StatusChanged once with both undo and redo allowed...
            }
        }

        /// <summary>
        /// Performs undo.
        /// </summary>
        public void Undo()
        {
            if (UndoInternal())
            {
                // Call status update function...
                if (StatusChanged != null)
                    StatusChanged(this, _undoIndex != null, true);
            }
        }

        private bool UndoInternal()
        {
            // At the start of the list, Previous is null, which moves the cursor to the fully
            // undone state.
            if (_undoOps.Count > 0 && _undoIndex != null)
            {
                _undoIndex.Value.Undo();
                // The cursor moves only after the undo succeeds. If it throws, the cursor stays on
                // that operation.
                _undoIndex = _undoIndex.Previous;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Performs redo.
        /// </summary>
        public void Redo()
        {
            if (RedoInternal())
            {
                // Call status update function...
                if (StatusChanged != null)
                    StatusChanged(this, true, _undoIndex != _undoOps.Last);
            }
        }

        private bool RedoInternal()
        {
            // Redo...
            if (_undoOps.Count > 0 && _undoIndex != _undoOps.Last)
            {
                // From the fully undone state, redo starts at the first node.
                if (_undoIndex == null)
                    _undoIndex = _undoOps.First;
                else
                    _undoIndex = _undoIndex.Next;
                // The cursor moves before Redo runs. If Redo throws, the operation still counts as
                // applied.
                _undoIndex.Value.Redo();

                return true;
            }

            return false;
        }

        private LinkedList<IUndoOperation> _undoOps = new LinkedList<IUndoOperation>();
        private Dictionary<object, LinkedListNode<IUndoOperation>> _snapShots = new Dictionary<object, LinkedListNode<IUndoOperation>>();
        private LinkedListNode<IUndoOperation> _undoIndex;
        private LinkedListNode<IUndoOperation> _lastSavedOp;
        private int _maximumCapacity;
    }
}
