// Stand-in for the OpenAccess runtime's contract with enhanced classes: the calls an enhanced class
// answers and the state manager that tracks one managed object in one scope.
using System;
using System.Linq;

namespace Telerik.OpenAccess.SPI
{
    /// <summary>What a managed object's GetPersistenceManager returns: the scope that holds it.</summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>The calls the stand-in makes on an enhanced class.</summary>
    public interface PersistenceCapable
    {
        void OpenAccessEnhancedReplaceStateManager(StateManager sm);
        void OpenAccessEnhancedReplaceFlags();
        void OpenAccessEnhancedReplaceField(int index);
        void OpenAccessEnhancedReplaceFields(int[] indices);
        void OpenAccessEnhancedProvideFields(int[] indices);
        object OpenAccessEnhancedNewObjectIdInstance();
        PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid);
    }

    public interface ObjectIdFieldSupplier
    {
    }

    public interface ObjectIdFieldConsumer
    {
    }

    /// <summary>
    /// Tracks one enhanced object in one scope. Values pass between the object and its database row
    /// through the slot array: loads fill it and replace the object's fields from it, stores have
    /// the object provide its fields into it.
    /// </summary>
    public class StateManager
    {
        internal enum State { New, Clean, Dirty, Deleted, Transient }

        readonly ObjectScope scope;
        readonly object oid;
        readonly object[] values;
        readonly bool[] loaded;
        internal PersistenceCapable Object;
        internal State Current;

        internal StateManager(ObjectScope scope, object oid, int slots, bool isNew)
        {
            this.scope = scope;
            this.oid = oid;
            values = new object[slots];
            loaded = Enumerable.Repeat(isNew, slots).ToArray();
            Current = isNew ? State.New : State.Clean;
        }

        /// <summary>Loads every field not yet loaded from the object's row.</summary>
        void Load()
        {
            int[] missing = Enumerable.Range(0, loaded.Length).Where(i => !loaded[i]).ToArray();
            if (missing.Length == 0) return;
            object[] row = (object[])scope.Database.Row(oid);
            foreach (int i in missing) values[i] = scope.FromStored(row[i]);
            Object.OpenAccessEnhancedReplaceFields(missing);
            foreach (int i in missing) loaded[i] = true;
        }

        /// <summary>Takes every field from the object, ready for its row.</summary>
        internal object[] Store()
        {
            Load();
            Object.OpenAccessEnhancedProvideFields(Enumerable.Range(0, values.Length).ToArray());
            Current = State.Clean;
            return values.Select(scope.ToStored).ToArray();
        }

        object Get(int field)
        {
            Load();
            return values[field];
        }

        void Set(int field, object value)
        {
            values[field] = value;
            loaded[field] = true;
            Object.OpenAccessEnhancedReplaceField(field);
            makeDirty(Object, null);
        }

        public bool isLoaded(PersistenceCapable pc, int field) { return loaded[field]; }

        public string getStringField(PersistenceCapable pc, int field, string current) { return (string)Get(field); }
        public int getIntField(PersistenceCapable pc, int field, int current) { return (int)Get(field); }
        public bool getBooleanField(PersistenceCapable pc, int field, bool current) { return (bool)Get(field); }
        public object getObjectField(PersistenceCapable pc, int field, object current) { return Get(field); }

        public void setStringField(PersistenceCapable pc, int field, string current, string value) { Set(field, value); }
        public void setIntField(PersistenceCapable pc, int field, int current, int value) { Set(field, value); }
        public void setBooleanField(PersistenceCapable pc, int field, bool current, bool value) { Set(field, value); }
        public void setObjectField(PersistenceCapable pc, int field, object current, object value) { Set(field, value); }

        public string replacingStringField(PersistenceCapable pc, int field) { return (string)values[field]; }
        public int replacingIntField(PersistenceCapable pc, int field) { return (int)values[field]; }
        public bool replacingBooleanField(PersistenceCapable pc, int field) { return (bool)values[field]; }
        public object replacingObjectField(PersistenceCapable pc, int field) { return values[field]; }

        public void providedStringField(PersistenceCapable pc, int field, string value) { values[field] = value; }
        public void providedIntField(PersistenceCapable pc, int field, int value) { values[field] = value; }
        public void providedBooleanField(PersistenceCapable pc, int field, bool value) { values[field] = value; }
        public void providedObjectField(PersistenceCapable pc, int field, object value) { values[field] = value; }

        /// <summary>A managed object's accessors always consult its state manager.</summary>
        public short replacingFlags(PersistenceCapable pc) { return 1; }

        public StateManager replacingStateManager(PersistenceCapable pc, StateManager sm)
        {
            if (sm != this) throw new InvalidOperationException("The object is managed by another scope.");
            return this;
        }

        public bool isPersistent(PersistenceCapable pc) { return Current != State.Transient; }
        public bool isTransactional(PersistenceCapable pc) { return Current != State.Transient && scope.Transaction.IsActive; }
        public bool isNew(PersistenceCapable pc) { return Current == State.New; }
        public bool isDirty(PersistenceCapable pc) { return Current == State.New || Current == State.Dirty; }
        public bool isDeleted(PersistenceCapable pc) { return Current == State.Deleted; }

        /// <summary>
        /// The field name is ignored here: only the whole object's state goes from clean to dirty,
        /// whereas a JDO-style state manager such as the OpenAccess one records the named field as
        /// dirty.
        /// </summary>
        public void makeDirty(PersistenceCapable pc, string fieldName)
        {
            if (Current == State.Clean) Current = State.Dirty;
        }

        public IPersistenceManager GetPersistenceManager(PersistenceCapable pc) { return scope; }
        public object getObjectId(PersistenceCapable pc) { return oid; }
        public object getTransactionalObjectId(PersistenceCapable pc) { return oid; }
        public void preSerialize(PersistenceCapable pc) { Load(); }
    }
}
