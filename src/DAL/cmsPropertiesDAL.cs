using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsProperties]
    /// </summary>
    public class cmsPropertiesDAL
    {
        /// <summary>
        /// RETURNING ID makes ExecuteScalar yield the generated key. The ID on the passed object is
        /// neither read nor set, so callers must store the return value themselves.
        /// </summary>
        public int Insert(cmsPropertiesDO objcmsPropertiesDO)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsProperties (Code, Name, ProductCategoryID) VALUES (@p0, @p1, @p2) RETURNING ID",
                objcmsPropertiesDO.Code, objcmsPropertiesDO.Name, objcmsPropertiesDO.ProductCategoryID));
        }

        public int Update(cmsPropertiesDO objcmsPropertiesDO)
        {
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsProperties SET Code = @p0, Name = @p1, ProductCategoryID = @p2 WHERE ID = @p3",
                objcmsPropertiesDO.Code, objcmsPropertiesDO.Name, objcmsPropertiesDO.ProductCategoryID, objcmsPropertiesDO.ID);
        }

        public int Delete(cmsPropertiesDO objcmsPropertiesDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsProperties WHERE ID = @p0", objcmsPropertiesDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsProperties");
        }

        public cmsPropertiesDO Select(cmsPropertiesDO objcmsPropertiesDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsProperties WHERE ID = @p0", objcmsPropertiesDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsProperties ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        public DataTable SelectByProductCategory(int productCategoryID)
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsProperties WHERE ProductCategoryID = @p0 ORDER BY ID", productCategoryID);
        }

        /// <summary>
        /// There is no ORDER BY, so if several rows share a code, the database decides which one
        /// First picks.
        /// </summary>
        public cmsPropertiesDO SelectByCode(string code)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsProperties WHERE Code = @p0", code));
        }

        private static cmsPropertiesDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        /// <summary>
        /// Convert.ToInt32 accepts whichever integer type the provider returns, and as string gives
        /// null for a NULL Code or Name instead of throwing.
        /// </summary>
        private static cmsPropertiesDO ToDO(DataRow row)
        {
            cmsPropertiesDO objcmsPropertiesDO = new cmsPropertiesDO();
            objcmsPropertiesDO.ID = Convert.ToInt32(row["ID"]);
            objcmsPropertiesDO.Code = row["Code"] as string;
            objcmsPropertiesDO.Name = row["Name"] as string;
            objcmsPropertiesDO.ProductCategoryID = Convert.ToInt32(row["ProductCategoryID"]);
            return objcmsPropertiesDO;
        }
    }
}
