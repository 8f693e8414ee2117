using System;
using System.Collections;
using System.Data;
using System.Globalization;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsPromotion]
    /// </summary>
    public class cmsPromotionDAL
    {
        public int Insert(cmsPromotionDO objcmsPromotionDO)
        {
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsPromotion (Name, StartDate, EndDate, Discount) VALUES (@p0, @p1, @p2, @p3) RETURNING ID",
                objcmsPromotionDO.Name, objcmsPromotionDO.StartDate, objcmsPromotionDO.EndDate, objcmsPromotionDO.Discount));
        }

        public int Update(cmsPromotionDO objcmsPromotionDO)
        {
            // Every column is rewritten from the object, with ID bound last as @p4. The result is
            // 0 when no promotion has that ID.
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsPromotion SET Name = @p0, StartDate = @p1, EndDate = @p2, Discount = @p3 WHERE ID = @p4",
                objcmsPromotionDO.Name, objcmsPromotionDO.StartDate, objcmsPromotionDO.EndDate, objcmsPromotionDO.Discount, objcmsPromotionDO.ID);
        }

        public int Delete(cmsPromotionDO objcmsPromotionDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsPromotion WHERE ID = @p0", objcmsPromotionDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsPromotion");
        }

        public cmsPromotionDO Select(cmsPromotionDO objcmsPromotionDO)
        {
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsPromotion WHERE ID = @p0", objcmsPromotionDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsPromotion ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        private static cmsPromotionDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsPromotionDO ToDO(DataRow row)
        {
            cmsPromotionDO objcmsPromotionDO = new cmsPromotionDO();
            objcmsPromotionDO.ID = Convert.ToInt32(row["ID"]);
            objcmsPromotionDO.Name = row["Name"] as string;
            // Both dates are read with InvariantCulture, so a date stored as text parses the same
            // under any current culture.
            objcmsPromotionDO.StartDate = Convert.ToDateTime(row["StartDate"], CultureInfo.InvariantCulture);
            objcmsPromotionDO.EndDate = Convert.ToDateTime(row["EndDate"], CultureInfo.InvariantCulture);
            objcmsPromotionDO.Discount = Convert.ToDecimal(row["Discount"]);
            return objcmsPromotionDO;
        }
    }
}
