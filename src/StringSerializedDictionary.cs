/*
 * Lets a Dictionary be serialized by Unity, which cannot serialize dictionaries directly. Before
 * serialization every pair is copied into parallel key and value arrays, and after deserialization
 * the arrays are read back into the dictionary and released. Subclasses choose how each value sits
 * in its array: the two-type version stores values as they are, and the three-type version wraps
 * each one in a Storage object.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;
using UnityEngine;

public abstract class SerializableDictionaryBase<TKey, TValue, TValueStorage> :
	Dictionary<TKey, TValue>,
	ISerializationCallbackReceiver
{
	/// <summary>
	/// Filled only around serialization; between a load and the next save they are null, and the
	/// dictionary itself is the only live copy.
	/// </summary>
	[SerializeField]
	TKey[] m_keys;
    [SerializeField]
	TValueStorage[] m_values;

	/// <summary>
	/// These hooks let a subclass map a value into and out of its storage slot at index i.
	/// </summary>
	protected abstract void SetValue(TValueStorage[] storage, int i, TValue value);
	protected abstract TValue GetValue(TValueStorage[] storage, int i);

	public SerializableDictionaryBase() { }
	public SerializableDictionaryBase(IDictionary<TKey, TValue> dict) : base(dict.Count)
    {
		foreach (KeyValuePair<TKey, TValue> kvp in dict)
        {
			this[kvp.Key] = kvp.Value;
        }
	}

	protected SerializableDictionaryBase(SerializationInfo info, StreamingContext context) 
		: base(info, context) { }

	/// <summary>
	/// Clears first, so afterwards the dictionary holds exactly the pairs of dict.
	/// </summary>
	public void CopyFrom(IDictionary<TKey, TValue> dict)
    {
		this.Clear();
		foreach (KeyValuePair<TKey, TValue> kvp in dict)
        {
			this[kvp.Key] = kvp.Value;
        }
    }

	public void OnAfterDeserialize()
	{
		// If either array is missing or their lengths differ, the dictionary is left unchanged, so
		// keys are never paired with the wrong values.
		if (m_keys != null && m_values != null && m_keys.Length == m_values.Length)
		{
			Clear();
			int n = m_keys.Length;
			for (int i = 0; i < n; ++i)
			{
				// Assigns through the indexer, so a key repeated in m_keys keeps its last value
				// instead of throwing as Add would.
				this[m_keys[i]] = GetValue(m_values, i);
			}

			// Dropping the arrays frees the copy and turns a later call without fresh data into a
			// no-op.
			m_keys = null;
			m_values = null;
		}
	}

	public void OnBeforeSerialize()
	{
		// Rebuilds both arrays each time, so their lengths always equal Count.
		int n = Count;
		m_keys = new TKey[n];
		m_values = new TValueStorage[n];

		int i = 0;
		foreach (KeyValuePair<TKey, TValue> kvp in this)
		{
			m_keys[i] = kvp.Key;
			SetValue(m_values, i, kvp.Value);
			++i;
		}
	}
}

public class SerializableDictionary<TKey, TValue> :
	SerializableDictionaryBase<TKey, TValue, TValue>
{
	public SerializableDictionary() { }
	public SerializableDictionary(IDictionary<TKey, TValue> dict) :
		base(dict)
	{ }
	protected SerializableDictionary(SerializationInfo info, StreamingContext context)
		: base(info, context) { }

	protected override TValue GetValue(TValue[] storage, int i) => storage[i];
	protected override void SetValue(TValue[] storage, int i, TValue value) => storage[i] = value;
}

public static class SerializableDictionary
{
	/// <summary>
	/// Holds one value in its data field; the three-type dictionary stores its values in these
	/// wrappers.
	/// </summary>
	public class Storage<T>
	{
		public T data;
	}
}

public class SerializableDictionary<TKey, TValue, TValueStorage> :
	SerializableDictionaryBase<TKey, TValue, TValueStorage>
	where TValueStorage : SerializableDictionary.Storage<TValue>, new()
{
	public SerializableDictionary() { }
	public SerializableDictionary(IDictionary<TKey, TValue> dict) :
		base(dict)
	{ }
	protected SerializableDictionary(SerializationInfo info, StreamingContext context)
		: base(info, context) { }

	protected override TValue GetValue(TValueStorage[] storage, int i)
	{
		return storage[i].data;
	}

	protected override void SetValue(TValueStorage[] storage, int i, TValue value)
	{
		// A new wrapper is created for each slot, which is why TValueStorage needs a parameterless
		// constructor.
		storage[i] = new TValueStorage();
		storage[i].data = value;
	}
}
