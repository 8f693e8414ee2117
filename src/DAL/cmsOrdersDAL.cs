using System;
using System.Collections;
using System.Data;
using System.Globalization;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsOrders]
    /// </summary>
    public class cmsOrdersDAL
    {
        public int Insert(cmsOrdersDO objcmsOrdersDO)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsOrders (CustomerID, OrderDate, Total) VALUES (@p0, @p1, @p2) RETURNING ID",
                objcmsOrdersDO.CustomerID, objcmsOrdersDO.OrderDate, objcmsOrdersDO.Total));
        }

        public int Update(cmsOrdersDO objcmsOrdersDO)
        {
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsOrders SET CustomerID = @p0, OrderDate = @p1, Total = @p2 WHERE ID = @p3",
                objcmsOrdersDO.CustomerID, objcmsOrdersDO.OrderDate, objcmsOrdersDO.Total, objcmsOrdersDO.ID);
        }

        public int Delete(cmsOrdersDO objcmsOrdersDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsOrders WHERE ID = @p0", objcmsOrdersDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsOrders");
        }

        public cmsOrdersDO Select(cmsOrdersDO objcmsOrdersDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsOrders WHERE ID = @p0", objcmsOrdersDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsOrders ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        private static cmsOrdersDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsOrdersDO ToDO(DataRow row)
        {
            cmsOrdersDO objcmsOrdersDO = new cmsOrdersDO();
            objcmsOrdersDO.ID = Convert.ToInt32(row["ID"]);
            objcmsOrdersDO.CustomerID = Convert.ToInt32(row["CustomerID"]);
            // InvariantCulture keeps the parsing of a date stored as text independent of the
            // current culture, so the same stored value reads back the same everywhere.
            objcmsOrdersDO.OrderDate = Convert.ToDateTime(row["OrderDate"], CultureInfo.InvariantCulture);
            objcmsOrdersDO.Total = Convert.ToDecimal(row["Total"]);
            return objcmsOrdersDO;
        }
    }
}
