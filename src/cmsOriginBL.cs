using System;
using System.Linq;

using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsOrigin]
    /// </summary>
    public class cmsOriginBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsOriginDAL objcmsOriginDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsOriginBL
        /// </summary>
        public cmsOriginBL()
        {
            // Each instance creates its own origin DAL.
            objcmsOriginDAL = new cmsOriginDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsOriginDO">cmsOrigin Đối tượng cần thêm mới </param>
        public int Insert(cmsOriginDO objcmsOriginDO)
        {
            // The origin object goes to the DAL with no check in this layer.
            return objcmsOriginDAL.Insert(objcmsOriginDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsOriginDO">cmsOrigin Đối tượng cần cập nhật</param>
        public int Update(cmsOriginDO objcmsOriginDO)
        {
            return objcmsOriginDAL.Update(objcmsOriginDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsOriginDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsOriginDO">cmsOrigin Đối tượng muốn xóa</param>
        public int Delete(cmsOriginDO objcmsOriginDO)
        {
            // The DAL decides what happens to products that point at this origin.
            return objcmsOriginDAL.Delete(objcmsOriginDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // Every call clears what the DAL clears, with no guard here.
            return objcmsOriginDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsOrigin từ CSDL
        /// </summary>
        /// <param name="objcmsOriginDO">cmsOrigin Đối tượng muốn lấy thông tin </param>
        public cmsOriginDO Select(cmsOriginDO objcmsOriginDO)
        {
            return objcmsOriginDAL.Select(objcmsOriginDO);
        }
        /// <summary>
        /// Lấy tất cả cmsOriginDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsOriginDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            // Same data as SelectAll, but the result is an ArrayList instead of a DataTable.
            return objcmsOriginDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsOriginDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsOriginDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsOriginDAL.SelectAll();
        }
    }
}
