// Stand-in for the OpenAccess runtime's database and object scopes. The database behind a
// connection name is kept in memory: one row per stored object, under the object's identity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess.Util
{
    /// <summary>Implemented by ObjectContextProvider1, which hands out its scopes from static members.</summary>
    public interface IObjectScopeProvider
    {
    }

    public interface IObjectContextProvider
    {
    }
}

namespace Telerik.OpenAccess
{
    public class Database
    {
        static readonly Dictionary<string, Database> databases = new Dictionary<string, Database>();

        // An enhanced object's row is its slot values; another persistent object's row maps its
        // fields to their values. References to persistent objects are stored as identities.
        internal readonly Dictionary<object, object> Rows = new Dictionary<object, object>();

        public static Database Get(string connectionId)
        {
            lock (databases)
            {
                if (!databases.TryGetValue(connectionId, out Database database))
                    databases[connectionId] = database = new Database();
                return database;
            }
        }

        /// <summary>The reference list names where the connection settings are; in memory there are none.</summary>
        public static Database Get(string connectionId, XmlElement backendConfiguration, Assembly assembly)
        {
            // Both the configuration element and the assembly are ignored here, and the database
            // is chosen by name alone, whereas the OpenAccess runtime takes its backend settings
            // from that element.
            return Get(connectionId);
        }

        public IObjectScope GetObjectScope()
        {
            return new ObjectScope(this);
        }

        internal object Row(object oid)
        {
            if (!Rows.TryGetValue(oid, out object row)) throw new KeyNotFoundException("No object is stored under " + oid + ".");
            return row;
        }
    }

    public interface IObjectScope
    {
        Transaction Transaction { get; }
        void Add(object obj);
        void Remove(object obj);
        object GetObjectById(object oid);
    }

    public class Transaction
    {
        readonly ObjectScope scope;

        internal Transaction(ObjectScope scope)
        {
            this.scope = scope;
        }

        internal bool IsActive { get; private set; }

        public void Begin()
        {
            IsActive = true;
        }

        public void Commit()
        {
            if (!IsActive) throw new InvalidOperationException("No transaction has begun.");
            scope.Flush();
            IsActive = false;
        }
    }

    /// <summary>Holds one instance per identity; Commit writes its new, changed and removed objects.</summary>
    internal class ObjectScope : IObjectScope, IPersistenceManager
    {
        internal readonly Database Database;
        readonly List<object> held = new List<object>();
        readonly Dictionary<object, object> byId = new Dictionary<object, object>();
        // Each held object's identity, and its state manager when it is enhanced.
        readonly Dictionary<object, (object Oid, StateManager Sm)> entries = new Dictionary<object, (object, StateManager)>(ReferenceEqualityComparer.Instance);
        readonly HashSet<object> removed = new HashSet<object>();

        internal ObjectScope(Database database)
        {
            Database = database;
            Transaction = new Transaction(this);
        }

        public Transaction Transaction { get; }

        public void Add(object obj)
        {
            ToStored(obj);
        }

        public void Remove(object obj)
        {
            removed.Add(ToStored(obj));
            StateManager sm = entries[obj].Sm;
            if (sm != null) sm.Current = StateManager.State.Deleted;
        }

        public object GetObjectById(object oid)
        {
            if (byId.TryGetValue(oid, out object obj)) return obj;
            object row = Database.Row(oid);
            Type type = ((Identity)oid).Type;
            if (typeof(PersistenceCapable).IsAssignableFrom(type))
            {
                var registered = PersistentClassesRegistry.Get(type);
                StateManager sm = new StateManager(this, oid, registered.Slots, false);
                sm.Object = registered.Prototype.OpenAccessEnhancedNewInstance(sm, oid);
                Hold(oid, sm.Object, sm);
                return sm.Object;
            }
            obj = Activator.CreateInstance(type);
            Hold(oid, obj, null);
            foreach (var field in (Dictionary<FieldInfo, object>)row)
            {
                if (field.Value is object[] items)
                {
                    IList list = (IList)field.Key.GetValue(obj);
                    list.Clear();
                    foreach (object item in items) list.Add(FromStored(item));
                }
                else field.Key.SetValue(obj, FromStored(field.Value));
            }
            return obj;
        }

        /// <summary>Turns a field value into its stored form; a persistent object becomes its identity and joins this scope.</summary>
        internal object ToStored(object value)
        {
            if (value == null) return null;
            if (entries.TryGetValue(value, out var entry)) return entry.Oid;
            Type type = value.GetType();
            if (value is IList list && !type.IsDefined(typeof(PersistentAttribute), false))
                return list.Cast<object>().Select(ToStored).ToArray();
            if (value is PersistenceCapable pc)
            {
                object oid = pc.OpenAccessEnhancedNewObjectIdInstance();
                StateManager sm = new StateManager(this, oid, PersistentClassesRegistry.Get(type).Slots, true) { Object = pc };
                pc.OpenAccessEnhancedReplaceStateManager(sm);
                pc.OpenAccessEnhancedReplaceFlags();
                Hold(oid, pc, sm);
                return oid;
            }
            PersistentAttribute persistent = type.GetCustomAttribute<PersistentAttribute>();
            if (persistent == null) return value;
            object key = type.GetField(persistent.IdentityField, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(value);
            object identity = key is string text ? new StringIdentity(type, text) : new IntIdentity(type, (int)key);
            Hold(identity, value, null);
            return identity;
        }

        internal object FromStored(object value)
        {
            return value is Identity ? GetObjectById(value) : value;
        }

        void Hold(object oid, object obj, StateManager sm)
        {
            held.Add(obj);
            byId[oid] = obj;
            entries[obj] = (oid, sm);
        }

        internal void Flush()
        {
            // Objects reached while storing join the list and are stored in turn.
            for (int i = 0; i < held.Count; i++)
            {
                var (oid, sm) = entries[held[i]];
                if (removed.Contains(oid)) continue;
                if (sm == null)
                    Database.Rows[oid] = held[i].GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .ToDictionary(f => f, f => ToStored(f.GetValue(held[i])));
                else if (sm.isDirty(sm.Object))
                    Database.Rows[oid] = sm.Store();
            }
            foreach (object oid in removed)
            {
                Database.Rows.Remove(oid);
                object obj = byId[oid];
                held.Remove(obj);
                byId.Remove(oid);
                entries.Remove(obj, out var entry);
                if (entry.Sm != null) entry.Sm.Current = StateManager.State.Transient;
            }
            removed.Clear();
        }
    }
}
