/*
 * Persistent entity that pairs an integer identity with a name string, stored through Telerik
 * OpenAccess.
 */
namespace DataProvider
{
	using System.Xml.Serialization;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.RT.OID;


    /// <summary>
    /// IdentityField names the private field by string, so renaming categoryNameId means updating
    /// this value too.
    /// </summary>
    [Persistent(IdentityField = "categoryNameId")]
	public class CategoryName
	{
        private int categoryNameId;
        private string categoryNameField;

        public CategoryName(){}
        [FieldAlias("categoryNameId")]
        public int CategoryNameId
        {
            get { return categoryNameId; }
            set { categoryNameId = value; }
        }

        [FieldAlias("categoryNameField")]
        public string CategoryNameField
        {
            get { return categoryNameField; }
            set { categoryNameField = value; }
        }
	}
}
