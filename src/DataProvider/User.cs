/*
 * Makes User a persistent Telerik OpenAccess entity with an integer key in userId and three string
 * fields. Each public property goes through a static accessor that checks the attached
 * StateManager. For email, image and name, a read asks the manager for the value when the flags
 * are positive and the slot is not loaded. A write hands the manager the old and new values. Each
 * field has a fixed slot (email 0, image 1, name 2, userId 3), and the accessors, the replace and
 * provide switches and the static constructor's array must all use the same numbers.
 */
using System;
using System.Runtime;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;

namespace DataProvider
{
    #pragma warning disable 1591

	// Class enhanced
	[global::Telerik.OpenAccess.PersistentAttribute(IdentityField = "userId")]
	public class User : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Inherited fields count

		/// <summary>
		/// Added to every slot number. It is zero because User has no persistent base type, so
		/// local slot n is field index n.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

		#endregion

		#region Fields

		/// <summary>
		/// Key field named in the PersistentAttribute, in slot 3. It is read into and written from
		/// IntIdentity object ids.
		/// </summary>
		private int userId;

		private string email;

		private string image;

		private string name;

		/// <summary>
		/// Null until OpenAccessEnhancedReplaceStateManager attaches a manager. While it is null,
		/// accessors use the plain fields and the status queries return false or null. It is not
		/// serialized, so a deserialized copy starts without a manager.
		/// </summary>
		[NonSerialized]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Set from the manager by OpenAccessEnhancedReplaceFlags. Getters consult the manager only
		/// when this is positive; setters do so whenever it is non-zero.
		/// </summary>
		[NonSerialized]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Number of slots registered by the static constructor. It must match the switch cases 0
		/// to 3.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 4;

		#endregion

		#region Accessor methods for user field

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetuserId(User _inst)
		{
			// Reads the key field directly and never asks the manager whether it is loaded, unlike
			// the string getters.
			return _inst.userId;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuserId(User _inst, int _value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager _sm = _inst.OpenAccessEnhancedStateManager;
			// Unlike the string setters, this ignores the flags. Any attached manager gets slot 3
			// with the old and new values and decides what is stored.
			if (_sm != null) _sm.setIntField(_inst, OpenAccessEnhancedInheritedFieldCount + 3, _inst.userId, _value);
			else _inst.userId = _value;
		}

		#endregion

		#region Accessor methods for email field

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetemail(User _inst)
		{
			unchecked
			{
				// Example: with flags 0 or negative, or no manager, the cached email is returned
				// as is. With positive flags and slot 0 not loaded, the value from getStringField
				// is returned instead, and the current field value is passed to it.
				if (_inst.OpenAccessEnhancedFlags > 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager _sm = _inst.OpenAccessEnhancedStateManager;
					if (_sm != null)
					{
						int _field = 0 + OpenAccessEnhancedInheritedFieldCount;
						if (!_sm.isLoaded(_inst, _field))
							return _sm.getStringField(_inst, _field, _inst.email);
					}
				}
			}
			return _inst.email;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetemail(User _inst, string _value)
		{
			// Any non-zero flags, negative included, send the write to an attached manager with
			// slot 0 and the old and new values. Otherwise the field is assigned directly.
			if (_inst.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _sm = _inst.OpenAccessEnhancedStateManager;
				if (_sm != null) _sm.setStringField(_inst, 0 + OpenAccessEnhancedInheritedFieldCount, _inst.email, _value);
				else _inst.email = _value;
			}
			else _inst.email = _value;
		}

		#endregion

		#region Accessor methods for image field

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetimage(User _inst)
		{
			unchecked
			{
				// Same pattern as the email getter, using slot 1.
				if (_inst.OpenAccessEnhancedFlags > 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager _sm = _inst.OpenAccessEnhancedStateManager;
					if (_sm != null)
					{
						int _field = 1 + OpenAccessEnhancedInheritedFieldCount;
						if (!_sm.isLoaded(_inst, _field))
							return _sm.getStringField(_inst, _field, _inst.image);
					}
				}
			}
			return _inst.image;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetimage(User _inst, string _value)
		{
			// Same pattern as the email setter, using slot 1.
			if (_inst.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _sm = _inst.OpenAccessEnhancedStateManager;
				if (_sm != null) _sm.setStringField(_inst, 1 + OpenAccessEnhancedInheritedFieldCount, _inst.image, _value);
				else _inst.image = _value;
			}
			else _inst.image = _value;
		}

		#endregion

		#region Accessor methods for name field

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetname(User _inst)
		{
			unchecked
			{
				// Same pattern as the email getter, using slot 2.
				if (_inst.OpenAccessEnhancedFlags > 0)
				{
					Telerik.OpenAccess.SPI.dataobjects.StateManager _sm = _inst.OpenAccessEnhancedStateManager;
					if (_sm != null)
					{
						int _field = 2 + OpenAccessEnhancedInheritedFieldCount;
						if (!_sm.isLoaded(_inst, _field))
							return _sm.getStringField(_inst, _field, _inst.name);
					}
				}
			}
			return _inst.name;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetname(User _inst, string _value)
		{
			// Same pattern as the email setter, using slot 2.
			if (_inst.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _sm = _inst.OpenAccessEnhancedStateManager;
				if (_sm != null) _sm.setStringField(_inst, 2 + OpenAccessEnhancedInheritedFieldCount, _inst.name, _value);
				else _inst.name = _value;
			}
			else _inst.name = _value;
		}

		#endregion

		#region Constructor and properties

		/// <summary>
		/// Leaves the instance with no manager and flags 0, so the properties act on the plain
		/// fields.
		/// </summary>
		public User()
		{
		}

		/// <summary>
		/// The alias string names the private field behind the property, so it must match that
		/// field's name.
		/// </summary>
		[Telerik.OpenAccess.FieldAliasAttribute("userId")]
		public int UserId
		{
			get { return OpenAccessEnhancedGetuserId(this); }
			set { OpenAccessEnhancedSetuserId(this, value); }
		}

		[Telerik.OpenAccess.FieldAliasAttribute("email")]
		public string Email
		{
			get { return OpenAccessEnhancedGetemail(this); }
			set { OpenAccessEnhancedSetemail(this, value); }
		}

		[Telerik.OpenAccess.FieldAliasAttribute("image")]
		public string Image
		{
			get { return OpenAccessEnhancedGetimage(this); }
			set { OpenAccessEnhancedSetimage(this, value); }
		}

		[Telerik.OpenAccess.FieldAliasAttribute("name")]
		public string Name
		{
			get { return OpenAccessEnhancedGetname(this); }
			set { OpenAccessEnhancedSetname(this, value); }
		}

		#endregion

		#region OpenAccessEnhancedMethods

		/// <summary>
		/// Each status query here returns false when no manager is attached and otherwise passes
		/// the question to the manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.isPersistent(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.isTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.isNew(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.isDirty(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			// Returns null when no manager is attached, as do the two object id getters below.
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// When a manager is already attached, the current one decides the replacement through
			// replacingStateManager, so sm is not installed directly. Only an instance with no
			// manager takes sm as is.
			if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			else OpenAccessEnhancedStateManager = sm;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldIndex)
		{
			// Subtracts the inherited count to get the local slot, then pulls that slot's value
			// from the manager into the field. Any index outside 0 to 3 throws
			// MemberAccessException. A manager must be attached, since a null one fails on the
			// call.
			switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: this.email = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex); break;
				case 1: this.image = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex); break;
				case 2: this.name = OpenAccessEnhancedStateManager.replacingStringField(this, fieldIndex); break;
				case 3: this.userId = OpenAccessEnhancedStateManager.replacingIntField(this, fieldIndex); break;
				default: throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldIndex)
		{
			// The reverse of OpenAccessEnhancedReplaceField: it pushes each slot's current field
			// value to the manager. It uses the same slot order and range check and also needs an
			// attached manager.
			switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.email); break;
				case 1: OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.image); break;
				case 2: OpenAccessEnhancedStateManager.providedStringField(this, fieldIndex, this.name); break;
				case 3: OpenAccessEnhancedStateManager.providedIntField(this, fieldIndex, this.userId); break;
				default: throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int fieldIndex)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.preSerialize(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceFields(int[] fieldIndices)
		{
			// Replaces the fields in array order. An empty array does nothing. An invalid index
			// throws after the earlier slots have already been replaced.
			for (int i = 0; i < fieldIndices.Length; i++) OpenAccessEnhancedReplaceField(fieldIndices[i]);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedProvideFields(int[] fieldIndices)
		{
			// Provides the fields in array order, with the same empty-array and invalid-index
			// behaviour as OpenAccessEnhancedReplaceFields.
			for (int i = 0; i < fieldIndices.Length; i++) OpenAccessEnhancedProvideField(fieldIndices[i]);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyFields(object other, int[] fieldIndices)
		{
		}

		static User()
		{
			// Registers the slot-to-field mapping once for the type. The array position is the
			// slot number, so the positions must match the switch cases and the accessors' slot
			// constants. The base type is null, in line with the zero inherited count, and a blank
			// User is passed along.
			System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			fieldInfos[0] = typeof(User).GetField("email", BindingFlags.NonPublic | BindingFlags.Instance);
			fieldInfos[1] = typeof(User).GetField("image", BindingFlags.NonPublic | BindingFlags.Instance);
			fieldInfos[2] = typeof(User).GetField("name", BindingFlags.NonPublic | BindingFlags.Instance);
			fieldInfos[3] = typeof(User).GetField("userId", BindingFlags.NonPublic | BindingFlags.Instance);
			Type baseType = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(User), fieldInfos, baseType, new User());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns the slot count, 4, because no fields are inherited.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		#endregion

		#region OpenAccessEnhanced_ObjectIDMethods for OpenAccessEnhancedKeyFields

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
		{
			global::Telerik.OpenAccess.RT.OID.IntIdentity oid_local = (global::Telerik.OpenAccess.RT.OID.IntIdentity)oid;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
		{
			// The cast makes any id that is not an IntIdentity throw InvalidCastException. The key
			// is written straight into the field, bypassing the manager.
			global::Telerik.OpenAccess.RT.OID.IntIdentity oid_local = (global::Telerik.OpenAccess.RT.OID.IntIdentity)oid;
			this.userId = oid_local.getKey();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			// Builds an id from the current key. For example, a User with userId 42 yields an
			// IntIdentity for User with key 42.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(User), userId);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string s)
		{
			// Passes the string form of the key unchanged to IntIdentity, together with the User
			// type.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(User), s);
		}

		#endregion

		#region OpenAccessEnhanced_InstanceMethods

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			// Order matters here. The manager must be attached before
			// OpenAccessEnhancedReplaceFlags, which does nothing without one. The key is copied
			// last, directly into userId.
			User _inst = new User();
			_inst.OpenAccessEnhancedReplaceStateManager(sm);
			_inst.OpenAccessEnhancedReplaceFlags();
			_inst.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return _inst;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// Same steps as the overload above but sets no key, so userId stays 0 until it is
			// assigned.
			User _inst = new User();
			_inst.OpenAccessEnhancedReplaceStateManager(sm);
			_inst.OpenAccessEnhancedReplaceFlags();
			return _inst;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual object OpenAccessEnhancedMemberwiseClone()
		{
			// Lets the attached manager run preSerialize before the field-by-field copy. The copy
			// is then detached with manager null and flags 1, so its getters skip loading and its
			// setters write fields directly.
			OpenAccessEnhancedPreSerialize();
			User copy = (User)MemberwiseClone();
			copy.OpenAccessEnhancedFlags = 1;
			copy.OpenAccessEnhancedStateManager = null;
			return copy;
		}

		#endregion

	}

    #pragma warning restore 1591
}
