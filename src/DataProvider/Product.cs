/*
 * Product holds twelve persisted fields and exposes each one as a public property that forwards to
 * a static get/set pair. That pair either uses the private field directly or defers to the
 * attached OpenAccess StateManager, depending on OpenAccessEnhancedFlags and on whether the
 * manager reports the field as loaded. A manager is attached through
 * OpenAccessEnhancedReplaceStateManager. It then pulls or pushes raw field values by absolute
 * index through OpenAccessEnhancedProvideField and OpenAccessEnhancedReplaceField. Each index is a
 * slot number (categoryID 0 through unitsOnOrder 11) plus OpenAccessEnhancedInheritedFieldCount,
 * and that slot order must match in the accessors, both dispatch methods and the static
 * constructor's registration array. Identity is the int productID, carried in IntIdentity object
 * ids.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;

namespace DataProvider
{
   /// <summary>
   /// IdentityField names productID as the key. It is the only field read from or written into
   /// IntIdentity object ids below, and its accessor pair skips checks that the other eleven pairs
   /// make.
   /// </summary>
   [Persistent(IdentityField="productID")]
    public class Product : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
      /// <summary>
      /// Slot 4. Its getter never consults the manager. On instances built by
      /// OpenAccessEnhancedNewInstance(sm, oid) it is already set from the object id.
      /// </summary>
      private  int  productID;
      /// <summary>
      /// Slot 0. The nullable fields (categoryID, pges, reorderLevel, supplierID, unitPrice,
      /// unitsInStock, unitsOnOrder) go through the manager's object-typed calls. A null value
      /// travels as a null reference and is cast back to the nullable type.
      /// </summary>
      private  Nullable<int> categoryID;
      private  int  classType;
      private  bool  discontinued;
      private  Nullable<int> pges;
      /// <summary>
      /// Slots 5 and 6 are the two strings, which use the manager's string-typed calls instead of
      /// the object-typed ones.
      /// </summary>
      private  string  productName;
      private  string  quantityPerUnit;
      private  Nullable<short> reorderLevel;
      private  Nullable<int> supplierID;
      private  Nullable<decimal> unitPrice;
      private  Nullable<short> unitsInStock;
      private  Nullable<short> unitsOnOrder;
      /// <summary>
      /// NonSerialized, so a serialized copy arrives with no manager. Null here means detached, and
      /// the status and identity methods below then answer false or null instead of calling the
      /// manager.
      /// </summary>
      [global::System.NonSerialized]
      protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
      /// <summary>
      /// Checked by every accessor except the productID pair. Getters consult the manager only when
      /// this is above zero, while setters do so whenever it is nonzero. With 0 all access is
      /// direct; with 1 reads and writes can both reach the manager; with -1 reads stay direct
      /// while writes go to the manager. Set from the manager by OpenAccessEnhancedReplaceFlags and
      /// forced to 1 on clones.
      /// </summary>
      [global::System.NonSerialized]
      protected short OpenAccessEnhancedFlags;
      /// <summary>
      /// Offset added to each local slot to form the absolute index the manager uses. It is
      /// assigned 0 in the static constructor, where no superclass is registered, so the absolute
      /// index equals the slot number.
      /// </summary>
      private static readonly int OpenAccessEnhancedInheritedFieldCount;
      /// <summary>
      /// Number of slots this class declares, 12. OpenAccessEnhancedGetManagedFieldCount adds the
      /// inherited count to it.
      /// </summary>
      private static readonly int OpenAccessEnhancedSlotCount;
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetproductID(Product instance) {
         return instance.productID;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetproductID(Product instance, int value) {
         // Unlike the other setters there is no flag test here. Whenever a manager is attached, it
         // receives the old and new key at index 4 and the method returns without assigning the
         // field itself. Only a detached instance writes productID directly.
         global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
         if ((manager != null)) {
            manager.setIntField(instance, (OpenAccessEnhancedInheritedFieldCount + 4), instance.productID, value);
            return;
         }
         instance.productID = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static Nullable<int> OpenAccessEnhancedGetcategoryID(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 0);
               if (manager.isLoaded(instance, index) == false) {
                  // A null reference from the manager casts to a null int?. A boxed int unboxes to
                  // that value.
                  return ((Nullable<int>)(manager.getObjectField(instance, index, instance.categoryID)));
               }
            }
         }
         return instance.categoryID;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetcategoryID(Product instance, Nullable<int> value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 0), instance.categoryID, value);
               return;
            }
         }
         instance.categoryID = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetclassType(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 1);
               if (manager.isLoaded(instance, index) == false) {
                  return manager.getIntField(instance, index, instance.classType);
               }
            }
         }
         return instance.classType;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetclassType(Product instance, int value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setIntField(instance, (OpenAccessEnhancedInheritedFieldCount + 1), instance.classType, value);
               return;
            }
         }
         instance.classType = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static bool OpenAccessEnhancedGetdiscontinued(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 2);
               if (manager.isLoaded(instance, index) == false) {
                  return manager.getBooleanField(instance, index, instance.discontinued);
               }
            }
         }
         return instance.discontinued;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetdiscontinued(Product instance, bool value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setBooleanField(instance, (OpenAccessEnhancedInheritedFieldCount + 2), instance.discontinued, value);
               return;
            }
         }
         instance.discontinued = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static Nullable<int> OpenAccessEnhancedGetpges(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 3);
               if (manager.isLoaded(instance, index) == false) {
                  return ((Nullable<int>)(manager.getObjectField(instance, index, instance.pges)));
               }
            }
         }
         return instance.pges;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetpges(Product instance, Nullable<int> value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 3), instance.pges, value);
               return;
            }
         }
         instance.pges = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetproductName(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 5);
               if (manager.isLoaded(instance, index) == false) {
                  return manager.getStringField(instance, index, instance.productName);
               }
            }
         }
         return instance.productName;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetproductName(Product instance, string value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 5), instance.productName, value);
               return;
            }
         }
         instance.productName = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static string OpenAccessEnhancedGetquantityPerUnit(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 6);
               if (manager.isLoaded(instance, index) == false) {
                  return manager.getStringField(instance, index, instance.quantityPerUnit);
               }
            }
         }
         return instance.quantityPerUnit;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetquantityPerUnit(Product instance, string value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setStringField(instance, (OpenAccessEnhancedInheritedFieldCount + 6), instance.quantityPerUnit, value);
               return;
            }
         }
         instance.quantityPerUnit = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static Nullable<short> OpenAccessEnhancedGetreorderLevel(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 7);
               if (manager.isLoaded(instance, index) == false) {
                  return ((Nullable<short>)(manager.getObjectField(instance, index, instance.reorderLevel)));
               }
            }
         }
         return instance.reorderLevel;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetreorderLevel(Product instance, Nullable<short> value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 7), instance.reorderLevel, value);
               return;
            }
         }
         instance.reorderLevel = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static Nullable<int> OpenAccessEnhancedGetsupplierID(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 8);
               if (manager.isLoaded(instance, index) == false) {
                  return ((Nullable<int>)(manager.getObjectField(instance, index, instance.supplierID)));
               }
            }
         }
         return instance.supplierID;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetsupplierID(Product instance, Nullable<int> value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 8), instance.supplierID, value);
               return;
            }
         }
         instance.supplierID = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static Nullable<decimal> OpenAccessEnhancedGetunitPrice(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 9);
               if (manager.isLoaded(instance, index) == false) {
                  return ((Nullable<decimal>)(manager.getObjectField(instance, index, instance.unitPrice)));
               }
            }
         }
         return instance.unitPrice;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetunitPrice(Product instance, Nullable<decimal> value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 9), instance.unitPrice, value);
               return;
            }
         }
         instance.unitPrice = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static Nullable<short> OpenAccessEnhancedGetunitsInStock(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 10);
               if (manager.isLoaded(instance, index) == false) {
                  return ((Nullable<short>)(manager.getObjectField(instance, index, instance.unitsInStock)));
               }
            }
         }
         return instance.unitsInStock;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetunitsInStock(Product instance, Nullable<short> value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 10), instance.unitsInStock, value);
               return;
            }
         }
         instance.unitsInStock = value;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static Nullable<short> OpenAccessEnhancedGetunitsOnOrder(Product instance) {
         if ((instance.OpenAccessEnhancedFlags > 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               int index = (OpenAccessEnhancedInheritedFieldCount + 11);
               if (manager.isLoaded(instance, index) == false) {
                  return ((Nullable<short>)(manager.getObjectField(instance, index, instance.unitsOnOrder)));
               }
            }
         }
         return instance.unitsOnOrder;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static void OpenAccessEnhancedSetunitsOnOrder(Product instance, Nullable<short> value) {
         if ((instance.OpenAccessEnhancedFlags != 0)) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = instance.OpenAccessEnhancedStateManager;
            if ((manager != null)) {
               manager.setObjectField(instance, (OpenAccessEnhancedInheritedFieldCount + 11), instance.unitsOnOrder, value);
               return;
            }
         }
         instance.unitsOnOrder = value;
      }

      /// <summary>
      /// Leaves the manager null and the flags 0, so a new instance reads and writes its fields
      /// directly until a manager is attached. The static constructor also calls this to build the
      /// prototype it registers.
      /// </summary>
      public Product() {
      }

      /// <summary>
      /// FieldAlias ties each public property to the private field name that the mapping uses. The
      /// properties only forward to the static pair, so any change to access behaviour belongs in
      /// the static methods.
      /// </summary>
      [FieldAlias("productID")]
      public int  ProductID 
      {
         get
         {
            return OpenAccessEnhancedGetproductID(this);
         }
         set
         {
            OpenAccessEnhancedSetproductID(this, value);
         }
      }
      [FieldAlias("categoryID")]
      public Nullable<int>  CategoryID 
      {
         get
         {
            return OpenAccessEnhancedGetcategoryID(this);
         }
         set
         {
            OpenAccessEnhancedSetcategoryID(this, value);
         }
      }
      [FieldAlias("classType")]
      public int  ClassType 
      {
         get
         {
            return OpenAccessEnhancedGetclassType(this);
         }
         set
         {
            OpenAccessEnhancedSetclassType(this, value);
         }
      }
      [FieldAlias("discontinued")]
      public bool  Discontinued 
      {
         get
         {
            return OpenAccessEnhancedGetdiscontinued(this);
         }
         set
         {
            OpenAccessEnhancedSetdiscontinued(this, value);
         }
      }
      [FieldAlias("pges")]
      public Nullable<int>  Pges 
      {
         get
         {
            return OpenAccessEnhancedGetpges(this);
         }
         set
         {
            OpenAccessEnhancedSetpges(this, value);
         }
      }
      [FieldAlias("productName")]
      public string  ProductName 
      {
         get
         {
            return OpenAccessEnhancedGetproductName(this);
         }
         set
         {
            OpenAccessEnhancedSetproductName(this, value);
         }
      }
      [FieldAlias("quantityPerUnit")]
      public string  QuantityPerUnit 
      {
         get
         {
            return OpenAccessEnhancedGetquantityPerUnit(this);
         }
         set
         {
            OpenAccessEnhancedSetquantityPerUnit(this, value);
         }
      }
      [FieldAlias("reorderLevel")]
      public Nullable<short>  ReorderLevel 
      {
         get
         {
            return OpenAccessEnhancedGetreorderLevel(this);
         }
         set
         {
            OpenAccessEnhancedSetreorderLevel(this, value);
         }
      }
      [FieldAlias("supplierID")]
      public Nullable<int>  SupplierID 
      {
         get
         {
            return OpenAccessEnhancedGetsupplierID(this);
         }
         set
         {
            OpenAccessEnhancedSetsupplierID(this, value);
         }
      }
      [FieldAlias("unitPrice")]
      public Nullable<decimal>  UnitPrice 
      {
         get
         {
            return OpenAccessEnhancedGetunitPrice(this);
         }
         set
         {
            OpenAccessEnhancedSetunitPrice(this, value);
         }
      }
      [FieldAlias("unitsInStock")]
      public Nullable<short>  UnitsInStock 
      {
         get
         {
            return OpenAccessEnhancedGetunitsInStock(this);
         }
         set
         {
            OpenAccessEnhancedSetunitsInStock(this, value);
         }
      }
      [FieldAlias("unitsOnOrder")]
      public Nullable<short>  UnitsOnOrder 
      {
         get
         {
            return OpenAccessEnhancedGetunitsOnOrder(this);
         }
         set
         {
            OpenAccessEnhancedSetunitsOnOrder(this, value);
         }
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsPersistent() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return false;
         }
         return OpenAccessEnhancedStateManager.isPersistent(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsTransactional() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return false;
         }
         return OpenAccessEnhancedStateManager.isTransactional(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsNew() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return false;
         }
         return OpenAccessEnhancedStateManager.isNew(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDirty() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return false;
         }
         return OpenAccessEnhancedStateManager.isDirty(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public bool OpenAccessEnhancedIsDeleted() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return false;
         }
         return OpenAccessEnhancedStateManager.isDeleted(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedMakeDirty(string fieldName) {
         if ((OpenAccessEnhancedStateManager == null)) {
            return;
         }
         OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return null;
         }
         return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public object OpenAccessEnhancedGetObjectId() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return null;
         }
         return OpenAccessEnhancedStateManager.getObjectId(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public object OpenAccessEnhancedGetTransactionalObjectId() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return null;
         }
         return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
         if ((OpenAccessEnhancedStateManager != null)) {
            OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
         }
         else {
            OpenAccessEnhancedStateManager = sm;
         }
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceField(int index) {
         int i = (index - OpenAccessEnhancedInheritedFieldCount);
         if ((i == 0)) {
            // Object-typed slots are cast back from the boxed result. A boxed value of a different
            // type makes the cast throw InvalidCastException.
            categoryID = ((Nullable<int>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
            return;
         }
         if ((i == 1)) {
            classType = OpenAccessEnhancedStateManager.replacingIntField(this, index);
            return;
         }
         if ((i == 2)) {
            discontinued = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
            return;
         }
         if ((i == 3)) {
            pges = ((Nullable<int>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
            return;
         }
         if ((i == 4)) {
            // The key can also be overwritten here by the manager, again without going through
            // OpenAccessEnhancedSetproductID.
            productID = OpenAccessEnhancedStateManager.replacingIntField(this, index);
            return;
         }
         if ((i == 5)) {
            productName = OpenAccessEnhancedStateManager.replacingStringField(this, index);
            return;
         }
         if ((i == 6)) {
            quantityPerUnit = OpenAccessEnhancedStateManager.replacingStringField(this, index);
            return;
         }
         if ((i == 7)) {
            reorderLevel = ((Nullable<short>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
            return;
         }
         if ((i == 8)) {
            supplierID = ((Nullable<int>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
            return;
         }
         if ((i == 9)) {
            unitPrice = ((Nullable<decimal>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
            return;
         }
         if ((i == 10)) {
            unitsInStock = ((Nullable<short>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
            return;
         }
         if ((i == 11)) {
            unitsOnOrder = ((Nullable<short>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
            return;
         }
         // Reached only when no branch matched, for example index 12 or -1 with an inherited count
         // of 0.
         throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedProvideField(int index) {
         int i = (index - OpenAccessEnhancedInheritedFieldCount);
         if ((i == 0)) {
            OpenAccessEnhancedStateManager.providedObjectField(this, index, categoryID);
            return;
         }
         if ((i == 1)) {
            OpenAccessEnhancedStateManager.providedIntField(this, index, classType);
            return;
         }
         if ((i == 2)) {
            OpenAccessEnhancedStateManager.providedBooleanField(this, index, discontinued);
            return;
         }
         if ((i == 3)) {
            OpenAccessEnhancedStateManager.providedObjectField(this, index, pges);
            return;
         }
         if ((i == 4)) {
            OpenAccessEnhancedStateManager.providedIntField(this, index, productID);
            return;
         }
         if ((i == 5)) {
            OpenAccessEnhancedStateManager.providedStringField(this, index, productName);
            return;
         }
         if ((i == 6)) {
            OpenAccessEnhancedStateManager.providedStringField(this, index, quantityPerUnit);
            return;
         }
         if ((i == 7)) {
            OpenAccessEnhancedStateManager.providedObjectField(this, index, reorderLevel);
            return;
         }
         if ((i == 8)) {
            OpenAccessEnhancedStateManager.providedObjectField(this, index, supplierID);
            return;
         }
         if ((i == 9)) {
            OpenAccessEnhancedStateManager.providedObjectField(this, index, unitPrice);
            return;
         }
         if ((i == 10)) {
            OpenAccessEnhancedStateManager.providedObjectField(this, index, unitsInStock);
            return;
         }
         if ((i == 11)) {
            OpenAccessEnhancedStateManager.providedObjectField(this, index, unitsOnOrder);
            return;
         }
         throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyField(int index) {
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedPreSerialize() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return;
         }
         OpenAccessEnhancedStateManager.preSerialize(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedReplaceFlags() {
         if ((OpenAccessEnhancedStateManager == null)) {
            return;
         }
         OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedReplaceFields(int[] fieldIds) {
         int i = 0;
         while ((i < fieldIds.Length)) {
            OpenAccessEnhancedReplaceField(fieldIds[i]);
            i = (i + 1);
         }
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedProvideFields(int[] fieldIds) {
         int i = 0;
         while ((i < fieldIds.Length)) {
            OpenAccessEnhancedProvideField(fieldIds[i]);
            i = (i + 1);
         }
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public void OpenAccessEnhancedCopyFields(object obj, int[] fieldIds) {
      }

      /// <summary>
      /// Runs once, before the type is first used. It sets the slot count and inherited offset,
      /// then collects the twelve private fields by reflection in slot order, so fields[n] is the
      /// field at slot n. Finally it registers them with the OpenAccess registry together with a
      /// null superclass and a prototype instance. Renaming a private field without updating its
      /// name string here makes GetField return null for that slot.
      /// </summary>
      static Product() {
         System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[12];
         // These static readonly values are only assigned here. Every accessor and
         // OpenAccessEnhancedGetManagedFieldCount read 12 and 0.
         OpenAccessEnhancedSlotCount = 12;
         OpenAccessEnhancedInheritedFieldCount = 0;
         fields[0] = typeof(Product).GetField("categoryID", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[1] = typeof(Product).GetField("classType", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[2] = typeof(Product).GetField("discontinued", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[3] = typeof(Product).GetField("pges", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[4] = typeof(Product).GetField("productID", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[5] = typeof(Product).GetField("productName", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[6] = typeof(Product).GetField("quantityPerUnit", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[7] = typeof(Product).GetField("reorderLevel", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[8] = typeof(Product).GetField("supplierID", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[9] = typeof(Product).GetField("unitPrice", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[10] = typeof(Product).GetField("unitsInStock", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         fields[11] = typeof(Product).GetField("unitsOnOrder", (global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance));
         global::System.Type superClass = null;
         // new Product() runs the instance constructor inside the static constructor, so the
         // registered prototype has no manager and flags 0.
         global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Product), fields, superClass, new Product());
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static int OpenAccessEnhancedGetManagedFieldCount() {
         return (OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid) {
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid) {
         Telerik.OpenAccess.RT.OID.IntIdentity localOid = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)(oid));
         throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid) {
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
         Telerik.OpenAccess.RT.OID.IntIdentity localOid = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)(oid));
         productID = localOid.getKey();
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual object OpenAccessEnhancedNewObjectIdInstance() {
         return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Product), productID);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual object OpenAccessEnhancedNewObjectIdInstance(string keys) {
         return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Product), keys);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
         Product result = new Product();
         result.OpenAccessEnhancedReplaceStateManager(sm);
         result.OpenAccessEnhancedReplaceFlags();
         result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
         return result;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
         Product result = new Product();
         result.OpenAccessEnhancedReplaceStateManager(sm);
         result.OpenAccessEnhancedReplaceFlags();
         return result;
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      protected virtual object OpenAccessEnhancedMemberwiseClone() {
         this.OpenAccessEnhancedPreSerialize();
         Product result = ((Product)(this.MemberwiseClone()));
         result.OpenAccessEnhancedFlags = 1;
         result.OpenAccessEnhancedStateManager = null;
         return result;
      }
   }
}
