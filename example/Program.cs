/*
 * Fills the database through the shared scope in one transaction with a category, a customer, two
 * products, a user, a product listing that user and a message tied to both. It then reads each
 * back through a new scope and prints it. After that it changes a price and removes the message in
 * transactions on that scope, and checks each result through yet another new scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataProvider;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;

class Program
{
    static void Main()
    {
        IObjectScope scope = ObjectContextProvider1.ObjectScope();
        // Commit throws InvalidOperationException unless Begin ran first on this scope's
        // transaction.
        scope.Transaction.Begin();
        // The category name is never added itself; the commit reaches it through the category and
        // stores it as its own row, and it comes back later through category.CategoryName.
        scope.Add(new Category { CategoryID = 1, Description = "Soft drinks, coffees, teas", Picture = "beverages.png",
            CategoryName = new CategoryName { CategoryNameId = 1, CategoryNameField = "Beverages" } });
        scope.Add(new Customer { CustomerID = "ALFKI", CompanyName = "Alfreds Futterkiste", City = "Berlin", Country = "Germany", Bool1 = true });
        scope.Add(new Product { ProductID = 1, ProductName = "Chai", CategoryID = 1, UnitPrice = 18m, UnitsInStock = 39 });
        scope.Add(new Product { ProductID = 2, ProductName = "Chang", CategoryID = 1, UnitPrice = 19m, Discontinued = true });
        User user = new User { UserId = 1, Name = "Anna", Email = "anna@example.com" };
        scope.Add(user);
        RadProduct grid = new RadProduct { RadProductId = 1, Name = "Grid", Description = "Data grid" };
        // The user is already held by the scope, so at commit the list stores the user's identity,
        // not a second copy.
        grid.UsersRadProducts.Add(user);
        scope.Add(grid);
        scope.Add(new Message { MessageId = 1, Title = "Paging", Text = "How do I page the grid?", Sender = "Anna", Receiver = "Support",
            Date1 = new DateTime(2026, 12, 14), User = user, RadProduct = grid });
        scope.Transaction.Commit();

        // A new scope holds no instances yet, so every fetch below builds its object from the
        // committed rows.
        IObjectScope read = ObjectContextProvider1.GetNewObjectScope();
        Category category = (Category)read.GetObjectById(new IntIdentity(typeof(Category), 1));
        Console.WriteLine("Category {0}: {1}, {2}, {3}", category.CategoryID, category.CategoryName.CategoryNameField, category.Description, category.Picture);
        // Customer is keyed by a string, so only a StringIdentity equals the identity it was
        // stored under; an IntIdentity would miss and throw KeyNotFoundException.
        Customer customer = (Customer)read.GetObjectById(new StringIdentity(typeof(Customer), "ALFKI"));
        Console.WriteLine("Customer {0}: {1}, {2}, {3}, {4}", customer.CustomerID, customer.CompanyName, customer.City, customer.Country, customer.Bool1);
        for (int id = 1; id <= 2; id++)
        {
            Product product = (Product)read.GetObjectById(new IntIdentity(typeof(Product), id));
            // Product 2 never sets UnitsInStock, so it reads back as null and prints as an empty
            // value.
            Console.WriteLine("Product {0}: {1}, category {2}, price {3}, in stock {4}, discontinued {5}",
                product.ProductID, product.ProductName, product.CategoryID, product.UnitPrice, product.UnitsInStock, product.Discontinued);
        }
        User storedUser = (User)read.GetObjectById(new IntIdentity(typeof(User), 1));
        Console.WriteLine("User {0}: {1}, {2}", storedUser.UserId, storedUser.Name, storedUser.Email);
        RadProduct storedGrid = (RadProduct)read.GetObjectById(new IntIdentity(typeof(RadProduct), 1));
        Console.WriteLine("RadProduct {0}: {1}, {2}, users: {3}", storedGrid.RadProductId, storedGrid.Name, storedGrid.Description, string.Join(", ", storedGrid.UsersRadProducts.Select(u => u.Name)));
        Message message = (Message)read.GetObjectById(new IntIdentity(typeof(Message), 1));
        Console.WriteLine("Message {0}: {1}, \"{2}\", from {3} to {4} on {5:yyyy-MM-dd}, by user {6} about {7}",
            message.MessageId, message.Title, message.Text, message.Sender, message.Receiver, message.Date1, message.User.Name, message.RadProduct.Name);

        read.Transaction.Begin();
        // The read scope already holds product 1 from the loop, so this returns that same instance
        // rather than reloading it.
        Product chai = (Product)read.GetObjectById(new IntIdentity(typeof(Product), 1));
        chai.UnitPrice = 20.5m;
        read.Transaction.Commit();
        // A further new scope makes the printed 20.5 come from the row the commit wrote, not from
        // the changed instance.
        Product reread = (Product)ObjectContextProvider1.GetNewObjectScope().GetObjectById(new IntIdentity(typeof(Product), 1));
        Console.WriteLine("Product 1 price after the change: {0}", reread.UnitPrice);

        read.Transaction.Begin();
        read.Remove(message);
        read.Transaction.Commit();
        try
        {
            ObjectContextProvider1.GetNewObjectScope().GetObjectById(new IntIdentity(typeof(Message), 1));
            Console.WriteLine("Message 1 is still stored.");
        }
        catch (KeyNotFoundException)
        {
            Console.WriteLine("Message 1 is no longer found.");
        }
    }
}
