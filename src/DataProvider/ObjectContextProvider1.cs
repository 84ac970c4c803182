/*
 * Lazily creates one shared instance that caches an OpenAccess Database for the
 * "NorthwindConnection1" connection and a single shared object scope. AdjustForDynamicLoad opens
 * that database with an XML reference to this class's own assembly. It must run before Database or
 * ObjectScope, because a cached database is never replaced.
 */
using System;
using System.Reflection;
using System.Xml;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Util;
namespace DataProvider
{
  public class ObjectContextProvider1 : Telerik.OpenAccess.Util.IObjectScopeProvider, Telerik.OpenAccess.Util.IObjectContextProvider
  {
    Telerik.OpenAccess.Database myDatabase;
    Telerik.OpenAccess.IObjectScope myScope;
    public ObjectContextProvider1()
    {
    }
    /// <summary>
    /// Shared instance, created by whichever static method runs first; its fields hold the cached
    /// database and scope.
    /// </summary>
    static ObjectContextProvider1 theObjectContextProvider1;
    public static void AdjustForDynamicLoad()
    {
      if (theObjectContextProvider1 == null) theObjectContextProvider1 = new ObjectContextProvider1();
      if (theObjectContextProvider1.myDatabase == null)
      {
        string reflData = "<openaccess><references><reference assemblyname='PLACEHOLDER' configrequired='True'/></references></openaccess>";
        Assembly thisAssembly = theObjectContextProvider1.GetType().Assembly;
        // Swaps the placeholder for the simple name of the assembly containing this class.
        reflData = reflData.Replace("PLACEHOLDER", thisAssembly.GetName().Name);
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(reflData);
        theObjectContextProvider1.myDatabase = Telerik.OpenAccess.Database.Get("NorthwindConnection1", doc.DocumentElement, thisAssembly);
      }
    }
    public static Telerik.OpenAccess.Database Database()
    {
      if (theObjectContextProvider1 == null) theObjectContextProvider1 = new ObjectContextProvider1();
      if (theObjectContextProvider1.myDatabase == null) theObjectContextProvider1.myDatabase = Telerik.OpenAccess.Database.Get("NorthwindConnection1");
      return theObjectContextProvider1.myDatabase;
    }
    public static Telerik.OpenAccess.IObjectScope ObjectScope()
    {
      // Called for its side effect of creating the instance, so the next line can dereference it.
      Database();
      if (theObjectContextProvider1.myScope == null)
        theObjectContextProvider1.myScope = GetNewObjectScope();
      return theObjectContextProvider1.myScope;
    }
    /// <summary>
    /// Returns a new scope on each call; only ObjectScope caches one.
    /// </summary>
    public static Telerik.OpenAccess.IObjectScope GetNewObjectScope()
    {
      return Database().GetObjectScope();
    }
  }
}
