/*
 * Checks that the save records under BBSave are reachable through Unity.Properties property bags
 * once Engine.Start has run. One test writes and reads fields by dotted path, including a list
 * index, through Engine.SetField and GetField. The other walks every record type reachable from
 * BBSave. For each public instance field, it checks that the bag has a property that writes a
 * value and reads the same value back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BeastBreaker.Save;
using Example;
using Unity.Properties;
using Xunit;

namespace Tests
{
    public class SaveRecordTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so Engine.Start runs before every test.
        /// </summary>
        public SaveRecordTests() => Engine.Start();

        [Fact]
        public void AfterStartUpSaveFieldsAreWrittenAndReadByName()
        {
            var save = new BBSave();

            // Dots step into nested records and [0] indexes a list. The third path relies on a new
            // BBSave already holding a storyProgression entry at index 0.
            Engine.SetField(save, "progression.companionSlots", 3);
            Engine.SetField(save, "state.battleState.clueIndex", 2);
            Engine.SetField(save, "dialogue.storyProgression[0].phase", 4);
            Engine.SetField(save, "metadata.saveCount", 5);

            Assert.Equal(3, save.progression.companionSlots);
            Assert.Equal(2, save.state.battleState.clueIndex);
            Assert.Equal(4, save.dialogue.storyProgression[0].phase);
            Assert.Equal(5, save.metadata.saveCount);
            Assert.Equal(4, Engine.GetField(save, "dialogue.storyProgression[0].phase"));
        }

        [Fact]
        public void EveryRecordReachableFromASaveHasABagThatReadsAndWritesEachField()
        {
            var records = new HashSet<Type>();

            CheckRecord(typeof(BBSave), records);

            // There are 21 distinct record types, BBSave included. Adding or removing a reachable
            // record type changes this count.
            Assert.Equal(21, records.Count);
        }

        private static void CheckRecord(Type type, HashSet<Type> records)
        {
            // The set stops a type from being checked twice, so shared or self-referencing records
            // end the recursion.
            if (!records.Add(type))
                return;
            var bag = PropertyBag.GetPropertyBag(type);
            Assert.True(bag != null, $"no bag for {type.Name}");
            var fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
            // Equal counts mean the bag has no property beyond the type's public instance fields.
            Assert.Equal(fields.Length, bag.GetProperties().Count());

            foreach (var field in fields)
            {
                // A fresh record for each field keeps earlier writes from affecting the check.
                var record = Activator.CreateInstance(type);
                var property = bag.GetProperty(field.Name);
                Assert.True(property != null, $"{type.Name}.{field.Name} has no property");
                var value = Sample(field.FieldType);
                property.SetValue(record, value);
                Assert.Equal(value, field.GetValue(record));
                Assert.Equal(value, property.GetValue(record));

                // A generic field type is taken as a registered list and its element type is
                // checked instead. Classes other than string are walked into, while value types
                // and strings end the walk.
                var child = field.FieldType;
                if (child.IsGenericType)
                {
                    child = PropertyBag.GetListElementType(child);
                    Assert.True(child != null, $"list of {type.Name}.{field.Name} is not registered");
                }
                if (child.IsClass && child != typeof(string))
                    CheckRecord(child, records);
            }
        }

        /// <summary>
        /// Primitives get a non-default value, enums get the value 1 and other types get a new
        /// instance, so a write that the bag silently drops would fail the equality checks.
        /// </summary>
        private static object Sample(Type type)
        {
            if (type == typeof(int)) return 7;
            if (type == typeof(long)) return 7L;
            if (type == typeof(bool)) return true;
            if (type == typeof(string)) return "x";
            if (type.IsEnum) return Enum.ToObject(type, 1);
            return Activator.CreateInstance(type);
        }
    }
}
