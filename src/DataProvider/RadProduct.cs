/*
 * Defines a product entity persisted by Telerik OpenAccess; each FieldAlias ties a property to the
 * private field it wraps.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace DataProvider
{
    /// <summary>
    /// radProductId is the identity field, so its value keys each stored product.
    /// </summary>
    [Persistent(IdentityField="radProductId")]
    public class RadProduct
    {
        private int radProductId;
        private string description;
        private string name;
        /// <summary>
        /// Initialized here so a product built with the constructor starts with an empty, non-null
        /// list.
        /// </summary>
        private IList<User> usersRadProducts = new List<User>();

        public RadProduct()
        {
        }

        #region Public Properties
        
        [FieldAlias("radProductId")]  
        public int RadProductId 
        { 
            get { return this.radProductId;} 
            set { this.radProductId = value;} 
        } 
        [FieldAlias("description")]  
  
        public string Description 
        { 
            get { return this.description;} 
            set { this.description = value;} 
        } 
        [FieldAlias("name")]  
  
        public string Name 
        { 
            get { return this.name;} 
            set { this.name = value;} 
        } 
        [FieldAlias("usersRadProducts")]  
  
        public IList<User> UsersRadProducts { 
            get { return this.usersRadProducts;} 

        }
        #endregion
    }
}
