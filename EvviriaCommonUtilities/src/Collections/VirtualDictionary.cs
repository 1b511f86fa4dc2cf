/*
 * Wraps a Dictionary and makes every IDictionary member virtual so that a subclass can intercept
 * reads and writes. The constructors mirror Dictionary's, and the copying ones take a snapshot of
 * the source. The KeyValuePair Add routes through the virtual Add(key, value), but the indexer
 * setter, Contains and Remove(KeyValuePair) go straight to the inner dictionary, so overriding
 * only the key-based members does not catch those paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Evviria.Common.Utilities.Collections
{
    public class VirtualDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        /// <summary>
        /// Every member reads or writes this one instance; Keys and Values hand out its live views.
        /// </summary>
        private Dictionary<TKey, TValue> dic;
        public VirtualDictionary()
        {
            dic = new Dictionary<TKey, TValue>();
        }

        public VirtualDictionary( IDictionary<TKey, TValue> dictionary )
        {
            dic = new Dictionary<TKey, TValue>( dictionary );
        }

        public VirtualDictionary( IEqualityComparer<TKey> comparer )
        {
            dic = new Dictionary<TKey, TValue>( comparer );
        }

        public VirtualDictionary( int capacity )
        {
            dic = new Dictionary<TKey, TValue>( capacity );
        }

        public VirtualDictionary( IDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer )
        {
            dic = new Dictionary<TKey, TValue>( dictionary, comparer );
        }

        public VirtualDictionary( int capacity, IEqualityComparer<TKey> comparer )
        {
            dic = new Dictionary<TKey, TValue>( capacity, comparer );
        }

        public virtual void Add( TKey key, TValue value )
        {
            dic.Add( key, value );
        }

        public virtual bool ContainsKey( TKey key )
        {
            return dic.ContainsKey( key );
        }

        public virtual ICollection<TKey> Keys
        {
            get { return dic.Keys; }
        }

        public virtual bool Remove( TKey key )
        {
            return dic.Remove( key );
        }

        public virtual bool TryGetValue( TKey key, out TValue value )
        {
            return dic.TryGetValue( key, out value );
        }

        public virtual ICollection<TValue> Values
        {
            get { return dic.Values; }
        }

        public virtual TValue this[ TKey key ]
        {
            get { return dic[ key ]; }
            set { dic[ key ] = value; }
        }

        /// <summary>
        /// Calls the overridable Add, so an override of Add(key, value) also sees pairs added here.
        /// </summary>
        public virtual void Add( KeyValuePair<TKey, TValue> item )
        {
            this.Add( item.Key, item.Value );
        }

        public virtual void Clear()
        {
            this.dic.Clear();
        }

        public virtual bool Contains( KeyValuePair<TKey, TValue> item )
        {
            TValue value;
            return this.dic.TryGetValue( item.Key, out value ) && EqualityComparer<TValue>.Default.Equals( value, item.Value );
        }

        /// <summary>
        /// For an array of length 5, arrayIndex 3 and 3 entries, 5 - 3 = 2 is less than 3, so it
        /// throws before copying anything. arrayIndex may equal the array length only when the
        /// dictionary is empty.
        /// </summary>
        public virtual void CopyTo( KeyValuePair<TKey, TValue>[] array, int arrayIndex )
        {
            if( array == null )
                throw new ArgumentNullException( "array" );
            if( arrayIndex < 0 || arrayIndex > array.Length )
                throw new ArgumentOutOfRangeException( "arrayIndex" );
            if( array.Length - arrayIndex < dic.Count )
                throw new ArgumentException( "array is too small." );
            foreach( KeyValuePair<TKey, TValue> pair in dic )
                array[ arrayIndex++ ] = pair;
        }

        public virtual int Count
        {
            get { return dic.Count; }
        }

        public virtual bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Removes only when the key is present and its value matches by the default comparer, and
        /// it calls the inner dictionary rather than the virtual Remove(TKey).
        /// </summary>
        public virtual bool Remove( KeyValuePair<TKey, TValue> item )
        {
            TValue value;
            if( this.dic.TryGetValue( item.Key, out value ) && EqualityComparer<TValue>.Default.Equals( value, item.Value ) )
            {
                this.dic.Remove( item.Key );
                return true;
            }
            return false;
        }

        public virtual IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return this.dic.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.dic.GetEnumerator();
        }
    }
}
