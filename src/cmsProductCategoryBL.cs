using System;
using System.Linq;
 
using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;


namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsProductCategory]
    /// </summary>
    public class cmsProductCategoryBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsProductCategoryDAL objcmsProductCategoryDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsProductCategoryBL
        /// </summary>
        public cmsProductCategoryBL()
        {
            // Each instance creates its own category DAL.
            objcmsProductCategoryDAL = new cmsProductCategoryDAL();
        }     
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsProductCategoryDO">cmsProductCategory Đối tượng cần thêm mới </param>
        public int Insert(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            // The category object goes to the DAL with no check in this layer.
            return objcmsProductCategoryDAL.Insert(objcmsProductCategoryDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsProductCategoryDO">cmsProductCategory Đối tượng cần cập nhật</param>
        public int Update(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            return objcmsProductCategoryDAL.Update(objcmsProductCategoryDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsProductCategoryDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsProductCategoryDO">cmsProductCategory Đối tượng muốn xóa</param>
        public int Delete(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            // The DAL decides what happens to products or child rows tied to this category.
            return objcmsProductCategoryDAL.Delete(objcmsProductCategoryDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // The call goes to the DAL with no guard in this layer.
            return objcmsProductCategoryDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsProductCategory từ CSDL
        /// </summary>
        /// <param name="objcmsProductCategoryDO">cmsProductCategory Đối tượng muốn lấy thông tin </param>
        public cmsProductCategoryDO Select(cmsProductCategoryDO objcmsProductCategoryDO)
        {
            return objcmsProductCategoryDAL.Select(objcmsProductCategoryDO);
        }
        /// <summary>
        /// Lấy tất cả cmsProductCategoryDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsProductCategoryDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            return objcmsProductCategoryDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsProductCategoryDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsProductCategoryDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsProductCategoryDAL.SelectAll();
        }
    /// <summary>
    /// The lookup uses the fields set on the passed object; the DAL decides which one counts as the
    /// code.
    /// </summary>
    public cmsProductCategoryDO Selectbycode(cmsProductCategoryDO objcmsProductCategoryDO)
    {
      return objcmsProductCategoryDAL.Selectbycode(objcmsProductCategoryDO);
      
    }
    /// <summary>
    /// Takes no arguments; which categories make up the result is decided entirely by the DAL.
    /// </summary>
    public DataTable SelectHomePage()
    {
      return objcmsProductCategoryDAL.SelectHomePage();
    }

    
    }
}
