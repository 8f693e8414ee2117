/*
 * Checks the BL lookups beyond plain add, change and list, each on the fresh database DbTest sets
 * up. Every test inserts a few rows, keeps the IDs the inserts return, and uses Ids to compare
 * them in order with the IDs a lookup yields. Rows that must not match are inserted alongside to
 * prove the filters. AddProduct writes cmsProduct rows straight through SqlHelper, and Row turns a
 * result row into values Assert.Equal can compare.
 */
using System;
using System.Data;
using QUASATOR.CMS.BL;
using QUASATOR.CMS.DAL;
using QUASATOR.CMS.DO;
using Xunit;

namespace QUASATOR.CMS.Tests
{
    /// <summary>
    /// The lookups beyond the common add/change/list calls.
    /// </summary>
    public class LookupTests : DbTest
    {
        [Fact]
        public void LoginNeedsTheExactPassword()
        {
            cmsCustomerBL bl = new cmsCustomerBL();
            int id = bl.Insert(new cmsCustomerDO { Username = "an", Password = "pw1", FullName = "Nguyen An" });
            // This user has the same password as the first, so a match on "pw1" alone would return
            // two rows.
            bl.Insert(new cmsCustomerDO { Username = "binh", Password = "pw1" });

            Assert.Equal(new[] { id }, Ids(bl.SelectLogin("an", "pw1")));
            // Only the case differs and no row comes back, so the password must match exactly.
            Assert.Empty(bl.SelectLogin("an", "PW1").Rows);
            Assert.Equal("Nguyen An", bl.SelectByUsername(new cmsCustomerDO { Username = "an" }).FullName);
            // An unknown username gives null, not an empty object.
            Assert.Null(bl.SelectByUsername(new cmsCustomerDO { Username = "chi" }));
        }

        [Fact]
        public void RegistrationFindsTakenNames()
        {
            cmsCustomerBL bl = new cmsCustomerBL();
            int id = bl.Insert(new cmsCustomerDO { Username = "an", Password = "pw1" });

            Assert.Equal(new[] { id }, Ids(bl.SelectRegistration("an")));
            // A free name gives an empty table, not null.
            Assert.Empty(bl.SelectRegistration("binh").Rows);
        }

        [Fact]
        public void MenusByTypeParentAndBoth()
        {
            cmsMenuBL bl = new cmsMenuBL();
            int top = bl.Insert(new cmsMenuDO { Name = "Home", ParentID = 0, Type = 1 });
            int footer = bl.Insert(new cmsMenuDO { Name = "Contact", ParentID = 0, Type = 2 });
            int shoes = bl.Insert(new cmsMenuDO { Name = "Shoes", ParentID = top, Type = 1 });
            int terms = bl.Insert(new cmsMenuDO { Name = "Terms", ParentID = top, Type = 2 });
            int bags = bl.Insert(new cmsMenuDO { Name = "Bags", ParentID = top, Type = 1 });

            // Selectmenu filters by Type alone, so top-level Home and the Type 1 children Shoes
            // and Bags come back in ID order. SelectMenu with one argument filters by ParentID
            // whatever the type. With two arguments it filters by both Type and ParentID, so Type
            // 2 with parent 0 is only Contact, and Type 2 under Home is only Terms.
            Assert.Equal(new[] { top, shoes, bags }, Ids(bl.Selectmenu(1)));
            Assert.Equal(new[] { shoes, terms, bags }, Ids(bl.SelectMenu(top)));
            Assert.Equal(new[] { footer }, Ids(bl.SelectMenu(2, 0)));
            Assert.Equal(new[] { terms }, Ids(bl.SelectMenu(2, top)));
        }

        [Fact]
        public void OrderLinesOfOneOrder()
        {
            cmsOrderDetailsBL bl = new cmsOrderDetailsBL();
            int first = bl.Insert(new cmsOrderDetailsDO { OrderID = 1, ProductID = 5, Quantity = 2, Price = 20m });
            // This line belongs to order 2 and must be left out of order 1's lines.
            bl.Insert(new cmsOrderDetailsDO { OrderID = 2, ProductID = 5, Quantity = 1, Price = 20m });
            int second = bl.Insert(new cmsOrderDetailsDO { OrderID = 1, ProductID = 6, Quantity = 1, Price = 60m });

            Assert.Equal(new[] { first, second }, Ids(bl.GetByOrderId(1)));
            Assert.Empty(bl.GetByOrderId(3).Rows);
        }

        [Fact]
        public void CategoryByCodeAndHomePage()
        {
            cmsProductCategoryBL bl = new cmsProductCategoryBL();
            int tv = bl.Insert(new cmsProductCategoryDO { Code = "TV", Name = "Televisions", ShowHomePage = true });
            int phones = bl.Insert(new cmsProductCategoryDO { Code = "PH", Name = "Phones" });
            int radios = bl.Insert(new cmsProductCategoryDO { Code = "RA", Name = "Radios", ShowHomePage = true });

            Assert.Equal(phones, bl.Selectbycode(new cmsProductCategoryDO { Code = "PH" }).ID);
            Assert.Null(bl.Selectbycode(new cmsProductCategoryDO { Code = "XX" }));
            // Phones never sets ShowHomePage, so it stays false and only TV and Radios appear.
            Assert.Equal(new[] { tv, radios }, Ids(bl.SelectHomePage()));
        }

        [Fact]
        public void PropertiesByCategoryAndCode()
        {
            cmsPropertiesBL bl = new cmsPropertiesBL();
            int size = bl.Insert(new cmsPropertiesDO { Code = "SIZE", Name = "Size", ProductCategoryID = 1 });
            bl.Insert(new cmsPropertiesDO { Code = "WATT", Name = "Power", ProductCategoryID = 2 });
            int color = bl.Insert(new cmsPropertiesDO { Code = "COLOR", Name = "Colour", ProductCategoryID = 1 });

            // The Power property sits in category 2 and is left out.
            Assert.Equal(new[] { size, color }, Ids(bl.SelectByProductCategory(1)));
            Assert.Equal(color, bl.SelectbyCode("COLOR").ID);
            Assert.Null(bl.SelectbyCode("WEIGHT"));
        }

        [Fact]
        public void UpdateOrInsertKeepsOneRowAPair()
        {
            cmsProductPropertyBL bl = new cmsProductPropertyBL();
            Assert.Equal(1, bl.UpdateOrInsert(new cmsProductPropertyDO { ProductID = 1, PropertyID = 2, Value = "red" }));
            // The second call finds the existing row for ProductID 1 and PropertyID 2 and rewrites
            // its Value instead of adding a row; both calls report 1 row written.
            Assert.Equal(1, bl.UpdateOrInsert(new cmsProductPropertyDO { ProductID = 1, PropertyID = 2, Value = "blue" }));

            DataTable rows = bl.SelectAll();
            Assert.Single(rows.Rows);
            Assert.Equal("blue", rows.Rows[0]["Value"]);
        }

        [Fact]
        public void UpdateOrInsertExcelFindsProductAndPropertyByCode()
        {
            cmsProductPropertyBL bl = new cmsProductPropertyBL();
            // UpdateOrInsertExcel takes codes, so the product and property rows must exist for
            // their IDs to be found.
            int product = AddProduct("P-01", 1);
            int size = new cmsPropertiesBL().Insert(new cmsPropertiesDO { Code = "SIZE", ProductCategoryID = 1 });

            Assert.Equal(1, bl.UpdateOrInsertExcel("P-01", "SIZE", "42"));
            Assert.Equal(1, bl.UpdateOrInsertExcel("P-01", "SIZE", "43"));
            Assert.Equal("43", bl.SelectByFK(new cmsProductPropertyDO { ProductID = product, PropertyID = size }).Value);
            // An unknown product code writes nothing and returns 0, and the single remaining row
            // confirms this.
            Assert.Equal(0, bl.UpdateOrInsertExcel("P-99", "SIZE", "44"));
            Assert.Single(bl.SelectAll().Rows);
        }

        [Fact]
        public void CategorySheetShowsEveryPropertyWithTheProductsValue()
        {
            cmsPropertiesBL properties = new cmsPropertiesBL();
            int size = properties.Insert(new cmsPropertiesDO { Code = "SIZE", Name = "Size", ProductCategoryID = 1 });
            int color = properties.Insert(new cmsPropertiesDO { Code = "COLOR", Name = "Colour", ProductCategoryID = 1 });
            properties.Insert(new cmsPropertiesDO { Code = "WATT", Name = "Power", ProductCategoryID = 2 });
            cmsProductPropertyBL bl = new cmsProductPropertyBL();
            bl.Insert(new cmsProductPropertyDO { ProductID = 7, PropertyID = color, Value = "red" });
            bl.Insert(new cmsProductPropertyDO { ProductID = 8, PropertyID = size, Value = "40" });

            // For product 7 in category 1, both category 1 properties are listed in ID order,
            // though only Colour has a value for product 7. Size, set only for product 8, shows an
            // empty string, and Power from category 2 is absent. The columns come back as ID,
            // Code, Name, Value.
            DataTable sheet = bl.SelectByProductIDAndCate(7, 1);
            Assert.Equal(new[] { size, color }, Ids(sheet));
            Assert.Equal(new object[] { size, "SIZE", "Size", "" }, Row(sheet, 0));
            Assert.Equal(new object[] { color, "COLOR", "Colour", "red" }, Row(sheet, 1));
        }

        [Fact]
        public void ProductRowsByProductAndPair()
        {
            cmsProductPropertyBL bl = new cmsProductPropertyBL();
            int a1 = bl.Insert(new cmsProductPropertyDO { ProductID = 1, PropertyID = 1, Value = "42" });
            int a2 = bl.Insert(new cmsProductPropertyDO { ProductID = 1, PropertyID = 2, Value = "red" });
            int b1 = bl.Insert(new cmsProductPropertyDO { ProductID = 2, PropertyID = 1, Value = "40" });

            Assert.Equal(new[] { a1, a2 }, Ids(bl.SelectByProductID(1)));
            Assert.Equal(b1, bl.SelectByFK(new cmsProductPropertyDO { ProductID = 2, PropertyID = 1 }).ID);
            // ProductID 2 has no PropertyID 2 row, so the pair lookup gives null.
            Assert.Null(bl.SelectByFK(new cmsProductPropertyDO { ProductID = 2, PropertyID = 2 }));
            // Returns the number of rows removed, here the two rows of product 1.
            Assert.Equal(2, bl.DeleteByProductID(1));
            Assert.Equal(new[] { b1 }, Ids(bl.SelectAll()));
        }

        /// <summary>
        /// Returns the new product ID through RETURNING ID, as the DAL inserts do.
        /// </summary>
        private static int AddProduct(string code, int categoryID)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsProduct (Code, ProductCategoryID) VALUES (@p0, @p1) RETURNING ID", code, categoryID));
        }

        private static object[] Row(DataTable table, int index)
        {
            object[] values = table.Rows[index].ItemArray;
            // The provider may hand back ID as another integer type, such as a 64-bit one, which
            // would not equal the int expected in an object array.
            values[0] = Convert.ToInt32(values[0]);
            return values;
        }
    }
}
