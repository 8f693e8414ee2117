using System;
using System.Linq;

using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsBrand]
    /// </summary>
    public class cmsBrandBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsBrandDAL objcmsBrandDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsBrandBL
        /// </summary>
        public cmsBrandBL()
        {
            // Each instance creates its own brand DAL.
            objcmsBrandDAL = new cmsBrandDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsBrandDO">cmsBrand Đối tượng cần thêm mới </param>
        public int Insert(cmsBrandDO objcmsBrandDO)
        {
            // The brand object goes to the DAL with no check in this layer.
            return objcmsBrandDAL.Insert(objcmsBrandDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsBrandDO">cmsBrand Đối tượng cần cập nhật</param>
        public int Update(cmsBrandDO objcmsBrandDO)
        {
            return objcmsBrandDAL.Update(objcmsBrandDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsBrandDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsBrandDO">cmsBrand Đối tượng muốn xóa</param>
        public int Delete(cmsBrandDO objcmsBrandDO)
        {
            // The DAL decides what happens to products that use this brand.
            return objcmsBrandDAL.Delete(objcmsBrandDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // Every call clears what the DAL clears, with no guard here.
            return objcmsBrandDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsBrand từ CSDL
        /// </summary>
        /// <param name="objcmsBrandDO">cmsBrand Đối tượng muốn lấy thông tin </param>
        public cmsBrandDO Select(cmsBrandDO objcmsBrandDO)
        {
            return objcmsBrandDAL.Select(objcmsBrandDO);
        }
        /// <summary>
        /// Lấy tất cả cmsBrandDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsBrandDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            // Same data as SelectAll, but the result is an ArrayList instead of a DataTable.
            return objcmsBrandDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsBrandDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsBrandDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsBrandDAL.SelectAll();
        }
    }
}
