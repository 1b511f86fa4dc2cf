/*
 * Keeps a collection of distinct elements by storing them as keys of a Dictionary whose values are
 * all null, so membership, addition and removal are hash lookups. Adding an element that is
 * already present only reassigns its null value, so Count does not change. Enumeration and CopyTo
 * follow the dictionary's key order.
 */
using System;
using System.Collections.Generic;

namespace Evviria.Common.Utilities.Collections
{
    /// <summary>
    /// A set class based around some internal <see cref="Dictionary{TKey, TValue}"/> class.
    /// </summary>
    /// <typeparam name="T">The element type.</typeparam>
    public class Set<T> : ICollection<T>
    {
        /// <summary>
        /// Only the keys carry meaning; every value stored here is null.
        /// </summary>
        private Dictionary<T, object> set;

        public Set()
        {
            this.set = new Dictionary<T, object>();
        }

        public Set( IEnumerable<T> elts )
            : this()
        {
            foreach( T t in elts )
                this.set[ t ] = null;
        }

        public void Add( T item )
        {
            this.set[ item ] = null;
        }

        public void Clear()
        {
            this.set.Clear();
        }

        public bool Contains( T item )
        {
            return this.set.ContainsKey( item );
        }

        public void CopyTo( T[] array, int arrayIndex )
        {
            foreach( T t in this.set.Keys )
                array[ arrayIndex++ ] = t;
        }

        public int Count
        {
            get { return this.set.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove( T item )
        {
            return this.set.Remove( item );
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.set.Keys.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.set.Keys.GetEnumerator();
        }

        public bool IntersectsWith( Set<T> other )
        {
            // Enumerates whichever set is smaller and probes the other set's dictionary, so a
            // 2-element set checked against a 100-element one costs 2 lookups, not 100.
            if( other.Count <= this.set.Count )
            {
                foreach( T t in other )
                    if( this.set.ContainsKey( t ) )
                        return true;
            }
            else
            {
                Dictionary<T, object> otherSet = other.set;
                foreach( T t in this.set.Keys )
                    if( otherSet.ContainsKey( t ) )
                        return true;
            }
            return false;
        }

        /// <summary>
        /// Uses indexer assignment rather than Dictionary.Add, so duplicates within elts, or
        /// elements already in the set, are absorbed instead of throwing.
        /// </summary>
        public void Add( IEnumerable<T> elts )
        {
            foreach( T t in elts )
                this.set[ t ] = null;
        }
    }
}
