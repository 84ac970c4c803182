/*
 * Checks the model classes against the in-memory database. Most tests store objects through one
 * new scope and read them back through a second, so each check sees values rebuilt from stored
 * rows. Further tests cover one instance per identity within a scope, changes and removals written
 * at commit, and how an enhanced user's state queries follow add, commit, change and remove. The
 * last tests feed the generated methods slot indexes and identities they reject, and assert the
 * exception each one throws.
 */
using System;
using System.Collections.Generic;
using DataProvider;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI.dataobjects;
using Xunit;

// Every test works on the one NorthwindConnection1 database, each under its own keys.
public class ModelTests
{
    /// <summary>
    /// Stores through a throwaway scope, so the objects a test builds are never the ones its later
    /// fetches return; Commit writes each added object and anything reached from it.
    /// </summary>
    static void Store(params object[] objects)
    {
        IObjectScope scope = ObjectContextProvider1.GetNewObjectScope();
        scope.Transaction.Begin();
        foreach (object obj in objects) scope.Add(obj);
        scope.Transaction.Commit();
    }

    /// <summary>
    /// Builds an IntIdentity for T, so it suits only int-keyed classes; Customer is fetched with a
    /// StringIdentity instead.
    /// </summary>
    static T Fetch<T>(IObjectScope scope, int key)
    {
        return (T)scope.GetObjectById(new IntIdentity(typeof(T), key));
    }

    [Fact]
    public void CategoryIsStoredWithItsName()
    {
        // Only the category is added; the commit reaches its CategoryName and stores it under that
        // class's own identity, with key 101.
        Store(new Category { CategoryID = 101, Description = "Cheeses", Picture = "cheese.png",
            CategoryName = new CategoryName { CategoryNameId = 101, CategoryNameField = "Dairy" } });

        IObjectScope scope = ObjectContextProvider1.GetNewObjectScope();
        Category category = Fetch<Category>(scope, 101);
        Assert.Equal(101, category.CategoryID);
        Assert.Equal("Cheeses", category.Description);
        Assert.Equal("cheese.png", category.Picture);
        Assert.Equal("Dairy", category.CategoryName.CategoryNameField);
        // A scope keeps one instance per identity, so the name loaded through the category and the
        // name fetched directly are the same object.
        Assert.Same(category.CategoryName, Fetch<CategoryName>(scope, 101));
    }

    [Fact]
    public void CustomerIsFetchedByItsStringKey()
    {
        Store(new Customer { CustomerID = "BLAUS", CompanyName = "Blauer See", ContactName = "Hanna Moos", ContactTitle = "Sales",
            Address = "Forsterstr. 57", City = "Mannheim", Region = "BW", PostalCode = "68306", Country = "Germany",
            Phone = "0621-08460", Fax = "0621-08924", Bool1 = false });

        // The key is a string, so the lookup needs a StringIdentity; an IntIdentity for the same
        // class never equals it.
        Customer customer = (Customer)ObjectContextProvider1.GetNewObjectScope().GetObjectById(new StringIdentity(typeof(Customer), "BLAUS"));
        Assert.Equal("BLAUS", customer.CustomerID);
        Assert.Equal(new object[] { "Blauer See", "Hanna Moos", "Sales", "Forsterstr. 57", "Mannheim", "BW", "68306", "Germany", "0621-08460", "0621-08924" },
            new object[] { customer.CompanyName, customer.ContactName, customer.ContactTitle, customer.Address, customer.City, customer.Region,
                customer.PostalCode, customer.Country, customer.Phone, customer.Fax });
        Assert.False(customer.Bool1);
    }

    [Fact]
    public void ProductKeepsNullableAndBooleanFields()
    {
        Store(new Product { ProductID = 101, ProductName = "Tofu", QuantityPerUnit = "40 x 100 g", CategoryID = 7, SupplierID = 6,
            UnitPrice = 23.25m, UnitsOnOrder = 5, ReorderLevel = 0, Pges = 3, ClassType = 2, Discontinued = true });

        Product product = Fetch<Product>(ObjectContextProvider1.GetNewObjectScope(), 101);
        Assert.Equal(101, product.ProductID);
        Assert.Equal("Tofu", product.ProductName);
        Assert.Equal("40 x 100 g", product.QuantityPerUnit);
        Assert.Equal(7, product.CategoryID);
        Assert.Equal(6, product.SupplierID);
        Assert.Equal(23.25m, product.UnitPrice);
        // UnitsInStock is left unset and reads back as null, while ReorderLevel, set to 0, must
        // read back as 0 and not as null.
        Assert.Null(product.UnitsInStock);
        Assert.Equal((short)5, product.UnitsOnOrder);
        Assert.Equal((short)0, product.ReorderLevel);
        Assert.Equal(3, product.Pges);
        Assert.Equal(2, product.ClassType);
        Assert.True(product.Discontinued);
    }

    [Fact]
    public void MessageIsStoredWithItsUserAndProduct()
    {
        User user = new User { UserId = 101, Name = "Ben" };
        RadProduct grid = new RadProduct { RadProductId = 101, Name = "Grid" };
        // The user and the product are reached only through the message and are stored with it as
        // separate rows.
        Store(new Message { MessageId = 101, Title = "Sorting", Text = "Sort by two columns?", Sender = "Ben", Receiver = "Support",
            Date1 = new DateTime(2026, 12, 1, 9, 30, 0), User = user, RadProduct = grid });

        IObjectScope scope = ObjectContextProvider1.GetNewObjectScope();
        Message message = Fetch<Message>(scope, 101);
        Assert.Equal(101, message.MessageId);
        Assert.Equal(new[] { "Sorting", "Sort by two columns?", "Ben", "Support" }, new[] { message.Title, message.Text, message.Sender, message.Receiver });
        Assert.Equal(new DateTime(2026, 12, 1, 9, 30, 0), message.Date1);
        Assert.Equal("Ben", message.User.Name);
        Assert.Equal("Grid", message.RadProduct.Name);
        // The message's user and a direct fetch are one instance, and a second fetch of the
        // message returns the held object instead of loading a new one.
        Assert.Same(message.User, Fetch<User>(scope, 101));
        Assert.Same(message, Fetch<Message>(scope, 101));
    }

    [Fact]
    public void UserIsStored()
    {
        Store(new User { UserId = 102, Name = "Cleo", Email = "cleo@example.com", Image = "cleo.png" });

        User user = Fetch<User>(ObjectContextProvider1.GetNewObjectScope(), 102);
        Assert.Equal(102, user.UserId);
        Assert.Equal(new[] { "Cleo", "cleo@example.com", "cleo.png" }, new[] { user.Name, user.Email, user.Image });
    }

    [Fact]
    public void RadProductIsStoredWithItsUsers()
    {
        RadProduct chart = new RadProduct { RadProductId = 102, Name = "Chart", Description = "Charts" };
        // Users added only through the list are stored as their own rows, and the list keeps their
        // identities in this order.
        chart.UsersRadProducts.Add(new User { UserId = 103, Name = "Dana" });
        chart.UsersRadProducts.Add(new User { UserId = 104, Name = "Eli" });
        Store(chart);

        IObjectScope scope = ObjectContextProvider1.GetNewObjectScope();
        RadProduct stored = Fetch<RadProduct>(scope, 102);
        Assert.Equal("Chart", stored.Name);
        Assert.Equal("Charts", stored.Description);
        // Assert.Equal compares element by element in order, against the instances this same scope
        // hands out for keys 103 and 104.
        Assert.Equal(new[] { Fetch<User>(scope, 103), Fetch<User>(scope, 104) }, stored.UsersRadProducts);
    }

    [Fact]
    public void ChangedFieldIsReadInAnotherScope()
    {
        Store(new Product { ProductID = 102, ProductName = "Ikura", UnitPrice = 31m });

        IObjectScope scope = ObjectContextProvider1.GetNewObjectScope();
        scope.Transaction.Begin();
        Fetch<Product>(scope, 102).UnitPrice = 29.5m;
        scope.Transaction.Commit();

        Product product = Fetch<Product>(ObjectContextProvider1.GetNewObjectScope(), 102);
        Assert.Equal(29.5m, product.UnitPrice);
        // The name was never read or set in the changing scope; it survives because Store loads
        // every slot not yet loaded from the old row before taking the object's fields.
        Assert.Equal("Ikura", product.ProductName);
    }

    [Fact]
    public void RemovedObjectIsNoLongerFound()
    {
        Store(new User { UserId = 105, Name = "Finn" }, new CategoryName { CategoryNameId = 105, CategoryNameField = "Seafood" });

        IObjectScope scope = ObjectContextProvider1.GetNewObjectScope();
        scope.Transaction.Begin();
        // Each object is fetched into this scope before Remove; the rows are deleted only when
        // Commit flushes.
        scope.Remove(Fetch<User>(scope, 105));
        scope.Remove(Fetch<CategoryName>(scope, 105));
        scope.Transaction.Commit();

        IObjectScope other = ObjectContextProvider1.GetNewObjectScope();
        // A scope that never saw these objects reads only the database, where the rows are gone,
        // so the lookup throws.
        Assert.Throws<KeyNotFoundException>(() => Fetch<User>(other, 105));
        Assert.Throws<KeyNotFoundException>(() => Fetch<CategoryName>(other, 105));
    }

    [Fact]
    public void SharedScopeIsKeptAndNewScopesAreFresh()
    {
        ObjectContextProvider1.AdjustForDynamicLoad();
        // Database.Get keeps one instance per name, so this holds only if the provider's database
        // comes from that same name.
        Assert.Same(Database.Get("NorthwindConnection1"), ObjectContextProvider1.Database());
        // ObjectScope must hand back one shared scope, while each GetNewObjectScope call yields a
        // scope with its own identity map.
        Assert.Same(ObjectContextProvider1.ObjectScope(), ObjectContextProvider1.ObjectScope());
        Assert.NotSame(ObjectContextProvider1.GetNewObjectScope(), ObjectContextProvider1.GetNewObjectScope());
        Assert.NotSame(ObjectContextProvider1.ObjectScope(), ObjectContextProvider1.GetNewObjectScope());
    }

    [Fact]
    public void StateQueriesFollowTheObject()
    {
        User detached = new User { UserId = 106 };
        // Before Add the user has no state manager, so it reports itself as not persistent and has
        // no identity.
        Assert.False(detached.OpenAccessEnhancedIsPersistent());
        Assert.Null(detached.OpenAccessEnhancedGetObjectId());

        IObjectScope scope = ObjectContextProvider1.GetNewObjectScope();
        scope.Transaction.Begin();
        // Add gives the user a state manager in state New, and the open transaction makes it
        // transactional; its identity is built from UserId 106.
        scope.Add(detached);
        Assert.True(detached.OpenAccessEnhancedIsNew());
        Assert.True(detached.OpenAccessEnhancedIsTransactional());
        Assert.Equal(new IntIdentity(typeof(User), 106), detached.OpenAccessEnhancedGetObjectId());
        Assert.Same(scope, detached.OpenAccessEnhancedGetPersistenceManager());
        // Commit stores the new user and sets its state to clean, so afterwards it is neither new
        // nor dirty.
        scope.Transaction.Commit();
        Assert.False(detached.OpenAccessEnhancedIsNew());
        Assert.False(detached.OpenAccessEnhancedIsDirty());

        IObjectScope other = ObjectContextProvider1.GetNewObjectScope();
        User user = Fetch<User>(other, 106);
        // The fetched user is managed by other; adding it to scope hands its current state manager
        // a different one, and replacingStateManager throws.
        Assert.Throws<InvalidOperationException>(() => scope.Add(user));
        // Setting a field on a clean object marks it dirty even though no transaction is open on
        // other.
        user.Name = "Gus";
        Assert.True(user.OpenAccessEnhancedIsDirty());
        // Remove marks the object deleted at once; its row would go only at a Commit, which this
        // test never runs.
        other.Remove(user);
        Assert.True(user.OpenAccessEnhancedIsDeleted());
    }

    /// <summary>
    /// Instances built outside any scope, used only by the identity test below.
    /// </summary>
    static readonly PersistenceCapable[] Prototypes = { new Category(), new Customer(), new Message(), new Product(), new User() };

    [Fact]
    public void SlotOutsideTheClassThrows()
    {
        // Each index lies outside the slots its class answers for, -1 among them, and the
        // generated methods throw MemberAccessException instead of ignoring it.
        Assert.Throws<MemberAccessException>(() => new Category().OpenAccessEnhancedReplaceField(4));
        Assert.Throws<MemberAccessException>(() => new Category().OpenAccessEnhancedProvideField(-1));
        Assert.Throws<MemberAccessException>(() => new Customer().OpenAccessEnhancedReplaceField(12));
        Assert.Throws<MemberAccessException>(() => new Customer().OpenAccessEnhancedProvideField(12));
        Assert.Throws<MemberAccessException>(() => new Message().OpenAccessEnhancedReplaceField(8));
        Assert.Throws<MemberAccessException>(() => new Message().OpenAccessEnhancedProvideField(8));
        Assert.Throws<MemberAccessException>(() => new Product().OpenAccessEnhancedReplaceFields(new[] { 12 }));
        Assert.Throws<MemberAccessException>(() => new Product().OpenAccessEnhancedProvideFields(new[] { 12 }));
        Assert.Throws<MemberAccessException>(() => new User().OpenAccessEnhancedReplaceField(4));
        Assert.Throws<MemberAccessException>(() => new User().OpenAccessEnhancedProvideField(4));
    }

    [Fact]
    public void IdentityOfTheWrongKindThrows()
    {
        foreach (PersistenceCapable prototype in Prototypes)
        {
            // Customer, keyed by a string, gets an IntIdentity and every other class a
            // StringIdentity, so each class is handed the kind its key does not use.
            object wrong = prototype is Customer ? new IntIdentity(typeof(Customer), 1) : new StringIdentity(prototype.GetType(), "1");
            Assert.Throws<InvalidCastException>(() => prototype.OpenAccessEnhancedNewInstance(null, wrong));
        }
    }

    [Fact]
    public void CopyingKeyFieldsToAnIdentityThrows()
    {
        // Every class throws MemberAccessException here, even when the identity is of the right
        // kind for its key.
        Assert.Throws<MemberAccessException>(() => new Category().OpenAccessEnhancedCopyKeyFieldsToObjectId(new IntIdentity(typeof(Category), 1)));
        Assert.Throws<MemberAccessException>(() => new Customer().OpenAccessEnhancedCopyKeyFieldsToObjectId(new StringIdentity(typeof(Customer), "A")));
        Assert.Throws<MemberAccessException>(() => new Message().OpenAccessEnhancedCopyKeyFieldsToObjectId(new IntIdentity(typeof(Message), 1)));
        Assert.Throws<MemberAccessException>(() => new Product().OpenAccessEnhancedCopyKeyFieldsToObjectId(new IntIdentity(typeof(Product), 1)));
        Assert.Throws<MemberAccessException>(() => new User().OpenAccessEnhancedCopyKeyFieldsToObjectId(new IntIdentity(typeof(User), 1)));
    }
}
