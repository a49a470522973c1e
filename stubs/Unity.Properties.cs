// Stand-in for the property-bag package (Unity.Properties): bags that expose a container's fields by
// name, registered by container type, through which a serializer reads and writes them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Unity.Properties
{
    [AttributeUsage(AttributeTargets.Class)]
    public class GeneratePropertyBagAttribute : Attribute { }

    /// <summary>
    /// A property seen without its types, as a serializer walks it.
    /// </summary>
    public interface IProperty
    {
        string Name { get; }
        bool IsReadOnly { get; }
        Type ValueType { get; }
        object GetValue(object container);
        void SetValue(object container, object value);
    }

    public abstract class Property<TContainer, TValue> : IProperty
    {
        private readonly List<Attribute> attributes = new List<Attribute>();

        public abstract string Name { get; }
        public abstract bool IsReadOnly { get; }
        public Type ValueType => typeof(TValue);

        public abstract TValue GetValue(ref TContainer container);
        public abstract void SetValue(ref TContainer container, TValue value);

        protected void AddAttributes(IEnumerable<Attribute> attributes) => this.attributes.AddRange(attributes);

        public bool HasAttribute<TAttribute>() where TAttribute : Attribute => attributes.OfType<TAttribute>().Any();

        object IProperty.GetValue(object container)
        {
            var typed = (TContainer)container;
            return GetValue(ref typed);
        }

        void IProperty.SetValue(object container, object value)
        {
            var typed = (TContainer)container;
            SetValue(ref typed, (TValue)value);
        }
    }

    public interface IPropertyBag
    {
        IEnumerable<IProperty> GetProperties();

        /// <summary>
        /// Null when the container has no property of that name.
        /// </summary>
        IProperty GetProperty(string name);
    }

    public class ContainerPropertyBag<TContainer> : IPropertyBag
    {
        private readonly List<IProperty> properties = new List<IProperty>();

        protected void AddProperty<TValue>(Property<TContainer, TValue> property) => properties.Add(property);

        public IEnumerable<IProperty> GetProperties() => properties;

        public IProperty GetProperty(string name) => properties.FirstOrDefault(property => property.Name == name);
    }

    public static class PropertyBag
    {
        private static readonly Dictionary<Type, IPropertyBag> bags = new Dictionary<Type, IPropertyBag>();
        private static readonly Dictionary<Type, Type> listElementTypes = new Dictionary<Type, Type>();

        public static void Register<TContainer>(ContainerPropertyBag<TContainer> bag) => bags[typeof(TContainer)] = bag;

        public static void RegisterList<TContainer, TList, TElement>() where TList : IList<TElement>
        {
            listElementTypes[typeof(TList)] = typeof(TElement);
        }

        public static ContainerPropertyBag<TContainer> GetPropertyBag<TContainer>() => (ContainerPropertyBag<TContainer>)GetPropertyBag(typeof(TContainer));

        /// <summary>
        /// Null when no bag is registered for the type.
        /// </summary>
        public static IPropertyBag GetPropertyBag(Type containerType) => bags.TryGetValue(containerType, out var bag) ? bag : null;

        /// <summary>
        /// The element type of a registered list type, or null when the list type is not registered.
        /// </summary>
        public static Type GetListElementType(Type listType) => listElementTypes.TryGetValue(listType, out var elementType) ? elementType : null;
    }
}
