using System;
using System.Linq;

using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsOrderDetails]
    /// </summary>
    public class cmsOrderDetailsBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsOrderDetailsDAL objcmsOrderDetailsDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsOrderDetailsBL
        /// </summary>
        public cmsOrderDetailsBL()
        {
            // Each instance creates its own order-line DAL.
            objcmsOrderDetailsDAL = new cmsOrderDetailsDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsOrderDetailsDO">cmsOrderDetails Đối tượng cần thêm mới </param>
        public int Insert(cmsOrderDetailsDO objcmsOrderDetailsDO)
        {
            // The line object is passed through with no check on the order it belongs to or on its
            // values.
            return objcmsOrderDetailsDAL.Insert(objcmsOrderDetailsDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsOrderDetailsDO">cmsOrderDetails Đối tượng cần cập nhật</param>
        public int Update(cmsOrderDetailsDO objcmsOrderDetailsDO)
        {
            return objcmsOrderDetailsDAL.Update(objcmsOrderDetailsDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsOrderDetailsDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsOrderDetailsDO">cmsOrderDetails Đối tượng muốn xóa</param>
        public int Delete(cmsOrderDetailsDO objcmsOrderDetailsDO)
        {
            return objcmsOrderDetailsDAL.Delete(objcmsOrderDetailsDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // No filter by order is applied, so the call clears whatever the DAL clears.
            return objcmsOrderDetailsDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsOrderDetails từ CSDL
        /// </summary>
        /// <param name="objcmsOrderDetailsDO">cmsOrderDetails Đối tượng muốn lấy thông tin </param>
        public cmsOrderDetailsDO Select(cmsOrderDetailsDO objcmsOrderDetailsDO)
        {
            return objcmsOrderDetailsDAL.Select(objcmsOrderDetailsDO);
        }
        /// <summary>
        /// Lấy tất cả cmsOrderDetailsDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsOrderDetailsDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            // Same data as SelectAll, but the result is an ArrayList instead of a DataTable.
            return objcmsOrderDetailsDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsOrderDetailsDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsOrderDetailsDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsOrderDetailsDAL.SelectAll();
        }
        /// <summary>
        /// The order id is passed on unchanged; an id with no lines gets back whatever table the
        /// DAL builds for it.
        /// </summary>
        public DataTable GetByOrderId(int OrderId)
        {
            return objcmsOrderDetailsDAL.GetByOrderId(OrderId);
        }
    }
}
