using System;
using System.Linq;

using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsPromotion]
    /// </summary>
    public class cmsPromotionBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsPromotionDAL objcmsPromotionDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsPromotionBL
        /// </summary>
        public cmsPromotionBL()
        {
            // Each instance creates its own promotion DAL.
            objcmsPromotionDAL = new cmsPromotionDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsPromotionDO">cmsPromotion Đối tượng cần thêm mới </param>
        public int Insert(cmsPromotionDO objcmsPromotionDO)
        {
            // No dates or amounts on the promotion are checked here; the object goes to the DAL as
            // it is.
            return objcmsPromotionDAL.Insert(objcmsPromotionDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsPromotionDO">cmsPromotion Đối tượng cần cập nhật</param>
        public int Update(cmsPromotionDO objcmsPromotionDO)
        {
            // The update is passed on unchanged, and the DAL's int result comes back as it is.
            return objcmsPromotionDAL.Update(objcmsPromotionDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsPromotionDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsPromotionDO">cmsPromotion Đối tượng muốn xóa</param>
        public int Delete(cmsPromotionDO objcmsPromotionDO)
        {
            return objcmsPromotionDAL.Delete(objcmsPromotionDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // Every call clears what the DAL clears, with no guard here.
            return objcmsPromotionDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsPromotion từ CSDL
        /// </summary>
        /// <param name="objcmsPromotionDO">cmsPromotion Đối tượng muốn lấy thông tin </param>
        public cmsPromotionDO Select(cmsPromotionDO objcmsPromotionDO)
        {
            return objcmsPromotionDAL.Select(objcmsPromotionDO);
        }
        /// <summary>
        /// Lấy tất cả cmsPromotionDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsPromotionDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            // Same data as SelectAll, but the result is an ArrayList instead of a DataTable.
            return objcmsPromotionDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsPromotionDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsPromotionDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsPromotionDAL.SelectAll();
        }
    }
}
