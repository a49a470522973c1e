/*
 * Tests SerializableDictionary through the Unity serialization callbacks in its plain, custom
 * Storage and StringSpriteDictionary forms. It also covers rejection of key and value arrays of
 * unequal length, CopyFrom and the copy constructor.
 */
using System.Collections.Generic;
using BeastBreaker;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SerializableDictionaryTests
    {
        /// <summary>
        /// This gives the three-argument form a concrete subclass of Storage&lt;int&gt; to store
        /// its values.
        /// </summary>
        public class IntStorage : SerializableDictionary.Storage<int> { }

        [Fact]
        public void PairsSurviveSerializeThenDeserialize()
        {
            var plain = new SerializableDictionary<string, int> { ["a"] = 1, ["b"] = 2 };
            var stored = new SerializableDictionary<string, int, IntStorage> { ["a"] = 1, ["b"] = 2 };
            var sprite = new Sprite();
            var sprites = new StringSpriteDictionary { ["happy"] = sprite };

            plain.OnBeforeSerialize();
            stored.OnBeforeSerialize();
            sprites.OnBeforeSerialize();
            // The live dictionaries are cleared between the two callbacks, so the pairs checked
            // afterwards must come back from the serialized arrays.
            plain.Clear();
            stored.Clear();
            sprites.Clear();
            plain.OnAfterDeserialize();
            stored.OnAfterDeserialize();
            sprites.OnAfterDeserialize();

            var expected = new Dictionary<string, int> { ["a"] = 1, ["b"] = 2 };
            Assert.Equal(expected, plain);
            Assert.Equal(expected, stored);
            Assert.Same(sprite, sprites["happy"]);
        }

        [Fact]
        public void MismatchedArraysLeaveTheDictionaryAsItWas()
        {
            // Two keys against one value are injected directly into the backing arrays.
            // Deserializing then leaves the dictionary holding only "kept".
            var dictionary = new SerializableDictionary<string, int> { ["kept"] = 1 }
                .With("m_keys", new[] { "a", "b" })
                .With("m_values", new[] { 1 });

            dictionary.OnAfterDeserialize();

            Assert.Equal(new Dictionary<string, int> { ["kept"] = 1 }, dictionary);
        }

        [Fact]
        public void CopyFromReplacesTheContentsAndTheCopyConstructorCopiesThem()
        {
            var source = new Dictionary<string, int> { ["a"] = 1 };
            var dictionary = new SerializableDictionary<string, int> { ["old"] = 9 };

            // CopyFrom drops "old". Changing the source afterwards changes neither the target nor
            // the copy, which both keep 1.
            dictionary.CopyFrom(source);
            var copy = new SerializableDictionary<string, int, IntStorage>(source);
            source["a"] = 2;

            Assert.Equal(new Dictionary<string, int> { ["a"] = 1 }, dictionary);
            Assert.Equal(new Dictionary<string, int> { ["a"] = 1 }, copy);
        }
    }
}
