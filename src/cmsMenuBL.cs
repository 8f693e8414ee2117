using System;
using System.Linq;

using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsMenu]
    /// </summary>
    public class cmsMenuBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsMenuDAL objcmsMenuDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsMenuBL
        /// </summary>
        public cmsMenuBL()
        {
            // Each instance creates its own menu DAL.
            objcmsMenuDAL = new cmsMenuDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsMenuDO">cmsMenu Đối tượng cần thêm mới </param>
        public int Insert(cmsMenuDO objcmsMenuDO)
        {
            return objcmsMenuDAL.Insert(objcmsMenuDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsMenuDO">cmsMenu Đối tượng cần cập nhật</param>
        public int Update(cmsMenuDO objcmsMenuDO)
        {
            return objcmsMenuDAL.Update(objcmsMenuDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsMenuDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsMenuDO">cmsMenu Đối tượng muốn xóa</param>
        public int Delete(cmsMenuDO objcmsMenuDO)
        {
            // The DAL decides what happens to child menu rows.
            return objcmsMenuDAL.Delete(objcmsMenuDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // Every call clears what the DAL clears, with no guard here.
            return objcmsMenuDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsMenu từ CSDL
        /// </summary>
        /// <param name="objcmsMenuDO">cmsMenu Đối tượng muốn lấy thông tin </param>
        public cmsMenuDO Select(cmsMenuDO objcmsMenuDO)
        {
            return objcmsMenuDAL.Select(objcmsMenuDO);
        }

        /// <summary>
        /// This method and SelectMenu below differ only in letter case; C# treats them as separate
        /// methods, and this one goes to the DAL's Selectmenu.
        /// </summary>
        public DataTable Selectmenu(int Type)
        {
            return objcmsMenuDAL.Selectmenu(Type);
        }
        /// <summary>
        /// Lấy tất cả cmsMenuDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsMenuDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            return objcmsMenuDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsMenuDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsMenuDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsMenuDAL.SelectAll();
        }
        /// <summary>
        /// Overload taking one int, passed on as ParentID; mind the other one-int method,
        /// Selectmenu, when calling.
        /// </summary>
        public DataTable SelectMenu(int ParentID)
        {
            return objcmsMenuDAL.SelectMenu(ParentID);
        }
        /// <summary>
        /// The two ints go to the DAL in this order: type first, then ParentID.
        /// </summary>
        public DataTable SelectMenu(int type, int ParentID)
        {
            return objcmsMenuDAL.SelectMenu(type, ParentID);
        }
    }
}
