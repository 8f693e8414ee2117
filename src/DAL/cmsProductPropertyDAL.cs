/*
 * Stores property values per product in cmsProductProperty, one Value for each pair of ProductID
 * and PropertyID. Besides the ID-based calls, it writes values with upserts keyed on that pair. It
 * takes the pair as IDs, or in UpdateOrInsertExcel as product and property codes resolved inside
 * the same statement. Reads return one product's rows, a single row by the pair, or a category's
 * full property list with this product's values filled in.
 */
using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsProductProperty]
    /// </summary>
    public class cmsProductPropertyDAL
    {
        public int Insert(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsProductProperty (ProductID, PropertyID, Value) VALUES (@p0, @p1, @p2) RETURNING ID",
                objcmsProductPropertyDO.ProductID, objcmsProductPropertyDO.PropertyID, objcmsProductPropertyDO.Value));
        }

        public int Update(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsProductProperty SET ProductID = @p0, PropertyID = @p1, Value = @p2 WHERE ID = @p3",
                objcmsProductPropertyDO.ProductID, objcmsProductPropertyDO.PropertyID, objcmsProductPropertyDO.Value, objcmsProductPropertyDO.ID);
        }

        public int Delete(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsProductProperty WHERE ID = @p0", objcmsProductPropertyDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsProductProperty");
        }

        public cmsProductPropertyDO Select(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsProductProperty WHERE ID = @p0", objcmsProductPropertyDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsProductProperty ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        /// <summary>
        /// Ghi Value cho cặp (ProductID, PropertyID): sửa dòng đã có, hoặc thêm dòng mới.
        /// </summary>
        public int UpdateOrInsert(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            // The ON CONFLICT target needs a unique constraint or index on (ProductID,
            // PropertyID), or SQLite rejects the statement. excluded.Value is the Value of the row
            // that could not be inserted. Writing Value 'red' for product 5 and property 3 inserts
            // the first time and updates on every later call.
            return SqlHelper.ExecuteNonQuery(
                "INSERT INTO cmsProductProperty (ProductID, PropertyID, Value) VALUES (@p0, @p1, @p2) " +
                "ON CONFLICT (ProductID, PropertyID) DO UPDATE SET Value = excluded.Value",
                objcmsProductPropertyDO.ProductID, objcmsProductPropertyDO.PropertyID, objcmsProductPropertyDO.Value);
        }

        /// <summary>
        /// Như UpdateOrInsert, với sản phẩm tìm theo cmsProduct.Code và thuộc tính theo cmsProperties.Code;
        /// mã không có thì không ghi gì và trả về 0.
        /// </summary>
        public int UpdateOrInsertExcel(string productCode, string propertyCode, string value)
        {
            // The SELECT joins every product with every property and keeps those whose codes
            // match. When each code matches one row it yields one pair; when either code matches
            // nothing it yields no rows and writes nothing. A code that matches several rows
            // writes one pair per combination.
            return SqlHelper.ExecuteNonQuery(
                "INSERT INTO cmsProductProperty (ProductID, PropertyID, Value) " +
                "SELECT p.ID, r.ID, @p2 FROM cmsProduct p, cmsProperties r WHERE p.Code = @p0 AND r.Code = @p1 " +
                "ON CONFLICT (ProductID, PropertyID) DO UPDATE SET Value = excluded.Value",
                productCode, propertyCode, value);
        }

        public DataTable SelectByProductID(int productID)
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsProductProperty WHERE ProductID = @p0 ORDER BY ID", productID);
        }

        public int DeleteByProductID(int productID)
        {
            // Removes every property value of the product and returns how many rows went; a
            // product with no values gives 0.
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsProductProperty WHERE ProductID = @p0", productID);
        }

        /// <summary>
        /// Mọi thuộc tính của danh mục, mỗi dòng kèm Value của sản phẩm này ('' khi chưa có).
        /// </summary>
        public DataTable SelectByProductIDAndCate(int productID, int productCategoryID)
        {
            // Starting from cmsProperties and LEFT JOINing keeps the properties that have no value
            // for this product. The product filter sits in the ON clause because in WHERE it would
            // drop those unmatched rows. Example: a category with properties A and B and a stored
            // value only for A gives two rows, with B's Value as ''.
            return SqlHelper.ExecuteDataTable(
                "SELECT r.ID, r.Code, r.Name, IFNULL(pp.Value, '') AS Value FROM cmsProperties r " +
                "LEFT JOIN cmsProductProperty pp ON pp.PropertyID = r.ID AND pp.ProductID = @p0 " +
                "WHERE r.ProductCategoryID = @p1 ORDER BY r.ID",
                productID, productCategoryID);
        }

        public cmsProductPropertyDO SelectByFK(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            // Returns the first row for the pair, or null when the pair has no row.
            return First(SqlHelper.ExecuteDataTable(
                "SELECT * FROM cmsProductProperty WHERE ProductID = @p0 AND PropertyID = @p1",
                objcmsProductPropertyDO.ProductID, objcmsProductPropertyDO.PropertyID));
        }

        private static cmsProductPropertyDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsProductPropertyDO ToDO(DataRow row)
        {
            cmsProductPropertyDO objcmsProductPropertyDO = new cmsProductPropertyDO();
            objcmsProductPropertyDO.ID = Convert.ToInt32(row["ID"]);
            objcmsProductPropertyDO.ProductID = Convert.ToInt32(row["ProductID"]);
            objcmsProductPropertyDO.PropertyID = Convert.ToInt32(row["PropertyID"]);
            objcmsProductPropertyDO.Value = row["Value"] as string;
            return objcmsProductPropertyDO;
        }
    }
}
