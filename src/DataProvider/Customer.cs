/*
 * Makes Customer a persistent class for Telerik OpenAccess, keyed by the string customerID, with
 * twelve managed fields numbered by slot. Each public property calls a static per-field accessor.
 * When a StateManager is attached and the flags allow it, reads of unloaded fields and writes go
 * through the manager; otherwise the private field is used directly. The manager moves raw values
 * in and out through ReplaceField and ProvideField. Those map a field number back to a field using
 * the same slot order the static constructor registers. NewInstance builds managed copies by
 * attaching the manager, then loading its flags, then taking the key from a StringIdentity.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace DataProvider
{
    /// <summary>
    /// Marked persistent with customerID as the identity field, which is also the field the
    /// object-id methods below read and write as the key of a StringIdentity.
    /// </summary>
    [Persistent(IdentityField = "customerID")]
    public class Customer:PersistenceCapable
    {
        /// <summary>
        /// Identity key in slot 7. Unlike the other fields, its getter never asks the state manager
        /// whether it is loaded.
        /// </summary>
        private string customerID;

        private string address;

        /// <summary>
        /// The only non-string managed field, in slot 1. It moves through the manager's
        /// object-field calls and is cast back to bool?, so a null value stays null.
        /// </summary>
        private bool? bool1;

        private string city;

        private string companyName;

        private string contactName;

        private string contactTitle;

        private string country;

        private string fax;

        private string phone;

        private string postalCode;

        private string region;

        /// <summary>
        /// Offset added to every slot to get the field number the state manager uses. The static
        /// constructor sets it to 0 because the registered parent type is null, so slot and field
        /// number are equal here: city is 2 + 0 = 2.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null while the instance is unmanaged. Every accessor and state query checks it and falls
        /// back to the plain field, or to false or null.
        /// </summary>
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Getters test it as "&gt; 0" and setters as "!= 0". OpenAccessEnhancedReplaceFlags loads
        /// it from the manager, and clones force it to 1.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Number of slots this class declares (12). It sizes the FieldInfo table and feeds
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcustomerID(Customer instance)
{
// Reads the key field straight from the instance, without the loaded check the other getters make.
return instance.customerID;
}

[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcustomerID(Customer instance, string val)
{
// The manager is read once into a local, so the null check and the call use the same reference.
StateManager sm = instance.OpenAccessEnhancedStateManager;
// For the key, any attached manager takes the write, even when the flags are 0. The other setters
// also require non-zero flags.
if (sm != null)
{
// Passes the old and new value as field 7 + 0 = 7. This branch does not assign customerID itself.
sm.setStringField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.customerID, val);
}
else
{
// Unmanaged instance: the key is stored directly.
instance.customerID = val;
}
}
/// <summary>
/// Lazy read of slot 0. The load state is only checked when the flags are positive and a manager
/// exists. An unloaded field is fetched through getStringField with the current value passed along;
/// in every other case the stored field is returned.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetaddress(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
// This number must match entry 0 of the static constructor's table and case 0 in ReplaceField and
// ProvideField. Changing one without the others sends values to the wrong field.
int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.address);
}
}
return instance.address;
}

/// <summary>
/// Write to slot 0. With non-zero flags and a manager, the old and new value go to setStringField
/// and the field is not assigned here. Every other case stores val directly, including a clone that
/// has flags 1 and no manager.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetaddress(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.address, val);
}
else
{
instance.address = val;
}
}
else
{
instance.address = val;
}
}

/// <summary>
/// Same lazy read as the string getters for slot 1, but through getObjectField, with the returned
/// object cast to bool?.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static bool? OpenAccessEnhancedGetbool1(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
// The cast throws InvalidCastException if the manager returns anything other than a boxed bool or
// null.
if (!sm.isLoaded(instance, fieldNo)) return (bool?)sm.getObjectField(instance, fieldNo, instance.bool1);
}
}
return instance.bool1;
}

/// <summary>
/// Same write pattern as the string setters, using setObjectField, so the nullable value is passed
/// boxed as an object.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetbool1(Customer instance, bool? val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.bool1, val);
}
else
{
instance.bool1 = val;
}
}
else
{
instance.bool1 = val;
}
}

/// <summary>
/// Lazy read of slot 2; the manager is asked only when flags are positive, a manager exists and the
/// field is not loaded.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcity(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.city);
}
}
return instance.city;
}

/// <summary>
/// Write to slot 2; with non-zero flags and a manager, setStringField receives old and new value
/// instead of a direct assignment.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcity(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.city, val);
}
else
{
instance.city = val;
}
}
else
{
instance.city = val;
}
}
/// <summary>
/// Lazy read of slot 3, following the same loaded check as the other string getters.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcompanyName(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.companyName);
}
}
return instance.companyName;
}

/// <summary>
/// Write to slot 3, routed to setStringField only when flags are non-zero and a manager is
/// attached.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcompanyName(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.companyName, val);
}
else
{
instance.companyName = val;
}
}
else
{
instance.companyName = val;
}
}

/// <summary>
/// Lazy read of slot 4.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcontactName(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.contactName);
}
}
return instance.contactName;
}

/// <summary>
/// Write to slot 4; direct assignment when flags are 0 or no manager is attached.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcontactName(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.contactName, val);
}
else
{
instance.contactName = val;
}
}
else
{
instance.contactName = val;
}
}

/// <summary>
/// Lazy read of slot 5.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcontactTitle(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.contactTitle);
}
}
return instance.contactTitle;
}

/// <summary>
/// Write to slot 5.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcontactTitle(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.contactTitle, val);
}
else
{
instance.contactTitle = val;
}
}
else
{
instance.contactTitle = val;
}
}
/// <summary>
/// Lazy read of slot 6, the last slot before the key field.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetcountry(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.country);
}
}
return instance.country;
}

/// <summary>
/// Write to slot 6.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetcountry(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.country, val);
}
else
{
instance.country = val;
}
}
else
{
instance.country = val;
}
}
/// <summary>
/// Slot 8: slot 7 belongs to customerID, so the fax number skips it to match the alphabetical table
/// in the static constructor.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetfax(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.fax);
}
}
return instance.fax;
}

/// <summary>
/// Write to slot 8.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetfax(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.fax, val);
}
else
{
instance.fax = val;
}
}
else
{
instance.fax = val;
}
}
/// <summary>
/// Lazy read of slot 9.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetphone(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.phone);
}
}
return instance.phone;
}

/// <summary>
/// Write to slot 9.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetphone(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.phone, val);
}
else
{
instance.phone = val;
}
}
else
{
instance.phone = val;
}
}
/// <summary>
/// Lazy read of slot 10.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetpostalCode(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 10 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.postalCode);
}
}
return instance.postalCode;
}

/// <summary>
/// Write to slot 10.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetpostalCode(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 10 + OpenAccessEnhancedInheritedFieldCount, instance.postalCode, val);
}
else
{
instance.postalCode = val;
}
}
else
{
instance.postalCode = val;
}
}
/// <summary>
/// Lazy read of slot 11, the highest slot; a twelfth field would need slot 12 and a larger slot
/// count.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGetregion(Customer instance)
{
if (instance.OpenAccessEnhancedFlags > 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm !=null)
{
int fieldNo = 11 + OpenAccessEnhancedInheritedFieldCount;
if (!sm.isLoaded(instance, fieldNo)) return sm.getStringField(instance, fieldNo, instance.region);
}
}
return instance.region;
}

/// <summary>
/// Write to slot 11.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSetregion(Customer instance, string val)
{
if (instance.OpenAccessEnhancedFlags != 0)
{
StateManager sm = instance.OpenAccessEnhancedStateManager;
if (sm != null)
{
sm.setStringField(instance, 11 + OpenAccessEnhancedInheritedFieldCount, instance.region, val);
}
else
{
instance.region = val;
}
}
else
{
instance.region = val;
}
}
        /// <summary>
        /// Creates an unmanaged instance with a null manager and flags 0. The static constructor
        /// and both NewInstance methods rely on it.
        /// </summary>
        public Customer()
        {
        }

        /// <summary>
        /// Each public property forwards to its static accessor, so property access gets the lazy
        /// load and change tracking, while writing the private field directly does not.
        /// </summary>
        [FieldAlias("customerID")]
        public string CustomerID
        {
            get
            {
                return OpenAccessEnhancedGetcustomerID(this);
            }
            set
            {
                OpenAccessEnhancedSetcustomerID(this, value);
            }
        }

        [FieldAlias("address")]
        public string Address
        {
            get
            {
                return OpenAccessEnhancedGetaddress(this);
            }set
            {
                OpenAccessEnhancedSetaddress(this, value);
            }
        }

        [FieldAlias("bool1")]
        public bool? Bool1
        {
            get
            {
                return OpenAccessEnhancedGetbool1(this);
            }
            set
            {
                OpenAccessEnhancedSetbool1(this, value);
            }
        }

        [FieldAlias("city")]
        public string City
        {
            get
            {
                return OpenAccessEnhancedGetcity(this);
            }
            set
            {
                OpenAccessEnhancedSetcity(this, value);
            }
        }

        [FieldAlias("companyName")]
        public string CompanyName
        {
            get
            {
                return OpenAccessEnhancedGetcompanyName(this);
            }
            set
            {
                OpenAccessEnhancedSetcompanyName(this, value);
            }
        }

        [FieldAlias("contactName")]
        public string ContactName
        {
            get
            {
                return OpenAccessEnhancedGetcontactName(this);
            }
            set
            {
                OpenAccessEnhancedSetcontactName(this, value);
            }
        }

        [FieldAlias("contactTitle")]
        public string ContactTitle
        {
            get
            {
                return OpenAccessEnhancedGetcontactTitle(this);
            }
            set
            {
                OpenAccessEnhancedSetcontactTitle(this, value);
            }
        }

        [FieldAlias("country")]
        public string Country
        {
            get
            {
                return OpenAccessEnhancedGetcountry(this);
            }
            set
            {
                OpenAccessEnhancedSetcountry(this, value);
            }
        }

        [FieldAlias("fax")]
        public string Fax
        {
            get
            {
                return OpenAccessEnhancedGetfax(this);
            }
            set
            {
                OpenAccessEnhancedSetfax(this, value);
            }
        }

        [FieldAlias("phone")]
        public string Phone
        {
            get
            {
                return OpenAccessEnhancedGetphone(this);
            }
            set
            {
                OpenAccessEnhancedSetphone(this, value);
            }
        }

        [FieldAlias("postalCode")]
        public string PostalCode {
            get
            {
                return OpenAccessEnhancedGetpostalCode(this);
            }
            set
            {
                OpenAccessEnhancedSetpostalCode(this, value);
            }
        }

        [FieldAlias("region")]
        public string Region
        {
            get
            {
                return OpenAccessEnhancedGetregion(this);
            }
            set
            {
                OpenAccessEnhancedSetregion(this, value);
            }
        }

        /// <summary>
        /// An unmanaged instance reports false here and in the other state queries below; otherwise
        /// the manager answers for this instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            return OpenAccessEnhancedStateManager == null ? false :OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            return OpenAccessEnhancedStateManager == null ? false :OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            return OpenAccessEnhancedStateManager == null ? false :OpenAccessEnhancedStateManager.isNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty()
        {
            return OpenAccessEnhancedStateManager == null ? false :OpenAccessEnhancedStateManager.isDirty(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            return OpenAccessEnhancedStateManager == null ? false :OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// Marks the named field dirty through the manager; without a manager the call does
        /// nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(String fieldname)
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.makeDirty(this, fieldname);
        }

        /// <summary>
        /// Returns null for an unmanaged instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            return OpenAccessEnhancedStateManager == null ? null :OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Null when no manager is attached; otherwise the manager supplies the id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Object OpenAccessEnhancedGetObjectId()
        {
            return OpenAccessEnhancedStateManager == null ? null :OpenAccessEnhancedStateManager.getObjectId(this);
        }

        /// <summary>
        /// Same null fallback as the object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Object OpenAccessEnhancedGetTransactionalObjectId()
        {
            return OpenAccessEnhancedStateManager == null ? null :OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        // Replace StateManager, loaded state received from other object.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
        {
            // If a manager is already attached, it chooses the successor through
            // replacingStateManager, and the result need not be sm. Only an unmanaged instance
            // takes sm as given.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            else
                OpenAccessEnhancedStateManager = sm;
        }

        // Replace one field of the persistence capable instance, loaded state received
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNo)
        {
            // Subtracts the inherited count to get the local slot. For example, fieldNo 9 gives 9
            // - 0 = 9, which is phone.
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Assigns the raw field from the manager, bypassing the static setter, so
                    // setStringField is not called back.
                    this.address = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 1:
                    this.bool1 = (bool?)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
                    break;
                case 2:
                    this.city = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 3:
                    this.companyName = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 4:
                    this.contactName = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 5:
                    this.contactTitle = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 6:
                    this.country = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 7:
                    this.customerID = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 8:
                    this.fax = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 9:
                    this.phone = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 10:
                    this.postalCode = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
                case 11:
                    this.region = this.OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
                    break;
				// Any number outside slots 0 to 11 throws MemberAccessException without assigning
				// anything.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}			
		}

        // Provide one field of the persistence capable instance, StateManager requests transfer
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNo)
        {
            // Reverse of ReplaceField: hands the manager the current raw field value, with no
            // loaded check.
            switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, address);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, bool1);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, city);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, companyName);
                    break;
                case 4:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, contactName);
                    break;
                case 5:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, contactTitle);
                    break;
                case 6:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, country);
                    break;
                case 7:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, customerID);
                    break;
                case 8:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, fax);
                    break;
                case 9:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, phone);
                    break;
                case 10:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, postalCode);
                    break;
                case 11:
                    this.OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, region);
                    break;
				// An unknown slot throws here too, so the manager gets no value for it.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}			
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int fieldNo)
        {
        }        

        /// <summary>
        /// Lets the manager process the instance before serialization; unmanaged instances skip it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Without a manager the flags are left unchanged, which is why NewInstance attaches
            // the manager first.
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Applies the numbers in array order. An invalid number throws after the earlier
            // entries are already replaced, and a null array throws NullReferenceException.
            for (int i = 0; i < fieldNumbers.Length; i++) OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but copying
            // values out to the manager.
            for (int i = 0; i < fieldNumbers.Length; i++) OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyFields(object paramObject, int[] paramArrayOfInt)
        {
        }

        /// <summary>
        /// Runs once before first use of the type. The counts are set before the table is built and
        /// registered, since both size and number what is registered.
        /// </summary>
        static Customer()
        {            
// Twelve slots, matching cases 0 to 11 in ReplaceField and ProvideField.
OpenAccessEnhancedSlotCount = 12;
OpenAccessEnhancedInheritedFieldCount = 0;
// Indexed by slot, so each entry's position must equal the constant used in that field's
// accessors.
System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
// Looks up private instance fields declared on Customer itself; GetField returns null for a name
// that does not exist.
fieldInfos[0] = typeof(Customer).GetField("address", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[1] = typeof(Customer).GetField("bool1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[2] = typeof(Customer).GetField("city", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[3] = typeof(Customer).GetField("companyName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[4] = typeof(Customer).GetField("contactName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[5] = typeof(Customer).GetField("contactTitle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[6] = typeof(Customer).GetField("country", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[7] = typeof(Customer).GetField("customerID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[8] = typeof(Customer).GetField("fax", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[9] = typeof(Customer).GetField("phone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[10] = typeof(Customer).GetField("postalCode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
fieldInfos[11] = typeof(Customer).GetField("region", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic| System.Reflection.BindingFlags.DeclaredOnly);
// No persistent parent type, consistent with an inherited field count of 0.
System.Type parentType = null;
// Registers the type, its slot table, the null parent and a prototype built with the empty
// constructor.
Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Customer), fieldInfos, parentType, new Customer());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // 12 + 0 = 12 managed fields in total.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object paramObject)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object paramObject)
        {
            Telerik.OpenAccess.RT.OID.StringIdentity t = (Telerik.OpenAccess.RT.OID.StringIdentity)paramObject;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object paramObject)
        {
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object paramObject)
        {
            // The cast throws InvalidCastException for any other id type. A null paramObject
            // passes the cast and then fails at getKey with NullReferenceException.
            Telerik.OpenAccess.RT.OID.StringIdentity t = (Telerik.OpenAccess.RT.OID.StringIdentity)paramObject;
            // Sets the key field directly, with no state manager call.
            this.customerID = t.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            // Wraps the type and the current customerID in a new StringIdentity; a null key is
            // passed on as is.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(Customer), this.customerID);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(String key)
        {
            // Same as above but with a caller-supplied key instead of the instance's field.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(Customer), key);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object paramObject)
        {
            // Starts from an unmanaged instance so that ReplaceStateManager takes sm directly.
            Customer result = new Customer();
            // Must run before ReplaceFlags, which does nothing while the manager is null.
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            // The key comes from the id last, written straight into customerID.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(paramObject);
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same order as the keyed overload, but the key is left null for the manager to fill.
            Customer result = new Customer();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual object OpenAccessEnhancedMemberwiseClone()
        {
            // Calls preSerialize first, so the shallow copy is taken after the manager has
            // processed this instance.
            OpenAccessEnhancedPreSerialize();
            Customer result = (Customer) MemberwiseClone();
            // Flags 1 with a null manager make the clone's getters and setters use its own fields
            // only, detached from the original's manager.
            result.OpenAccessEnhancedFlags = 1;
            result.OpenAccessEnhancedStateManager = null;
            return result;
        }
    }
}
