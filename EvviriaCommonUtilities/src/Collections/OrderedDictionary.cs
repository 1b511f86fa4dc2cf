using System;
using System.Collections;
using System.Collections.Generic;

namespace Evviria.Common.Utilities.Collections
{
    /// <summary>
    /// Represents a collection of key/value pairs that are sorted in the order that items are added to the collection.
    /// </summary>
    /// <typeparam name="TKey">The type of keys in the dictionary.</typeparam>
    /// <typeparam name="TValue">The type of values in the dictionary.</typeparam>
    /// <remarks>
    /// Should be similar to Python's collections.OrderedDict class.
    /// Should be similar to System.Collections.Specialized.OrderedDictionary, but with generics support.
    /// </remarks>
    public class OrderedDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        /// <summary>
        /// Internal dictionary.
        /// </summary>
        private Dictionary<TKey, TValue> _innerDic = new Dictionary<TKey, TValue>();

        /// <summary>
        /// Keys collection.
        /// </summary>
        private List<TKey> _innerKeys = new List<TKey>();
        /// <summary>
        /// Cached values in key order; every mutation sets it to null so the next Values call
        /// rebuilds it.
        /// </summary>
        private List<TValue> _innerValues = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderedDictionary{TKey, TValue}"/> class.
        /// </summary>
        public OrderedDictionary()
        {
        }

        /// <summary>
        /// Adds an element with the provided key and value to the <see cref="OrderedDictionary{TKey, TValue}"/>
        /// </summary>
        /// <param name="key">The object to use as the key of the element to add.</param>
        /// <param name="value">The object to use as the value of the element to add.</param>
        public void Add(TKey key, TValue value)
        {
	        // The key is appended first and taken back out when the dictionary rejects it
	        // (duplicate or null key), so keys and entries stay in step.
	        this._innerKeys.Add(key);
	        try
	        {
		        this._innerDic.Add(key, value);
	        }
	        catch
	        {
		        this._innerKeys.RemoveAt(this._innerKeys.Count - 1);
		        throw;
	        }
            _innerValues = null;
        }


        /// <summary>
        /// Determines whether the <see cref="OrderedDictionary{TKey, TValue}"/> contains an element with the 
        /// specified key.
        /// </summary>
        /// <param name="key">The key to locate in the <see cref="OrderedDictionary{TKey, TValue}"/>.</param>
        /// <returns>True if the <see cref="OrderedDictionary{TKey, TValue}"/> contains an element with the key; 
        /// otherwise, false.</returns>
        public bool ContainsKey(TKey key)
        {
            return this._innerDic.ContainsKey(key);
        }

        /// <summary>
        /// Gets an <see cref="ICollection{TKey}"/> containing the keys of the <see cref="OrderedDictionary{TKey, TValue}"/>, in order.
        /// </summary>
        /// <returns>An <see cref="ICollection{TKey}"/> containing the keys of the <see cref="OrderedDictionary{TKey, TValue}"/>, in order.</returns>
        public ICollection<TKey> Keys
        {
            get
            {
                // Returns the live key list, so a caller that changes it directly puts the keys
                // out of step with the entries.
                return (ICollection<TKey>)this._innerKeys;
            }
        }

        /// <summary>
        /// Removes the element with the specified key from the <see cref="OrderedDictionary{TKey, TValue}"/>.
        /// </summary>
        /// <param name="key">The key of the element to remove.</param>
        /// <returns>
        /// True if the element is successfully removed; 
        /// false if the key was not found in the <see cref="OrderedDictionary{TKey, TValue}"/>.
        /// </returns>
        public bool Remove(TKey key)
        {
            bool success = this._innerDic.Remove(key);
            if (success)
            {
                // List.Remove does a linear scan, so removal costs O(n) in the number of keys.
                this._innerKeys.Remove(key);
                this._innerValues = null;
            }
            return success;
        }

        /// <summary>
        /// Gets the value associated with the specified key.
        /// </summary>
        /// <param name="key">The key of the value to get.</param>
        /// <param name="value">When this method returns, contains the value associated with the specified key, if the key is found; otherwise, the default value for the type of the value parameter. This parameter is passed uninitialized.</param>
        /// <returns>True if the <see cref="OrderedDictionary{TKey, TValue}"/> contains an element with the specified key; otherwise, false.</returns>
        public bool TryGetValue(TKey key, out TValue value)
        {
            return this._innerDic.TryGetValue(key, out value);
        }

        /// <summary>
        /// Builds the values by looking up each key in insertion order; e.g. keys b, a added in
        /// that order give values [b's, a's].
        /// </summary>
        private List<TValue> MakeInnerValues()
        {
            List<TValue> result = new List<TValue>(_innerKeys.Count);
            foreach (TKey key in _innerKeys)
                result.Add(_innerDic[key]);
            return result;
        }
        /// <summary>
        /// Gets an <see cref="ICollection{TValue}"/> containing the values in the <see cref="OrderedDictionary{TKey, TValue}"/>, in order.
        /// </summary>
        /// <returns>An <see cref="ICollection{TValue}"/> containing the values in the <see cref="OrderedDictionary{TKey, TValue}"/>, in order.</returns>
        public ICollection<TValue> Values
        {
            get
            {
                // The cached list is returned itself, so a caller that changes it alters the cache
                // until the next mutation.
                return _innerValues ?? (_innerValues = MakeInnerValues());
            }
        }

        /// <summary>
        /// Gets or sets the element with the specified key.
        /// If the key does not exist in the dictionary, it is added to the end of the ordering.
        /// </summary>
        /// <param name="key">The key of the element to get or set.</param>
        /// <returns>The element with the specified key.</returns>
        public TValue this[TKey key]
        {
            get
            {
                return this._innerDic[key];
            }
            set
            {
                // Only a new key is appended; overwriting an existing key keeps its original
                // position.
                if (!this._innerDic.ContainsKey(key))
                    this._innerKeys.Add(key);
                this._innerDic[key] = value;
                _innerValues = null;
            }
        }

        /// <summary>
        /// Adds an item to the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/>.
        /// </summary>
        /// <param name="item">The object to add to the <see cref="ICollection{T}"/>.</param>
        /// <exception cref="ArgumentException">An element with the same key already exists in the <see cref="OrderedDictionary{TKey, TValue}"/>.</exception>
        /// <exception cref="ArgumentNullException">key is null.</exception>
        public void Add(KeyValuePair<TKey, TValue> item)
        {
            this.Add(item.Key, item.Value);
            // Repeats the reset already done by Add; harmless.
            _innerValues = null;
        }

        /// <summary>
        /// Removes all items from the <see cref="OrderedDictionary{TKey, TValue}"/>.
        /// </summary>
        public void Clear()
        {
	        this._innerDic.Clear();
	        this._innerKeys.Clear();
            _innerValues = null;
        }

        /// <summary>
        /// Determines whether the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/> contains a specific value.
        /// </summary>
        /// <param name="item">The object to locate in the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/>.</param>
        /// <returns>true if <paramref name="item"/> is found in the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/>; otherwise, false.</returns>
        public bool Contains(KeyValuePair<TKey, TValue> item)
        {
            TValue value;
            return this._innerDic.TryGetValue(item.Key, out value) &&
                EqualityComparer<TValue>.Default.Equals(value, item.Value);
        }

        /// <summary>
        /// Copies the elements of the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/> to an <see cref="Array"/>, starting at a particular <see cref="Array"/> index.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="Array"/> that is the destination of the elements copied from <see cref="ICollection{T}"/>. The <see cref="Array"/> must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
        /// <exception cref="ArgumentNullException"><paramref name="array"/> is null.</exception>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="arrayIndex"/> is less than 0.</exception>
        /// <exception cref="ArgumentException">
        /// The number of elements in the source <see cref="ICollection{KeyValuePair{TKey, TValue}}"/> is
        /// greater than the available space from <paramref name="arrayIndex"/> to the end of the destination <paramref name="array"/>.
        /// </exception>
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<TKey, TValue>>)this._innerDic).CopyTo(array, arrayIndex);
            int index = arrayIndex;
            foreach (TKey key in this._innerKeys)
                array[index++] = new KeyValuePair<TKey, TValue>(key, this._innerDic[key]);
        }

        /// <summary>
        /// Gets the number of elements contained in the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/>.
        /// </summary>
        public int Count
        {
            get { return this._innerDic.Count; }
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/> is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get { return ((ICollection<KeyValuePair<TKey, TValue>>)this._innerDic).IsReadOnly; }
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/>.
        /// </summary>
        /// <param name="item">The object to remove from the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/>.</param>
        /// <returns>
        /// true if <paramref name="item"/> was successfully removed from the <see cref="ICollection{KeyValuePair{TKey, TValue}}"/>; otherwise, false.
        /// This method also returns false if <paramref name="item"/> is not found in the original <see cref="ICollection{KeyValuePair{TKey, TValue}}"/>.
        /// </returns>
        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            TValue value;
            // The pair is removed only when both the key and the value match.
            return this.TryGetValue(item.Key, out value) &&
                EqualityComparer<TValue>.Default.Equals(value, item.Value) &&
                this.Remove(item.Key);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="IEnumerator{KeyValuePair{TKey, TValue}}"/> that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
	        // Enumeration follows insertion order; changing the dictionary during enumeration is
	        // not detected here.
	        foreach (TKey key in this._innerKeys)
                yield return new KeyValuePair<TKey, TValue>(key, this._innerDic[key]);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the OrderedDictionaryPair.
        /// </summary>
        /// <returns>
        /// An <see cref="IEnumerator"/> object that can be used to iterate through the OrderedDictionary.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
	        return this.GetEnumerator();
        }
    }
}
