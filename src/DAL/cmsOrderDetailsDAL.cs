using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsOrderDetails]
    /// </summary>
    public class cmsOrderDetailsDAL
    {
        public int Insert(cmsOrderDetailsDO objcmsOrderDetailsDO)
        {
            // Values bind in the order OrderID, ProductID, Quantity, Price to @p0 through @p3, and
            // the new line's ID comes back through RETURNING.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsOrderDetails (OrderID, ProductID, Quantity, Price) VALUES (@p0, @p1, @p2, @p3) RETURNING ID",
                objcmsOrderDetailsDO.OrderID, objcmsOrderDetailsDO.ProductID, objcmsOrderDetailsDO.Quantity, objcmsOrderDetailsDO.Price));
        }

        public int Update(cmsOrderDetailsDO objcmsOrderDetailsDO)
        {
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsOrderDetails SET OrderID = @p0, ProductID = @p1, Quantity = @p2, Price = @p3 WHERE ID = @p4",
                objcmsOrderDetailsDO.OrderID, objcmsOrderDetailsDO.ProductID, objcmsOrderDetailsDO.Quantity, objcmsOrderDetailsDO.Price, objcmsOrderDetailsDO.ID);
        }

        public int Delete(cmsOrderDetailsDO objcmsOrderDetailsDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsOrderDetails WHERE ID = @p0", objcmsOrderDetailsDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsOrderDetails");
        }

        public cmsOrderDetailsDO Select(cmsOrderDetailsDO objcmsOrderDetailsDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsOrderDetails WHERE ID = @p0", objcmsOrderDetailsDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsOrderDetails ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        public DataTable GetByOrderId(int OrderId)
        {
            // An order with no lines gives an empty table rather than null.
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsOrderDetails WHERE OrderID = @p0 ORDER BY ID", OrderId);
        }

        private static cmsOrderDetailsDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsOrderDetailsDO ToDO(DataRow row)
        {
            cmsOrderDetailsDO objcmsOrderDetailsDO = new cmsOrderDetailsDO();
            objcmsOrderDetailsDO.ID = Convert.ToInt32(row["ID"]);
            objcmsOrderDetailsDO.OrderID = Convert.ToInt32(row["OrderID"]);
            objcmsOrderDetailsDO.ProductID = Convert.ToInt32(row["ProductID"]);
            objcmsOrderDetailsDO.Quantity = Convert.ToInt32(row["Quantity"]);
            // Convert.ToDecimal makes Price a decimal whatever numeric type the reader returned
            // for the column.
            objcmsOrderDetailsDO.Price = Convert.ToDecimal(row["Price"]);
            return objcmsOrderDetailsDO;
        }
    }
}
