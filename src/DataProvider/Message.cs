/*
 * Makes Message a persistent object whose eight private fields are read and written through static
 * accessor pairs that consult an attached state manager, so field loads and changes can be
 * intercepted. Each field has a fixed slot number, set in the static constructor, and every
 * accessor uses that same number, as do ReplaceField (the state manager pushes values in) and
 * ProvideField (the state manager pulls values out). Every accessor also reads two shared instance
 * fields, the state manager reference and a short flags value, which decide whether a read or
 * write stays local or goes through the manager. Object identity is the integer messageId, which
 * the object-id methods at the end wrap in an IntIdentity. New managed instances are built by
 * setting the state manager, then the flags, then the key.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Internal;
using Telerik.OpenAccess.FetchOptimization;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.RT.FetchOptimization;
using Telerik.OpenAccess.Exceptions;
namespace DataProvider
{
	/// <summary>
	/// Declares messageId as the identity field, which matches the IntIdentity built from and
	/// copied into messageId by the object-id methods at the end of the class.
	/// </summary>
	[global::Telerik.OpenAccess.PersistentAttribute(IdentityField="messageId")]
	public class Message : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Slot numbers follow the reflection table in the static constructor, not this declaration
		/// order: date1 0, messageId 1, radProduct 2, receiver 3, sender 4, text 5, title 6, user
		/// 7. Each accessor, ReplaceField case and ProvideField case for a field must use the same
		/// number.
		/// </summary>
		private int messageId;
		private System.DateTime date1;
		private string receiver;
		private string sender;
		private string text;
		private string title;
		private RadProduct radProduct;
		private User user;

		/// <summary>
		/// Each property delegates to a static accessor, so reads and writes through the public API
		/// pass the same state-manager checks as any other caller.
		/// </summary>
		[global::Telerik.OpenAccess.FieldAliasAttribute("messageId")]
		public int MessageId
		{
			get
			{
				return OpenAccessEnhancedGetmessageId(this);
			}
			set
			{
				OpenAccessEnhancedSetmessageId(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetmessageId(Message instance)
		{
			// The key is returned straight from the field, with no flags or load check. It is
			// filled directly by CopyKeyFieldsFromObjectId or by ReplaceField slot 1.
			return instance.messageId;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmessageId(Message instance, int value)
		{
			// Unlike the string and date setters, this one has no flags gate, so any attached
			// state manager sees every key change.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
			if (_localStateManager != null)
			{
				// The old value is passed along with the new one. With an inherited count of 0,
				// the slot number is 1 + 0 = 1.
				_localStateManager.setIntField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.messageId, value);
			}
			else
			{
				instance.messageId = value;
			}
		}
		
		[global::Telerik.OpenAccess.FieldAliasAttribute("date1")]
		public System.DateTime Date1
		{
			get
			{
				return OpenAccessEnhancedGetdate1(this);
			}
			set
			{
				OpenAccessEnhancedSetdate1(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.DateTime OpenAccessEnhancedGetdate1(Message instance)
		{
			// Reads are intercepted only when flags are positive. With flags 0, as on a new
			// detached instance, the local field is returned without asking the state manager.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					int _myFieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					// If the slot is not loaded, the state manager supplies the value and gets the
					// current local value as a fallback argument. This method returns the result
					// without storing it in date1.
					if (!_localStateManager.isLoaded(instance, _myFieldNumber))
						return (System.DateTime) _localStateManager.getObjectField(instance, _myFieldNumber, instance.date1);
				}
			}
			return instance.date1;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdate1(Message instance, System.DateTime value)
		{
			// Writes are intercepted for any nonzero flags value, while the getter above requires
			// a positive one.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// DateTime goes through the object-field call, so it is boxed here and unboxed
					// again in the getter and in ReplaceField slot 0.
					_localStateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.date1, value);
				}
				else 
				{
					instance.date1 = value;
				}
			}
			else
			{
				instance.date1 = value;
			}
		}
		
		[global::Telerik.OpenAccess.FieldAliasAttribute("receiver")]
		public string Receiver
		{
			get
			{
				return OpenAccessEnhancedGetreceiver(this);
			}
			set
			{
				OpenAccessEnhancedSetreceiver(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetreceiver(Message instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// Slot 3 with no inherited fields gives field number 3, the same case that
					// ReplaceField and ProvideField use for receiver.
					int _myFieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!_localStateManager.isLoaded(instance, _myFieldNumber))
						return _localStateManager.getStringField(instance, _myFieldNumber, instance.receiver);
				}
			}
			return instance.receiver;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetreceiver(Message instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// The old and new strings both go to the state manager, which can then see
					// what changed for slot 3.
					_localStateManager.setStringField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.receiver, value);
				}
				else 
				{
					instance.receiver = value;
				}
			}
			else
			{
				instance.receiver = value;
			}
		}
		
		[global::Telerik.OpenAccess.FieldAliasAttribute("sender")]
		public string Sender
		{
			get
			{
				return OpenAccessEnhancedGetsender(this);
			}
			set
			{
				OpenAccessEnhancedSetsender(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetsender(Message instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// Slot 4, same flags-then-load pattern as receiver.
					int _myFieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!_localStateManager.isLoaded(instance, _myFieldNumber))
						return _localStateManager.getStringField(instance, _myFieldNumber, instance.sender);
				}
			}
			return instance.sender;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetsender(Message instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// Routes the sender change through the state manager only when one is attached
					// and flags are nonzero. Otherwise the field is assigned directly.
					_localStateManager.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.sender, value);
				}
				else 
				{
					instance.sender = value;
				}
			}
			else
			{
				instance.sender = value;
			}
		}
		
		[global::Telerik.OpenAccess.FieldAliasAttribute("text")]
		public string Text
		{
			get
			{
				return OpenAccessEnhancedGettext(this);
			}
			set
			{
				OpenAccessEnhancedSettext(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGettext(Message instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// Slot 5 for text.
					int _myFieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!_localStateManager.isLoaded(instance, _myFieldNumber))
						return _localStateManager.getStringField(instance, _myFieldNumber, instance.text);
				}
			}
			return instance.text;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettext(Message instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// Same setter rule as the other strings: nonzero flags plus an attached state
					// manager, or a plain assignment.
					_localStateManager.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.text, value);
				}
				else 
				{
					instance.text = value;
				}
			}
			else
			{
				instance.text = value;
			}
		}
		
		[global::Telerik.OpenAccess.FieldAliasAttribute("title")]
		public string Title
		{
			get
			{
				return OpenAccessEnhancedGettitle(this);
			}
			set
			{
				OpenAccessEnhancedSettitle(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGettitle(Message instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// Slot 6 for title.
					int _myFieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!_localStateManager.isLoaded(instance, _myFieldNumber))
						return _localStateManager.getStringField(instance, _myFieldNumber, instance.title);
				}
			}
			return instance.title;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSettitle(Message instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
				if (_localStateManager != null)
				{
					// Passes slot 6 with the old and new title.
					_localStateManager.setStringField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.title, value);
				}
				else 
				{
					instance.title = value;
				}
			}
			else
			{
				instance.title = value;
			}
		}
		
		[global::Telerik.OpenAccess.FieldAliasAttribute("radProduct")]
		public RadProduct RadProduct
		{
			get
			{
				return OpenAccessEnhancedGetradProduct(this);
			}
			set
			{
				OpenAccessEnhancedSetradProduct(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static RadProduct OpenAccessEnhancedGetradProduct(Message instance)
		{
			// Reference fields skip the flags gate. Whenever a state manager is attached, the load
			// check runs regardless of flags.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
			if (_localStateManager != null)
			{
				// Slot 2, matching fieldInfos[2] and ReplaceField case 2.
				int _myFieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!_localStateManager.isLoaded(instance, _myFieldNumber))
					return (global::DataProvider.RadProduct) _localStateManager.getObjectField(instance, _myFieldNumber, instance.radProduct);
			}
			return instance.radProduct;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetradProduct(Message instance, RadProduct value)
		{
			// The setter has no flags gate either, so any attached manager sees a related-object
			// change.
			Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
			if (_localStateManager != null)
			{
				_localStateManager.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.radProduct, value);
			}
			else 
			{
				instance.radProduct = value;
			}
		}
		
		[global::Telerik.OpenAccess.FieldAliasAttribute("user")]
		public User User
		{
			get
			{
				return OpenAccessEnhancedGetuser(this);
			}
			set
			{
				OpenAccessEnhancedSetuser(this, value);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static User OpenAccessEnhancedGetuser(Message instance)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
			if (_localStateManager != null)
			{
				// Slot 7 is the highest, which is why the slot count is 8.
				int _myFieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
				if (!_localStateManager.isLoaded(instance, _myFieldNumber))
					return (global::DataProvider.User) _localStateManager.getObjectField(instance, _myFieldNumber, instance.user);
			}
			return instance.user;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetuser(Message instance, User value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager _localStateManager = instance.OpenAccessEnhancedStateManager;
			if (_localStateManager != null)
			{
				// Passes the previous user reference together with the new one for slot 7.
				_localStateManager.setObjectField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.user, value);
			}
			else 
			{
				instance.user = value;
			}
		}
		
		// Methods for specific access SPI.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() { if (OpenAccessEnhancedStateManager == null) return false;  return OpenAccessEnhancedStateManager.isPersistent(this); }
		/// <summary>
		/// Each query in this group answers false or null when no state manager is attached. A
		/// detached Message therefore reports not transactional, not new, not dirty and not
		/// deleted, and MakeDirty does nothing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() { if (OpenAccessEnhancedStateManager == null) return false;  return OpenAccessEnhancedStateManager.isTransactional(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() { if (OpenAccessEnhancedStateManager == null) return false;  return OpenAccessEnhancedStateManager.isNew(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty() { if (OpenAccessEnhancedStateManager == null) return false;  return OpenAccessEnhancedStateManager.isDirty(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() { if (OpenAccessEnhancedStateManager == null) return false;  return OpenAccessEnhancedStateManager.isDeleted(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldname) { if (OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedStateManager.makeDirty(this, fieldname); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {   if (OpenAccessEnhancedStateManager == null) return null;  return OpenAccessEnhancedStateManager.GetPersistenceManager(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId() { if (OpenAccessEnhancedStateManager == null) return null;  return OpenAccessEnhancedStateManager.getObjectId(this); }
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId() { if (OpenAccessEnhancedStateManager == null) return null;  return OpenAccessEnhancedStateManager.getTransactionalObjectId(this); }
	   
		// Methods for internal access SPI.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) 
		{
			// An attached manager decides what replaces it, through replacingStateManager, and may
			// return something other than sm. Only a detached instance adopts sm directly.
			if (OpenAccessEnhancedStateManager != null)  OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);  else OpenAccessEnhancedStateManager = sm;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int no)
		{
			// Converts the absolute field number to a local slot. With an inherited count of 0
			// they are equal, so no = 3 selects receiver.
			switch(no - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: 
				{
				// The replacement value for date1 arrives boxed.
				object value = OpenAccessEnhancedStateManager.replacingObjectField(this, no);
				// A null value leaves date1 unchanged, because unboxing null into DateTime would
				// throw a NullReferenceException. The reference and string cases below assign null
				// as given.
				if (value == null)
				{
				return;
				}
				this.date1 = (System.DateTime)value;
				break;
				}
				case 1: this.messageId = OpenAccessEnhancedStateManager.replacingIntField(this, no); break;
				// Assigns the raw field, bypassing the setter, so the replacement is not reported
				// back to the state manager.
				case 2:
                this.radProduct = (global::DataProvider.RadProduct) OpenAccessEnhancedStateManager.replacingObjectField(this, no); break;
				case 3: this.receiver = OpenAccessEnhancedStateManager.replacingStringField(this, no); break;
				case 4: this.sender = OpenAccessEnhancedStateManager.replacingStringField(this, no); break;
				case 5: this.text = OpenAccessEnhancedStateManager.replacingStringField(this, no); break;
				case 6: this.title = OpenAccessEnhancedStateManager.replacingStringField(this, no); break;
				case 7:
                this.user = (global::DataProvider.User) OpenAccessEnhancedStateManager.replacingObjectField(this, no); break;
				// Any number outside slots 0 to 7 throws a MemberAccessException.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int no)
		{
			// Reverse direction of ReplaceField: it hands the state manager the current raw field
			// values, reading fields directly rather than through the getters, so no load check is
			// triggered.
			switch(no - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: OpenAccessEnhancedStateManager.providedObjectField(this, no, date1); break;
				case 1: OpenAccessEnhancedStateManager.providedIntField(this, no, this.messageId); break;
				case 2: OpenAccessEnhancedStateManager.providedObjectField(this, no, this.radProduct); break;
				case 3: OpenAccessEnhancedStateManager.providedStringField(this, no, this.receiver); break;
				case 4: OpenAccessEnhancedStateManager.providedStringField(this, no, this.sender); break;
				case 5: OpenAccessEnhancedStateManager.providedStringField(this, no, this.text); break;
				case 6: OpenAccessEnhancedStateManager.providedStringField(this, no, this.title); break;
				case 7: OpenAccessEnhancedStateManager.providedObjectField(this, no, this.user); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		/// <summary>
		/// Has no effect for any field number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int no)
		{
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedPreSerialize()
		{
			// A detached instance has nothing to prepare, so it returns.
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.preSerialize(this);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags() 
		{
			// Without a state manager the flags keep their current value, which is 0 for a new
			// instance. This is why NewInstance must attach the manager before calling this
			// method.
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// Applies slots in array order. A bad number throws after earlier entries were already
			// replaced, and a null array throws a NullReferenceException.
			for (int i = 0; i < fieldNumbers.Length; i++) OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			// Provides slots in array order, with the same failure behaviour as ReplaceFields.
			for (int i = 0; i < fieldNumbers.Length; i++) OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}
		/// <summary>
		/// Has no effect, whatever other object or field numbers are passed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyFields(object other, int[] fieldNumbers)
		{
		}
		// derived info members
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		[NonSerialized]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager = null;
		[NonSerialized]
		protected short OpenAccessEnhancedFlags = 0;
		/// <summary>
		/// Eight slots, one per managed field, slot 0 to 7.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 8;
		 
		/// <summary>
		/// Runs once before the type is first used, registering the field table, the base type and
		/// a prototype instance with the registry.
		/// </summary>
		static Message()
		{
			// Reflection entries are placed at their slot indexes. The array length, this slot
			// count sizes both the array and OpenAccessEnhancedGetManagedFieldCount, and stays at 8.
			System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			// Lookups are by field name among non-public instance fields. GetField returns null if
			// a name no longer matches a field.
			fieldInfos[0] = typeof(Message).GetField("date1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfos[1] = typeof(Message).GetField("messageId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfos[2] = typeof(Message).GetField("radProduct", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfos[3] = typeof(Message).GetField("receiver", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfos[4] = typeof(Message).GetField("sender", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfos[5] = typeof(Message).GetField("text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfos[6] = typeof(Message).GetField("title", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfos[7] = typeof(Message).GetField("user", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// Null matches the inherited field count of 0: there is no persistent base type to
			// register.
			System.Type baseClass = null;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Message), fieldInfos, baseClass, new Message());
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// 8 + 0 = 8.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
		{
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
		{
			// The cast throws an InvalidCastException for anything other than an IntIdentity.
			// Otherwise the next line throws a MemberAccessException, so this overload never
			// returns normally.
			global::Telerik.OpenAccess.RT.OID.IntIdentity k = (global::Telerik.OpenAccess.RT.OID.IntIdentity)oid;
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
		{
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
		{
			// A null oid passes the cast but fails at getKey. An oid of another type throws an
			// InvalidCastException.
			global::Telerik.OpenAccess.RT.OID.IntIdentity k = (global::Telerik.OpenAccess.RT.OID.IntIdentity)oid;
			// Writes the key straight into the field, bypassing the setter, so the state manager
			// is not notified of this assignment.
			messageId = k.getKey();
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			// Uses the raw messageId. A detached new Message still holding the default 0 yields an
			// IntIdentity for Message with key 0.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof (Message), messageId);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string stringForm)
		{
			// Any parsing of stringForm is done by the IntIdentity constructor.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof (Message), stringForm);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			// The order matters. The manager is attached first so that ReplaceFlags can fetch
			// flags from it, and then the key is copied from oid.
			Message result = new Message();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return result;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// Same setup as the overload above but without copying a key, so messageId stays at
			// its default 0.
			Message result = new Message();
			result.OpenAccessEnhancedReplaceStateManager(sm);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual object OpenAccessEnhancedMemberwiseClone()
		{
			// Lets an attached state manager run preSerialize before the field values are copied.
			OpenAccessEnhancedPreSerialize();
			// A shallow copy, so radProduct and user still point to the same objects as the
			// source.
			Message result = (Message)this.MemberwiseClone();
			// The clone gets flags 1 but no state manager. Its getters pass the flags gate, find
			// no manager and return the local fields, and its setters assign directly.
			result.OpenAccessEnhancedFlags = 1;
			result.OpenAccessEnhancedStateManager = null;
			return result;
		}
	}
}
