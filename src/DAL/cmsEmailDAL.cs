using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsEmail]
    /// </summary>
    public class cmsEmailDAL
    {
        public int Insert(cmsEmailDO objcmsEmailDO)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsEmail (Email) VALUES (@p0) RETURNING ID",
                objcmsEmailDO.Email));
        }

        public int Update(cmsEmailDO objcmsEmailDO)
        {
            // Email binds to @p0 and ID to @p1. The result is the number of rows changed, 0 when
            // no row has that ID.
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsEmail SET Email = @p0 WHERE ID = @p1",
                objcmsEmailDO.Email, objcmsEmailDO.ID);
        }

        public int Delete(cmsEmailDO objcmsEmailDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsEmail WHERE ID = @p0", objcmsEmailDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsEmail");
        }

        public cmsEmailDO Select(cmsEmailDO objcmsEmailDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsEmail WHERE ID = @p0", objcmsEmailDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsEmail ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        private static cmsEmailDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsEmailDO ToDO(DataRow row)
        {
            cmsEmailDO objcmsEmailDO = new cmsEmailDO();
            objcmsEmailDO.ID = Convert.ToInt32(row["ID"]);
            // The as cast turns a NULL column, read as DBNull, into a null string instead of
            // throwing.
            objcmsEmailDO.Email = row["Email"] as string;
            return objcmsEmailDO;
        }
    }
}
