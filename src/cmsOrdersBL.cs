using System;
using System.Linq;

using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsOrders]
    /// </summary>
    public class cmsOrdersBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsOrdersDAL objcmsOrdersDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsOrdersBL
        /// </summary>
        public cmsOrdersBL()
        {
            // Each instance builds its own order DAL; nothing is cached or shared between
            // instances.
            objcmsOrdersDAL = new cmsOrdersDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsOrdersDO">cmsOrders Đối tượng cần thêm mới </param>
        public int Insert(cmsOrdersDO objcmsOrdersDO)
        {
            // No validation of the order happens here; the DAL result is returned as it is.
            return objcmsOrdersDAL.Insert(objcmsOrdersDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsOrdersDO">cmsOrders Đối tượng cần cập nhật</param>
        public int Update(cmsOrdersDO objcmsOrdersDO)
        {
            return objcmsOrdersDAL.Update(objcmsOrdersDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsOrdersDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsOrdersDO">cmsOrders Đối tượng muốn xóa</param>
        public int Delete(cmsOrdersDO objcmsOrdersDO)
        {
            // The DAL decides what happens to order lines tied to this order; this layer does
            // nothing about them.
            return objcmsOrdersDAL.Delete(objcmsOrdersDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // Every call reaches the DAL with no guard, so callers must make sure a full delete is
            // meant.
            return objcmsOrdersDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsOrders từ CSDL
        /// </summary>
        /// <param name="objcmsOrdersDO">cmsOrders Đối tượng muốn lấy thông tin </param>
        public cmsOrdersDO Select(cmsOrdersDO objcmsOrdersDO)
        {
            return objcmsOrdersDAL.Select(objcmsOrdersDO);
        }
        /// <summary>
        /// Lấy tất cả cmsOrdersDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsOrdersDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            // Same data as SelectAll, but the result is an ArrayList instead of a DataTable.
            return objcmsOrdersDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsOrdersDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsOrdersDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsOrdersDAL.SelectAll();
        }
    }
}
