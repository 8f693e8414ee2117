/*
 * Manages product categories in cmsProductCategory, each with a Code, a Name and a ShowHomePage
 * flag. Besides the ID-based calls shared by the DAL classes, Selectbycode finds one category by
 * Code and SelectHomePage returns the flagged categories ordered by ID. The flag is written as a
 * bool parameter and read back with Convert.ToBoolean, which turns a stored 1 or 0 into true or
 * false.
 */
using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsProductCategory]
    /// </summary>
    public class cmsProductCategoryDAL
    {
        public int Insert(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            // ShowHomePage binds as @p2, after Code and Name. The new category's ID comes back
            // through RETURNING.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsProductCategory (Code, Name, ShowHomePage) VALUES (@p0, @p1, @p2) RETURNING ID",
                objcmsProductCategoryDO.Code, objcmsProductCategoryDO.Name, objcmsProductCategoryDO.ShowHomePage));
        }

        public int Update(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsProductCategory SET Code = @p0, Name = @p1, ShowHomePage = @p2 WHERE ID = @p3",
                objcmsProductCategoryDO.Code, objcmsProductCategoryDO.Name, objcmsProductCategoryDO.ShowHomePage, objcmsProductCategoryDO.ID);
        }

        public int Delete(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsProductCategory WHERE ID = @p0", objcmsProductCategoryDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsProductCategory");
        }

        public cmsProductCategoryDO Select(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsProductCategory WHERE ID = @p0", objcmsProductCategoryDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsProductCategory ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        public cmsProductCategoryDO Selectbycode(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            // Only Code is read from the argument. If several categories share a Code, the first
            // row returned wins; if none matches, the result is null.
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsProductCategory WHERE Code = @p0", objcmsProductCategoryDO.Code));
        }

        public DataTable SelectHomePage()
        {
            // The literal 1 matches how a true ShowHomePage is stored, because
            // Microsoft.Data.Sqlite binds a bool parameter as the integer 1 or 0.
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsProductCategory WHERE ShowHomePage = 1 ORDER BY ID");
        }

        private static cmsProductCategoryDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsProductCategoryDO ToDO(DataRow row)
        {
            cmsProductCategoryDO objcmsProductCategoryDO = new cmsProductCategoryDO();
            objcmsProductCategoryDO.ID = Convert.ToInt32(row["ID"]);
            objcmsProductCategoryDO.Code = row["Code"] as string;
            objcmsProductCategoryDO.Name = row["Name"] as string;
            objcmsProductCategoryDO.ShowHomePage = Convert.ToBoolean(row["ShowHomePage"]);
            return objcmsProductCategoryDO;
        }
    }
}
