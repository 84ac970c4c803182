/*
 * Category is a persistent entity with four slots (categoryID, categoryName, description, picture)
 * whose reads and writes go through an OpenAccess StateManager when one is attached, and straight
 * to the backing fields when none is. Each public property calls a static get/set helper, and that
 * helper addresses the manager by slot number, a fixed offset plus
 * OpenAccessEnhancedInheritedFieldCount. The manager loads and saves values by the same slot
 * numbers through ReplaceField and ProvideField. The static constructor records the slot-to-field
 * mapping and registers the type with a prototype instance. Managed instances come from
 * NewInstance, which attaches the manager, reads its flags and then copies the key from an
 * IntIdentity.
 */
using System;
using System.ComponentModel ;
using Telerik.OpenAccess ;
using Telerik.OpenAccess.SPI ;
using Telerik.OpenAccess.SPI.dataobjects ;
using Telerik.OpenAccess.RT.OID;

#pragma warning disable 1591

namespace DataProvider {

	/// <summary>
	/// categoryID is the identity field: NewObjectIdInstance builds an IntIdentity from it, and
	/// CopyKeyFieldsFromObjectId fills it from one.
	/// </summary>
	[ PersistentAttribute( IdentityField = "categoryID" ) ]
	public class Category : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Slot 0 is the key and slot 2 is description; the slot numbers follow the enhancedFields
		/// array in the static constructor, not the order of these declarations.
		/// </summary>
		private int categoryID;
		private string description;

		/// <summary>
		/// Slot 3.
		/// </summary>
		private string picture;

		/// <summary>
		/// Slot 1, a reference to another object, read and written through the object-field calls
		/// of the state manager.
		/// </summary>
		private DataProvider.CategoryName categoryName;

		/// <summary>
		/// Set to 4 in the static constructor; it is the number of slots this class adds.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		/// <summary>
		/// Set to 0 because Category registers no persistent base type, so local slot numbers and
		/// absolute slot numbers are the same.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Null while the object is transient; NonSerialized, so a serialized copy carries no
		/// manager.
		/// </summary>
		[NonSerialized]
		protected StateManager OpenAccessEnhancedStateManager;
		/// <summary>
		/// Only description and picture test this. Their getters consult the manager when the value
		/// is greater than 0, and their setters when it is not 0, so a negative value routes writes
		/// but not reads through the manager.
		/// </summary>
		[NonSerialized]
		protected short OpenAccessEnhancedFlags;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static int OpenAccessEnhancedGetcategoryID( Category instance ) {
			return instance.categoryID;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetcategoryID( Category instance, int value ) {
			// With a manager attached, the old and new values are handed over and the field is not
			// assigned here; any update is left to the manager.
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager!=null) {
				stateManager.setIntField( instance, 0 + OpenAccessEnhancedInheritedFieldCount , instance.categoryID , value );
				return;
			}
			instance.categoryID = value;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetdescription( Category instance ) {
			// Lazy load: with flags above 0 and a manager present, an unloaded slot 2 (2 + 0) is
			// fetched from the manager, which receives the current field value. A loaded slot
			// falls through and returns the field.
			if (instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager!=null) {
					if (!stateManager.isLoaded( instance, 2 + OpenAccessEnhancedInheritedFieldCount))
					return stateManager.getStringField( instance, 2 + OpenAccessEnhancedInheritedFieldCount , instance.description );
				}
			}
			return instance.description;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetdescription( Category instance, string value ) {
			// Any non-zero flag value sends the write to the manager at slot 2 with the old and
			// new value; otherwise, or with no manager, the field is set directly.
			if (instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager!=null) {
					stateManager.setStringField( instance, 2 + OpenAccessEnhancedInheritedFieldCount , instance.description , value );
					return;
				}
			}
			instance.description = value;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static string OpenAccessEnhancedGetpicture( Category instance ) {
			// Same lazy-load rule as description, at slot 3.
			if (instance.OpenAccessEnhancedFlags > 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager!=null) {
					if (!stateManager.isLoaded( instance, 3 + OpenAccessEnhancedInheritedFieldCount))
					return stateManager.getStringField( instance, 3 + OpenAccessEnhancedInheritedFieldCount , instance.picture );
				}
			}
			return instance.picture;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetpicture( Category instance, string value ) {
			// Same routing as the description setter, at slot 3.
			if (instance.OpenAccessEnhancedFlags != 0) {
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager!=null) {
					stateManager.setStringField( instance, 3 + OpenAccessEnhancedInheritedFieldCount , instance.picture , value );
					return;
				}
			}
			instance.picture = value;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static CategoryName OpenAccessEnhancedGetcategoryName(  Category instance ) {
			// Unlike the string slots, this ignores the flags: whenever a manager is attached and
			// slot 1 is not loaded, the value comes from the manager and is cast to CategoryName.
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager!=null) {
				if (!stateManager.isLoaded( instance, 1 + OpenAccessEnhancedInheritedFieldCount))
				return (CategoryName)stateManager.getObjectField( instance, 1 + OpenAccessEnhancedInheritedFieldCount , instance.categoryName );
			}
			return instance.categoryName;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static void OpenAccessEnhancedSetcategoryName(  Category instance, CategoryName value ) {
			// Writes to slot 1 always go to the manager when one is attached, whatever the flags.
			StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager!=null) {
				stateManager.setObjectField( instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.categoryName, value  );
				return;
			}
			instance.categoryName = value;
		}

        /// <summary>
        /// The parameterless constructor is what the static constructor, both NewInstance overloads
        /// and the registry prototype use.
        /// </summary>
        public Category() 
        {
        }
       
		/// <summary>
		/// Each property only forwards to its static helper, so code outside this class follows the
		/// same manager-or-field rules.
		/// </summary>
		[FieldAlias("categoryID")]
		public int CategoryID
		{
			get { 
				return DataProvider.Category.OpenAccessEnhancedGetcategoryID(this);
			}
			set {
				DataProvider.Category.OpenAccessEnhancedSetcategoryID(this, value);
			}
		}
       
		[FieldAlias("description")]
		public string Description
		{
			get { 
				return DataProvider.Category.OpenAccessEnhancedGetdescription(this);
			}
			set {
				DataProvider.Category.OpenAccessEnhancedSetdescription(this, value);
			}
		}
       
		[FieldAlias("picture")]
		public string Picture
		{
			get { 
				return DataProvider.Category.OpenAccessEnhancedGetpicture(this);
			}
			set {
				DataProvider.Category.OpenAccessEnhancedSetpicture(this, value);
			}
		}
       
		[FieldAlias("categoryName")]
		public DataProvider.CategoryName CategoryName
		{
			get { 
				return DataProvider.Category.OpenAccessEnhancedGetcategoryName(this);
			}
			set {
				DataProvider.Category.OpenAccessEnhancedSetcategoryName(this, value);
			}
		}
		// IPersistenceCapableApi implementation
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsPersistent() {
			// With no manager the object is transient, so this and the other state queries below
			// report false, and the id and manager getters return null.
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.isPersistent(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsTransactional() {
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.isTransactional(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsNew() {
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.isNew(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsDirty() {
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.isDirty(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public bool OpenAccessEnhancedIsDeleted() {
			if (OpenAccessEnhancedStateManager==null) return false;
			return OpenAccessEnhancedStateManager.isDeleted(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public void OpenAccessEnhancedMakeDirty(string member) {
			// Marking a member dirty does nothing on a transient object.
			if (OpenAccessEnhancedStateManager==null) return;
			OpenAccessEnhancedStateManager.makeDirty(this, member);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			if (OpenAccessEnhancedStateManager==null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public object OpenAccessEnhancedGetObjectId() {
			if (OpenAccessEnhancedStateManager==null) return null;
			return OpenAccessEnhancedStateManager.getObjectId(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public object OpenAccessEnhancedGetTransactionalObjectId() {
			if (OpenAccessEnhancedStateManager==null) return null;
			return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)	{
			// An existing manager decides what replaces it through replacingStateManager; only
			// when none is attached is sm taken directly.
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
			else
				OpenAccessEnhancedStateManager = sm;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceField( int index ) {
			// index is absolute; subtracting the inherited count gives the local slot. For
			// example, index 2 becomes slot 2 and loads description from the manager. Any other
			// result throws MemberAccessException, and so does a call with no manager attached.
			switch (index-OpenAccessEnhancedInheritedFieldCount) {

				case 0 :
					categoryID = OpenAccessEnhancedStateManager.replacingIntField( this, index );
			break;
				case 1 :
					categoryName = ( DataProvider.CategoryName ) OpenAccessEnhancedStateManager.replacingObjectField( this, index );
			break;
				case 2 :
					description = OpenAccessEnhancedStateManager.replacingStringField( this, index );
			break;
				case 3 :
					picture = OpenAccessEnhancedStateManager.replacingStringField( this, index );
			break;
				default :
					throw new System.MemberAccessException( "Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)" );
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedProvideField( int index ) {
			// The reverse of ReplaceField: the current field value for the given slot is handed to
			// the manager, for instance when it saves or snapshots the object.
			switch (index-OpenAccessEnhancedInheritedFieldCount) {

				case 0 :
					OpenAccessEnhancedStateManager.providedIntField( this, index, this.categoryID );
			break;
				case 1 :
					OpenAccessEnhancedStateManager.providedObjectField( this, index, this.categoryName );
			break;
				case 2 :
					OpenAccessEnhancedStateManager.providedStringField( this, index, this.description );
			break;
				case 3 :
					OpenAccessEnhancedStateManager.providedStringField( this, index, this.picture );
			break;
				default :
					throw new System.MemberAccessException( "Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)" );
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedCopyField( int index ) {
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public void OpenAccessEnhancedPreSerialize() {
			// Skipped on a transient object.
			if (OpenAccessEnhancedStateManager==null) return;
			OpenAccessEnhancedStateManager.preSerialize(this);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedReplaceFlags() {
			// Copies the manager's flag value into this instance; on a transient object the flags
			// stay as they are.
			if (OpenAccessEnhancedStateManager==null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags( this );
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public void OpenAccessEnhancedReplaceFields( int[] indices ) {
			// Indices are applied in order; an invalid one throws part way through, after the
			// earlier slots have already been replaced.
			for (int i = 0; i < indices.Length; ++i)
			  OpenAccessEnhancedReplaceField( indices[i] );
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public void OpenAccessEnhancedProvideFields( int[] indices ) {
			// Same order and failure behaviour as ReplaceFields, but in the providing direction.
			for (int i = 0; i < indices.Length; ++i)
			  OpenAccessEnhancedProvideField( indices[i] );
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public void OpenAccessEnhancedCopyFields( object paramTarget, int[] indices ) {
		}

		// Static constructor
		static Category() {
			#pragma warning disable 0184
			// Fixed before any instance exists, because the slot helpers and switch statements add
			// this value to their offsets.
			OpenAccessEnhancedInheritedFieldCount = 0 ;
			OpenAccessEnhancedSlotCount = 4;
			// The array position is the slot number, so these four assignments must agree with the
			// switch cases and with the offsets used in the get/set helpers.
			System.Reflection.FieldInfo[] enhancedFields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];

			enhancedFields[0] = typeof(DataProvider.Category).GetField( "categoryID" , System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance );

			enhancedFields[1] = typeof(DataProvider.Category).GetField( "categoryName" , System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance );

			enhancedFields[2] = typeof(DataProvider.Category).GetField( "description" , System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance );

			enhancedFields[3] = typeof(DataProvider.Category).GetField( "picture" , System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance );

			// A null base type matches the inherited field count of 0.
			System.Type baseType = null;
			// A new Category is passed along with the field table and serves as the prototype that
			// the NewInstance methods are called on.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType( typeof(DataProvider.Category), enhancedFields, baseType, new DataProvider.Category( ) );
			#pragma warning restore 0184
		}

		// PersistenceCapableEnhancedApi impl.
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public static int OpenAccessEnhancedGetManagedFieldCount() {
		  // 4 + 0 = 4 managed fields in total.
		  return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId( Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier oidFS, object paramOID ) {
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId( object paramOID ) {
			// ObjectId class for OpenAccessEnhanced classes must be IntIdentity
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)paramOID;

			// A non-IntIdentity argument already fails in the cast above with
			// InvalidCastException; otherwise this overload always throws, so it never fills an
			// object id.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId( Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer oidFC, object paramOID ) {
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId( object paramOID ) {
			// ObjectId class for OpenAccessEnhanced classes must be IntIdentity
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)paramOID;

			// Assigns the key field directly, not through the setter, so the manager is not told
			// about this write.
			categoryID = oid.getKey();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual object OpenAccessEnhancedNewObjectIdInstance() {
			// The id is built from the current categoryID, so setting the key before this call
			// matters.
			return new IntIdentity(typeof(Category), categoryID);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual object OpenAccessEnhancedNewObjectIdInstance( string key ) {
			// Builds an IntIdentity from the string form of a key for this type.
			return new Telerik.OpenAccess.RT.OID.IntIdentity( typeof(Category) , key);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance( StateManager sm, object oid ) {
			// The order matters: the manager must be attached before ReplaceFlags, which does
			// nothing without one, and before any later field access goes through it.
			Category result = new Category();
			result.OpenAccessEnhancedReplaceStateManager( sm );
			result.OpenAccessEnhancedReplaceFlags();
			
			// Only the key slot is filled here; the other slots stay at their defaults until the
			// manager loads them.
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId( oid );
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance( StateManager sm ) {
			// Same set-up without an id, so categoryID stays 0 until set.
			Category result = new Category();
			result.OpenAccessEnhancedReplaceStateManager( sm );
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		protected virtual object OpenAccessEnhancedMemberwiseClone() {
			// PreSerialize gives the manager its chance to act on the source before the shallow
			// copy is taken.
			OpenAccessEnhancedPreSerialize();
			Category result = (Category)this.MemberwiseClone();
			// The copy is detached from the manager. Its flags are set to 1, so its getters read
			// its own fields and its setters write them directly, because no manager is present.
			result.OpenAccessEnhancedStateManager = null;
			result.OpenAccessEnhancedFlags = 1;
			return result;
		}
	}
}
#pragma warning restore 1591
