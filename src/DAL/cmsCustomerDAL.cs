using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsCustomer]
    /// </summary>
    public class cmsCustomerDAL
    {
        public int Insert(cmsCustomerDO objcmsCustomerDO)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsCustomer (Username, Password, FullName, Email) VALUES (@p0, @p1, @p2, @p3) RETURNING ID",
                objcmsCustomerDO.Username, objcmsCustomerDO.Password, objcmsCustomerDO.FullName, objcmsCustomerDO.Email));
        }

        public int Update(cmsCustomerDO objcmsCustomerDO)
        {
            // Username is @p0 and ID comes last as @p4. Every column is overwritten, and SqlHelper
            // writes a null field as NULL.
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsCustomer SET Username = @p0, Password = @p1, FullName = @p2, Email = @p3 WHERE ID = @p4",
                objcmsCustomerDO.Username, objcmsCustomerDO.Password, objcmsCustomerDO.FullName, objcmsCustomerDO.Email, objcmsCustomerDO.ID);
        }

        public int Delete(cmsCustomerDO objcmsCustomerDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsCustomer WHERE ID = @p0", objcmsCustomerDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsCustomer");
        }

        public cmsCustomerDO Select(cmsCustomerDO objcmsCustomerDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsCustomer WHERE ID = @p0", objcmsCustomerDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsCustomer ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        public cmsCustomerDO SelectByUsername(cmsCustomerDO objcmsCustomerDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsCustomer WHERE Username = @p0", objcmsCustomerDO.Username));
        }

        public DataTable SelectLogin(string txtUsername, string txtPassword)
        {
            // Returns the rows where both columns equal the given values. No match gives an empty
            // table, not null.
            return SqlHelper.ExecuteDataTable(
                "SELECT * FROM cmsCustomer WHERE Username = @p0 AND Password = @p1", txtUsername, txtPassword);
        }

        public DataTable SelectRegistration(string txtUsername)
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsCustomer WHERE Username = @p0", txtUsername);
        }

        private static cmsCustomerDO First(DataTable table)
        {
            // Only the first row is used, so if several rows share a username, SelectByUsername
            // still returns one object.
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsCustomerDO ToDO(DataRow row)
        {
            cmsCustomerDO objcmsCustomerDO = new cmsCustomerDO();
            objcmsCustomerDO.ID = Convert.ToInt32(row["ID"]);
            objcmsCustomerDO.Username = row["Username"] as string;
            objcmsCustomerDO.Password = row["Password"] as string;
            objcmsCustomerDO.FullName = row["FullName"] as string;
            objcmsCustomerDO.Email = row["Email"] as string;
            return objcmsCustomerDO;
        }
    }
}
