// Stand-in for the OpenAccess runtime's single-field object identities and its class registry.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess.RT.OID
{
    /// <summary>The identity of one stored object: its class and its key. Equal when both are.</summary>
    public abstract class Identity
    {
        internal readonly Type Type;
        protected readonly object Key;

        protected Identity(Type type, object key)
        {
            Type = type;
            Key = key;
        }

        public override bool Equals(object obj)
        {
            Identity other = obj as Identity;
            return other != null && other.GetType() == GetType() && other.Type == Type && Equals(other.Key, Key);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Type, Key);
        }

        public override string ToString()
        {
            return Type.Name + "-" + Key;
        }
    }

    public class IntIdentity : Identity
    {
        public IntIdentity(Type type, int key) : base(type, key)
        {
        }

        public IntIdentity(Type type, string key) : this(type, int.Parse(key, CultureInfo.InvariantCulture))
        {
        }

        public int getKey()
        {
            return (int)Key;
        }
    }

    public class StringIdentity : Identity
    {
        public StringIdentity(Type type, string key) : base(type, key)
        {
        }

        public string getKey()
        {
            return (string)Key;
        }
    }
}

namespace Telerik.OpenAccess.RT
{
    /// <summary>Holds, for each enhanced class, its number of field slots and a prototype instance.</summary>
    public static class PersistentClassesRegistry
    {
        static readonly ConcurrentDictionary<Type, (int Slots, PersistenceCapable Prototype)> types = new ConcurrentDictionary<Type, (int, PersistenceCapable)>();

        public static void RegisterType(Type type, FieldInfo[] fields, Type baseType, PersistenceCapable prototype)
        {
            types[type] = (fields.Length, prototype);
        }

        internal static (int Slots, PersistenceCapable Prototype) Get(Type type)
        {
            // The enhanced classes register themselves from their static constructors.
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            return types[type];
        }
    }
}
