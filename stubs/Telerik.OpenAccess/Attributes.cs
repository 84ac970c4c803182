// Stand-in for the OpenAccess runtime's mapping attributes, which no registry serves.
using System;

namespace Telerik.OpenAccess
{
    /// <summary>Marks a class whose objects a scope stores; IdentityField names the key field.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PersistentAttribute : Attribute
    {
        public string IdentityField { get; set; }
    }

    /// <summary>Ties a property to its persistent field; the stand-in maps fields directly and reads no alias.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FieldAliasAttribute : Attribute
    {
        public FieldAliasAttribute(string fieldName)
        {
        }
    }
}
