using System;
using System.Linq;
using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsProperties]
    /// </summary>
    public class cmsPropertiesBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsPropertiesDAL objcmsPropertiesDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsPropertiesBL
        /// </summary>
        public cmsPropertiesBL()
        {
            // Each instance creates its own properties DAL.
            objcmsPropertiesDAL = new cmsPropertiesDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsPropertiesDO">cmsProperties Đối tượng cần thêm mới </param>
        public int Insert(cmsPropertiesDO objcmsPropertiesDO)
        {
            // The property object goes to the DAL with no check in this layer.
            return objcmsPropertiesDAL.Insert(objcmsPropertiesDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsPropertiesDO">cmsProperties Đối tượng cần cập nhật</param>
        public int Update(cmsPropertiesDO objcmsPropertiesDO)
        {
            return objcmsPropertiesDAL.Update(objcmsPropertiesDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsPropertiesDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsPropertiesDO">cmsProperties Đối tượng muốn xóa</param>
        public int Delete(cmsPropertiesDO objcmsPropertiesDO)
        {
            // The DAL decides what happens to product-property rows tied to this property.
            return objcmsPropertiesDAL.Delete(objcmsPropertiesDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // Every call clears what the DAL clears, with no guard here.
            return objcmsPropertiesDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsProperties từ CSDL
        /// </summary>
        /// <param name="objcmsPropertiesDO">cmsProperties Đối tượng muốn lấy thông tin </param>
        public cmsPropertiesDO Select(cmsPropertiesDO objcmsPropertiesDO)
        {
            return objcmsPropertiesDAL.Select(objcmsPropertiesDO);
        }
        /// <summary>
        /// Lấy tất cả cmsPropertiesDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsPropertiesDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            return objcmsPropertiesDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsPropertiesDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsPropertiesDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsPropertiesDAL.SelectAll();
        }

        /// <summary>
        /// The productCategoryID argument is passed on as is; which rows it matches is decided by the DAL's
        /// SelectByProductCategory.
        /// </summary>
        public DataTable SelectByProductCategory(int productCategoryID)
        {
            return objcmsPropertiesDAL.SelectByProductCategory(productCategoryID);
        }

        /// <summary>
        /// The method name here is SelectbyCode, but the DAL method it calls is SelectByCode, with
        /// a capital B.
        /// </summary>
        public cmsPropertiesDO SelectbyCode(string code)
        {
            return objcmsPropertiesDAL.SelectByCode(code);
        }
    }    
}
