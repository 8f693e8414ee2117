/*
 * Stores cmsMenu rows, each with a Name, Link, ParentID and Type. It reads them back singly as
 * cmsMenuDO, or as DataTables filtered by Type, by ParentID or by both, each filtered table
 * ordered by ID. Two of the filter methods differ only in letter case: Selectmenu(int) filters on
 * Type while SelectMenu(int) filters on ParentID, so a call spelled with the other case queries
 * the other column.
 */
using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsMenu]
    /// </summary>
    public class cmsMenuDAL
    {
        public int Insert(cmsMenuDO objcmsMenuDO)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsMenu (Name, Link, ParentID, Type) VALUES (@p0, @p1, @p2, @p3) RETURNING ID",
                objcmsMenuDO.Name, objcmsMenuDO.Link, objcmsMenuDO.ParentID, objcmsMenuDO.Type));
        }

        public int Update(cmsMenuDO objcmsMenuDO)
        {
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsMenu SET Name = @p0, Link = @p1, ParentID = @p2, Type = @p3 WHERE ID = @p4",
                objcmsMenuDO.Name, objcmsMenuDO.Link, objcmsMenuDO.ParentID, objcmsMenuDO.Type, objcmsMenuDO.ID);
        }

        public int Delete(cmsMenuDO objcmsMenuDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsMenu WHERE ID = @p0", objcmsMenuDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsMenu");
        }

        public cmsMenuDO Select(cmsMenuDO objcmsMenuDO)
        {
            // Only ID is read from the argument; when no row matches, First returns null.
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsMenu WHERE ID = @p0", objcmsMenuDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsMenu ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        public DataTable Selectmenu(int Type)
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsMenu WHERE Type = @p0 ORDER BY ID", Type);
        }

        public DataTable SelectMenu(int ParentID)
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsMenu WHERE ParentID = @p0 ORDER BY ID", ParentID);
        }

        public DataTable SelectMenu(int type, int ParentID)
        {
            return SqlHelper.ExecuteDataTable(
                "SELECT * FROM cmsMenu WHERE Type = @p0 AND ParentID = @p1 ORDER BY ID", type, ParentID);
        }

        private static cmsMenuDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsMenuDO ToDO(DataRow row)
        {
            cmsMenuDO objcmsMenuDO = new cmsMenuDO();
            objcmsMenuDO.ID = Convert.ToInt32(row["ID"]);
            objcmsMenuDO.Name = row["Name"] as string;
            objcmsMenuDO.Link = row["Link"] as string;
            objcmsMenuDO.ParentID = Convert.ToInt32(row["ParentID"]);
            objcmsMenuDO.Type = Convert.ToInt32(row["Type"]);
            return objcmsMenuDO;
        }
    }
}
