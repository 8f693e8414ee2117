/*
 * Wraps the cmsOrigin table, whose rows hold a Name, in the same set of calls as the other DAL
 * classes. Insert returns the new ID, update and delete work by ID, DeleteAll removes every row,
 * and reads work by ID or over the whole table. SqlHelper opens a new connection for each call and
 * binds each value as @p0, @p1 in order.
 */
using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsOrigin]
    /// </summary>
    public class cmsOriginDAL
    {
        public int Insert(cmsOriginDO objcmsOriginDO)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsOrigin (Name) VALUES (@p0) RETURNING ID",
                objcmsOriginDO.Name));
        }

        public int Update(cmsOriginDO objcmsOriginDO)
        {
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsOrigin SET Name = @p0 WHERE ID = @p1",
                objcmsOriginDO.Name, objcmsOriginDO.ID);
        }

        public int Delete(cmsOriginDO objcmsOriginDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsOrigin WHERE ID = @p0", objcmsOriginDO.ID);
        }

        public int DeleteAll()
        {
            // Deletes every row and returns how many were removed; an empty table gives 0.
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsOrigin");
        }

        public cmsOriginDO Select(cmsOriginDO objcmsOriginDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsOrigin WHERE ID = @p0", objcmsOriginDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsOrigin ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        private static cmsOriginDO First(DataTable table)
        {
            // Returns null when no row matches, so callers of Select must check for null before
            // using the result.
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsOriginDO ToDO(DataRow row)
        {
            cmsOriginDO objcmsOriginDO = new cmsOriginDO();
            objcmsOriginDO.ID = Convert.ToInt32(row["ID"]);
            objcmsOriginDO.Name = row["Name"] as string;
            return objcmsOriginDO;
        }
    }
}
