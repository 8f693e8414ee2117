using System;
using System.Linq;

using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsEmail]
    /// </summary>
    public class cmsEmailBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsEmailDAL objcmsEmailDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsEmailBL
        /// </summary>
        public cmsEmailBL()
        {
            // Each instance creates its own e-mail DAL.
            objcmsEmailDAL = new cmsEmailDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsEmailDO">cmsEmail Đối tượng cần thêm mới </param>
        public int Insert(cmsEmailDO objcmsEmailDO)
        {
            // No address format check is made here; the object goes to the DAL as it is.
            return objcmsEmailDAL.Insert(objcmsEmailDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsEmailDO">cmsEmail Đối tượng cần cập nhật</param>
        public int Update(cmsEmailDO objcmsEmailDO)
        {
            return objcmsEmailDAL.Update(objcmsEmailDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsEmailDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsEmailDO">cmsEmail Đối tượng muốn xóa</param>
        public int Delete(cmsEmailDO objcmsEmailDO)
        {
            // The e-mail object is passed to the DAL as is.
            return objcmsEmailDAL.Delete(objcmsEmailDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // Every call clears what the DAL clears, with no guard here.
            return objcmsEmailDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsEmail từ CSDL
        /// </summary>
        /// <param name="objcmsEmailDO">cmsEmail Đối tượng muốn lấy thông tin </param>
        public cmsEmailDO Select(cmsEmailDO objcmsEmailDO)
        {
            return objcmsEmailDAL.Select(objcmsEmailDO);
        }
        /// <summary>
        /// Lấy tất cả cmsEmailDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsEmailDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            // Same data as SelectAll, but the result is an ArrayList instead of a DataTable.
            return objcmsEmailDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsEmailDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsEmailDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsEmailDAL.SelectAll();
        }
    }
}
