/*
 * Represents a list as a chain of cells that several lists may share: Tail and the constructors
 * taking a list reuse existing cells instead of copying them. Non-destructive operations such as
 * Without, Insert, RemoveAt and Remove copy the cells before the point of change, building that
 * copy backwards, and then use DestructiveReverseWithTail to put it back in order and link it onto
 * the unchanged remainder. DestructiveInsert, DeleteAt, Delete and the Head and indexer setters
 * change cells in place, so the change shows through every list sharing them. Add pushes onto the
 * front, not the end.
 */
using System;
using System.Collections.Generic;

namespace Evviria.Common.Utilities.Collections
{
    /// <summary>
    /// A singly linked list class.
    /// </summary>
    /// <typeparam name="T">The element type for this list.</typeparam>
    public class SinglyLinkedList<T> : IList<T>, IEquatable<SinglyLinkedList<T>>
    {
        /// <summary>
        /// Null means the empty list; no count is stored, so Count walks the whole chain.
        /// </summary>
        protected ConsCell head;
        /// <summary>
        /// The equality used by Contains, IndexOf, Delete, Remove, Without, Equals and GetHashCode.
        /// </summary>
        protected EqualityComparer<T> comparer = EqualityComparer<T>.Default;

        /// <summary>
        /// The classic Lisp cons-pair data structure, called here a ConsCell
        /// to avoid confusion with the actual "cons" method below.
        /// </summary>
        protected sealed class ConsCell
        {
            public T Car;
            public ConsCell Cdr;
            
            public ConsCell( T car ) : this( car, null ) {}
            
            public ConsCell( T car, ConsCell cdr )
            {
                this.Car = car;
                this.Cdr = cdr;
            }
        }

        public SinglyLinkedList()
        {
            this.head = null;
        }

        public SinglyLinkedList( T elt )
        {
            this.head = new ConsCell( elt );
        }

        /// <summary>
        /// Shares every cell with tail, so in-place changes to those cells show in both lists,
        /// while later reassigning one list's head leaves the other alone.
        /// </summary>
        public SinglyLinkedList( SinglyLinkedList<T> tail )
        {
            this.head = tail.head;
        }

        /// <summary>
        /// Prepends one new cell in front of tail's cells without copying them.
        /// </summary>
        public SinglyLinkedList( T elt, SinglyLinkedList<T> tail )
        {
            this.head = new ConsCell( elt, tail.head );
        }

        protected SinglyLinkedList( ConsCell cells )
        {
            this.head = cells;
        }

        /// <summary>
        /// Pushing onto the front builds the list backwards, and the in-place reverse restores
        /// input order: 1,2,3 first becomes 3→2→1, then 1→2→3.
        /// </summary>
        public SinglyLinkedList( IEnumerable<T> elts )
        {
            this.head = null;
            foreach( T elt in elts )
                this.head = new ConsCell( elt, this.head );
            this.DestructiveReverse();
        }

        /// <summary>
        /// Returns the front element of the list.
        /// </summary>
        public T Head
        {
            // Requires a non-empty list; on an empty list head is null and the access throws
            // NullReferenceException.
            get { return this.head.Car; }
            set { this.head.Car = value; }
        }

        /// <summary>
        /// Returns the list with the front element removed.
        /// </summary>
        public SinglyLinkedList<T> Tail
        {
            get
            {
                // Wraps the second cell without copying, so the result shares its cells with this
                // list.
                return new SinglyLinkedList<T>( this.head.Cdr );
            }
        }
        
        public bool IsEmpty
        {
            get { return this.head == null; }
        }

        /// <summary>
        /// Builds new cells in reverse order and leaves the old cells untouched, so other lists
        /// sharing them keep their order.
        /// </summary>
        public void Reverse()
        {
            ConsCell newHead = null;
            for( ConsCell p = this.head; p != null; p = p.Cdr )
                newHead = new ConsCell( p.Car, newHead );
            this.head = newHead;
        }

        /// <summary>
        /// Reverses this list's cells in place and links the last of them to tail: head a→b with
        /// tail t becomes b→a→t. Callers that built a copied prefix backwards use this to put it
        /// back in order and splice it onto a shared remainder.
        /// </summary>
        private void DestructiveReverseWithTail( ConsCell tail )
        {
            ConsCell front = tail;
            {
                ConsCell back = this.head;
                while( back != null )
                {
                    ConsCell t = back.Cdr;
                    back.Cdr = front;
                    front = back;
                    back = t;
                }
            }
            this.head = front;
        }

        public void DestructiveReverse()
        {
            this.DestructiveReverseWithTail( null );
        }

        /// <summary>
        /// Copies the cells before the first element equal to elt and shares the cells after it;
        /// this list is unchanged. If nothing matches, newTail stays null and the whole list is
        /// copied. For 1,2,3,2 without 2, the result is a new cell 1 linked to the original cells
        /// 3,2.
        /// </summary>
        public SinglyLinkedList<T> Without( T elt )
        {
            ConsCell newHead = null;
            ConsCell newTail = null;
            for( ConsCell p = this.head; p != null; p = p.Cdr )
            {
                if( this.comparer.Equals( p.Car, elt ) )
                {
                    newTail = p.Cdr;
                    break;
                }
                newHead = new ConsCell( p.Car, newHead );
            }
            SinglyLinkedList<T> result = new SinglyLinkedList<T>( newHead );
            result.DestructiveReverseWithTail( newTail );
            return result;
        }

        /// <summary>
        /// Copies every cell except the last, so a one-element list yields an empty list.
        /// </summary>
        public SinglyLinkedList<T> ButLast()
        {
            ConsCell rev = null;
            if( this.head == null ) return new SinglyLinkedList<T>();

            for( ConsCell p = this.head; p.Cdr != null; p = p.Cdr )
                rev = new ConsCell( p.Car, rev );
            SinglyLinkedList<T> result = new SinglyLinkedList<T>( rev );
            result.DestructiveReverse();
            return result;
        }

        public delegate bool Predicate( T elt );
        public delegate S FoldFunction<S>( S acc, T elt );
        public delegate S MapFunction<S>( T elt );

        /// <summary>
        /// Collects matches backwards, then reverses them in place so they keep their original
        /// order.
        /// </summary>
        public SinglyLinkedList<T> Filter( Predicate f )
        {
            ConsCell rev = null;
            for( ConsCell p = this.head; p != null; p = p.Cdr )
            {
                T elt = p.Car;
                if( f( elt ) )
                    rev = new ConsCell( elt, rev );
            }
            SinglyLinkedList<T> result = new SinglyLinkedList<T>( rev );
            result.DestructiveReverse();
            return result;
        }

        public S Fold<S>( S start, FoldFunction<S> f )
        {
            S acc = start;
            for( ConsCell p = this.head; p != null; p = p.Cdr )
                acc = f( acc, p.Car );
            return acc;
        }

        /// <summary>
        /// result.Add pushes onto the front, so the mapped values come out reversed until
        /// DestructiveReverse restores the source order.
        /// </summary>
        public SinglyLinkedList<S> Map<S>( MapFunction<S> f )
        {
            SinglyLinkedList<S> result = new SinglyLinkedList<S>();
            for( ConsCell p = this.head; p != null; p = p.Cdr )
                result.Add( f( p.Car ) );
            result.DestructiveReverse();
            return result;
        }

        public T Find( Predicate f )
        {
            for( ConsCell p = this.head; p != null; p = p.Cdr )
            {
                T elt = p.Car;
                if( f( elt ) )
                    return elt;
            }
            // A match whose value equals default(T) cannot be told apart from no match.
            return default(T);
        }

        /// <summary>
        /// When absent, the item goes on the front, since Add prepends.
        /// </summary>
        public bool PushNew( T item )
        {
            if( this.Contains( item ) )
                return false;
            this.Add( item );
            return true;
        }

        /// <summary>
        /// Links the new cell in place after the cell at index-1, so lists sharing that cell see
        /// the insertion. For index 2 the loop stops on the second cell, when n reaches 2, and
        /// links after it; index equal to Count appends, and an index past that runs off the end
        /// and throws.
        /// </summary>
        public void DestructiveInsert( int index, T item )
        {
            if( index == 0 )
            {
                this.head = new ConsCell( item, this.head ); 
                return;
            }

            ConsCell cell = this.head;
            int n = 0;
            while( true )
            {
                if( cell == null )
                    throw new ArgumentOutOfRangeException( "index", index, "Index out of range." );
                if( ++n == index )
                {
                    cell.Cdr = new ConsCell( item, cell.Cdr );
                    return;
                }
                cell = cell.Cdr;
            }
        }

        /// <summary>
        /// Walks to the cell at index-1 and unlinks its successor in place, so lists sharing that
        /// cell see the removal.
        /// </summary>
        public void DeleteAt( int index )
        {
            if( this.head == null )
                throw new ArgumentOutOfRangeException( "index", index, "Index out of range." );
            if( index == 0 )
            {
                this.head = this.head.Cdr;
                return;
            }
            ConsCell cell = this.head;
            for( int n = 1; n < index; ++n )
            {
                cell = cell.Cdr;
                if( cell == null )
                    throw new ArgumentOutOfRangeException( "index", index, "Index out of range." );
            }
            cell.Cdr = cell.Cdr == null ? null : cell.Cdr.Cdr;
        }

        /// <summary>
        /// Unlinks the first equal element in place by pointing its predecessor past it; lists
        /// sharing the predecessor cell see the removal too.
        /// </summary>
        public bool Delete( T item )
        {
            if( this.head == null )
                return false;
            if( this.comparer.Equals( this.head.Car, item ) )
            {
                this.head = this.head.Cdr;
                return true;
            }

            ConsCell prev = this.head;
            for( ConsCell cell = this.head.Cdr; cell != null; cell = cell.Cdr )
            {
                if( this.comparer.Equals( cell.Car, item ) )
                {
                    prev.Cdr = cell.Cdr;
                    return true;
                }
                prev = cell;
            }
            return false;
        }

        #region ICollection<T> Members

        /// <summary>
        /// Prepends in constant time, so after Add(1) then Add(2) enumeration yields 2 first.
        /// </summary>
        public void Add( T item )
        {
            this.head = new ConsCell( item, this.head );
        }

        public void Clear()
        {
            this.head = null;
        }

        public bool Contains( T item )
        {
            for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
                if( this.comparer.Equals( cell.Car, item ) )
                    return true;
            return false;
        }

        public void CopyTo( T[] array, int arrayIndex )
        {
            for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
                array[ arrayIndex++ ] = cell.Car;
        }

        public int Count
        {
            get
            {
                int n = 0;
                for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
                    ++n;
                return n;
            }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// The first pass finds the first equal cell; the second copies the cells before it
        /// backwards and splices them, back in order, onto the matched cell's successor. Cells
        /// after the match stay shared with other lists, while those before it are new.
        /// </summary>
        public bool Remove( T item )
        {
            ConsCell itemPtr = null;
            for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
            {
                if( this.comparer.Equals( cell.Car, item ) )
                {
                    itemPtr = cell;
                    break;
                }
            }
            if( itemPtr == null )
                return false;
            ConsCell newHead = null;
            ConsCell cell2 = this.head;
            while( true )
            {
                if( cell2 == itemPtr )
                {
                    this.head = newHead;
                    this.DestructiveReverseWithTail( cell2.Cdr );
                    return true;
                }
                newHead = new ConsCell( cell2.Car, newHead );
                cell2 = cell2.Cdr;
            }
        }

        #endregion

        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
                yield return cell.Car;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
                yield return cell.Car;
        }

        #endregion

        public override bool Equals( object obj )
        {
            // The as cast yields null for any other type, which the typed overload turns into
            // false.
            return this.Equals( obj as SinglyLinkedList<T> );
        }

        /// <summary>
        /// XOR of element hashes ignores position, so lists that are equal under Equals always hash
        /// alike, while 1,2 and 2,1 also collide.
        /// </summary>
        public override int GetHashCode()
        {
            int result = 0;
            for( ConsCell p = this.head; p != null; p = p.Cdr )
                result ^= this.comparer.GetHashCode( p.Car );

            return result;
        }

        #region IEquatable<SinglyLinkedList<T>> Members

        /// <summary>
        /// Compares element by element; reaching the very same cell in both lists means the rest is
        /// shared and therefore equal, so it stops early with true. Lists of different lengths
        /// return false from the null check inside the loop or from the one after it.
        /// </summary>
        public bool Equals( SinglyLinkedList<T> other )
        {
            if( other == null ) return false;
            ConsCell pThis = this.head;
            for( ConsCell p = other.head; p != null; p = p.Cdr )
            {
                if( pThis == null ) return false;
                if( pThis == p ) return true;
                if( !this.comparer.Equals( pThis.Car, p.Car ) )
                    return false;
                pThis = pThis.Cdr;
            }
			if( pThis != null ) return false;
            return true;
        }

        #endregion

        #region IList<T> Members

        public int IndexOf( T item )
        {
            int idx = 0;
            for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
            {
                // Uses the comparer, like Contains.
                if( this.comparer.Equals( cell.Car, item ) )
                    return idx;
                ++idx;
            }

            return -1;
        }

        /// <summary>
        /// Copies the first index cells backwards, then reverses them onto a new cell for item that
        /// points at the untouched remainder. Index equal to Count appends; a larger index throws
        /// before this list is changed.
        /// </summary>
        public void Insert( int index, T item )
        {
            ConsCell beginning = null;
            ConsCell cell = this.head;
            for( int n = 0; n < index; ++n )
            {
                if( cell == null )
                    throw new ArgumentOutOfRangeException( "index", index, "Index out of range." );
                beginning = new ConsCell( cell.Car, beginning );
                cell = cell.Cdr;
            }
            this.head = beginning;
            this.DestructiveReverseWithTail( new ConsCell( item, cell ) );
        }

        /// <summary>
        /// Works like Insert but splices the copied prefix onto the successor of the cell at index,
        /// which drops that cell; both checks throw before this list is changed.
        /// </summary>
        public void RemoveAt( int index )
        {
            ConsCell beginning = null;
            ConsCell cell = this.head;
            for( int n = 0; n < index; ++n )
            {
                if( cell == null )
                    throw new ArgumentOutOfRangeException( "index", index, "Index out of range." );
                beginning = new ConsCell( cell.Car, beginning );
                cell = cell.Cdr;
            }
            if( cell == null )
                throw new ArgumentOutOfRangeException( "index", index, "Index out of range." );
            this.head = beginning;
            this.DestructiveReverseWithTail( cell.Cdr );
        }

        /// <summary>
        /// Walks from the front, so access time grows with index; the setter changes the cell in
        /// place, which lists sharing it also see.
        /// </summary>
        public T this[ int index ]
        {
            get
            {
                int n = 0;
                for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
                    if( n++ == index )
                        return cell.Car;
                throw new ArgumentOutOfRangeException( "index", index, "Index out of range." );
            }
            set
            {
                int n = 0;
                for( ConsCell cell = this.head; cell != null; cell = cell.Cdr )
                    if( n++ == index )
                    {
                        cell.Car = value;
                        return;
                    }
                throw new ArgumentOutOfRangeException( "index", index, "Index out of range." );
            }
        }

        #endregion
    }
}
