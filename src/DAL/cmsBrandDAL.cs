using System;
using System.Collections;
using System.Data;
using QUASATOR.CMS.DO;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Data Access Layer cho Table [cmsBrand]
    /// </summary>
    public class cmsBrandDAL
    {
        public int Insert(cmsBrandDO objcmsBrandDO)
        {
            // RETURNING ID makes ExecuteScalar yield the key of the inserted row, which is then
            // converted to int.
            return Convert.ToInt32(SqlHelper.ExecuteScalar(
                "INSERT INTO cmsBrand (Name) VALUES (@p0) RETURNING ID",
                objcmsBrandDO.Name));
        }

        public int Update(cmsBrandDO objcmsBrandDO)
        {
            return SqlHelper.ExecuteNonQuery(
                "UPDATE cmsBrand SET Name = @p0 WHERE ID = @p1",
                objcmsBrandDO.Name, objcmsBrandDO.ID);
        }

        public int Delete(cmsBrandDO objcmsBrandDO)
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsBrand WHERE ID = @p0", objcmsBrandDO.ID);
        }

        public int DeleteAll()
        {
            return SqlHelper.ExecuteNonQuery("DELETE FROM cmsBrand");
        }

        public cmsBrandDO Select(cmsBrandDO objcmsBrandDO)
        {
            // Only ID is read from the argument; when no row matches, First gives null.
            return First(SqlHelper.ExecuteDataTable("SELECT * FROM cmsBrand WHERE ID = @p0", objcmsBrandDO.ID));
        }

        public DataTable SelectAll()
        {
            return SqlHelper.ExecuteDataTable("SELECT * FROM cmsBrand ORDER BY ID");
        }

        public ArrayList SelectAll1()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in SelectAll().Rows)
                list.Add(ToDO(row));
            return list;
        }

        private static cmsBrandDO First(DataTable table)
        {
            return table.Rows.Count == 0 ? null : ToDO(table.Rows[0]);
        }

        private static cmsBrandDO ToDO(DataRow row)
        {
            cmsBrandDO objcmsBrandDO = new cmsBrandDO();
            objcmsBrandDO.ID = Convert.ToInt32(row["ID"]);
            objcmsBrandDO.Name = row["Name"] as string;
            return objcmsBrandDO;
        }
    }
}
