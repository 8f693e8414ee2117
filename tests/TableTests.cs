/*
 * Runs one shared round trip of add, change, look up, list, remove and clear against every BL
 * class. Each class is called through dynamic so a single helper serves all of them. AssertSameRow
 * compares every public property of a DO by reflection, so a column dropped or altered on the way
 * to the database and back fails the test. The fixtures pick values a lossy mapping would spoil,
 * such as times of day, fractional decimals and a flipped bool.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using QUASATOR.CMS.BL;
using QUASATOR.CMS.DO;
using Xunit;

namespace QUASATOR.CMS.Tests
{
    /// <summary>
    /// Add, change, look up, list, remove and clear, for each table through its BL class.
    /// </summary>
    public class TableTests : DbTest
    {
        /// <summary>
        /// Insert does not set ID, so the returned key is stored back before Update and Select use
        /// it. After first is deleted, DeleteAll must report exactly 1 because only second is left.
        /// </summary>
        private static void RoundTrip(dynamic bl, dynamic first, dynamic second, Action<dynamic> change)
        {
            first.ID = bl.Insert(first);
            second.ID = bl.Insert(second);
            change(second);
            Assert.Equal(1, (int)bl.Update(second));
            AssertSameRow(second, bl.Select(second));

            // The casts make this an int array; with dynamic elements it would be an object array
            // and never equal the int[] from Ids. Rows come back in insertion order, first then
            // second.
            Assert.Equal(new[] { (int)first.ID, (int)second.ID }, Ids(bl.SelectAll()));
            ArrayList all = bl.SelectAll1();
            AssertSameRow(first, all[0]);
            AssertSameRow(second, all[1]);

            Assert.Equal(1, (int)bl.Delete(first));
            Assert.Null(bl.Select(first));
            Assert.Equal(1, (int)bl.DeleteAll());
            Assert.Empty(((DataTable)bl.SelectAll()).Rows);
        }

        /// <summary>
        /// Reads each property of the expected object's type from both objects; in every call here
        /// both objects are the same DO type.
        /// </summary>
        private static void AssertSameRow(object expected, object actual)
        {
            foreach (PropertyInfo property in expected.GetType().GetProperties())
                Assert.Equal(property.GetValue(expected), property.GetValue(actual));
        }

        [Fact]
        public void Brand() => RoundTrip(new cmsBrandBL(),
            new cmsBrandDO { Name = "Acme" }, new cmsBrandDO { Name = "Bolt" }, d => d.Name = "Bolt Co");

        [Fact]
        public void Origin() => RoundTrip(new cmsOriginBL(),
            new cmsOriginDO { Name = "Japan" }, new cmsOriginDO { Name = "Korea" }, d => d.Name = "Vietnam");

        [Fact]
        public void Email() => RoundTrip(new cmsEmailBL(),
            new cmsEmailDO { Email = "a@shop.test" }, new cmsEmailDO { Email = "b@shop.test" }, d => d.Email = "c@shop.test");

        /// <summary>
        /// Summer starts at 08:30, so the time part of a date must survive storage, and Discount
        /// changes to 12.5 to test fractions.
        /// </summary>
        [Fact]
        public void Promotion() => RoundTrip(new cmsPromotionBL(),
            new cmsPromotionDO { Name = "Tet", StartDate = new DateTime(2026, 2, 1), EndDate = new DateTime(2026, 2, 15), Discount = 10m },
            new cmsPromotionDO { Name = "Summer", StartDate = new DateTime(2026, 6, 1, 8, 30, 0), EndDate = new DateTime(2026, 6, 30), Discount = 5m },
            d => d.Discount = 12.5m);

        [Fact]
        public void Customer() => RoundTrip(new cmsCustomerBL(),
            new cmsCustomerDO { Username = "an", Password = "pw1", FullName = "Nguyen An", Email = "an@shop.test" },
            new cmsCustomerDO { Username = "binh", Password = "pw2", FullName = "Tran Binh", Email = "binh@shop.test" },
            d => d.FullName = "Tran Thi Binh");

        [Fact]
        public void Orders() => RoundTrip(new cmsOrdersBL(),
            new cmsOrdersDO { CustomerID = 1, OrderDate = new DateTime(2026, 12, 1, 9, 15, 0), Total = 100m },
            new cmsOrdersDO { CustomerID = 2, OrderDate = new DateTime(2026, 12, 2), Total = 40m },
            d => d.Total = 39.99m);

        [Fact]
        public void OrderDetails() => RoundTrip(new cmsOrderDetailsBL(),
            new cmsOrderDetailsDO { OrderID = 1, ProductID = 5, Quantity = 2, Price = 20m },
            new cmsOrderDetailsDO { OrderID = 1, ProductID = 6, Quantity = 1, Price = 60m },
            d => d.Quantity = 3);

        [Fact]
        public void Menu() => RoundTrip(new cmsMenuBL(),
            new cmsMenuDO { Name = "Home", Link = "/", ParentID = 0, Type = 1 },
            new cmsMenuDO { Name = "Shoes", Link = "/shoes", ParentID = 0, Type = 1 },
            d => d.ParentID = 1);

        /// <summary>
        /// Phones starts with ShowHomePage false, and Update flips it to true.
        /// </summary>
        [Fact]
        public void ProductCategory() => RoundTrip(new cmsProductCategoryBL(),
            new cmsProductCategoryDO { Code = "TV", Name = "Televisions", ShowHomePage = true },
            new cmsProductCategoryDO { Code = "PH", Name = "Phones" },
            d => d.ShowHomePage = true);

        [Fact]
        public void Properties() => RoundTrip(new cmsPropertiesBL(),
            new cmsPropertiesDO { Code = "SIZE", Name = "Size", ProductCategoryID = 1 },
            new cmsPropertiesDO { Code = "COLOR", Name = "Colour", ProductCategoryID = 1 },
            d => d.ProductCategoryID = 2);

        [Fact]
        public void ProductProperty() => RoundTrip(new cmsProductPropertyBL(),
            new cmsProductPropertyDO { ProductID = 1, PropertyID = 1, Value = "42" },
            new cmsProductPropertyDO { ProductID = 1, PropertyID = 2, Value = "red" },
            d => d.Value = "blue");
    }
}
