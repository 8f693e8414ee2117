using System;
using System.Linq;
 
using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;
 
namespace QUASATOR.CMS.BL
{    
	/// <summary>
	///  Decription: Bussiness Layer cho Table [cmsProductProperty]
	/// </summary>
    public class cmsProductPropertyBL
    {         
		 /// <summary>
		 ///  Khởi tạo DAL
		 /// </summary>
		private cmsProductPropertyDAL objcmsProductPropertyDAL;
         /// <summary>
         /// Khởi tạo hàm tạo cmsProductPropertyBL
         /// </summary>
        public cmsProductPropertyBL()
        {
            // Each instance creates and holds its own DAL object, so two instances of this class
            // share no state in this layer.
            objcmsProductPropertyDAL = new cmsProductPropertyDAL();
        }       
        /// <summary>
		/// Thêm mới một đối tượng vào CSDL
		/// </summary>
		/// <param name="objcmsProductPropertyDO">cmsProductProperty Đối tượng cần thêm mới </param>
        public int Insert(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            // No check is made here; the object goes to the DAL as given, and the int it returns
            // comes back unchanged.
            return objcmsProductPropertyDAL.Insert(objcmsProductPropertyDO);
        }
		/// <summary>
		/// Cập nhật dữ liệu vào CSDL.
		/// </summary>
		/// <param name="objcmsProductPropertyDO">cmsProductProperty Đối tượng cần cập nhật</param>
        public int Update(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            return objcmsProductPropertyDAL.Update(objcmsProductPropertyDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL hoặc Insert.
        /// </summary>
        /// <param name="objcmsProductPropertyDO">cmsProductProperty Đối tượng cần cập nhật</param>
        public int UpdateOrInsert(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            // The choice between update and insert is made in the DAL, not in this layer.
            return objcmsProductPropertyDAL.UpdateOrInsert(objcmsProductPropertyDO);
        }

        /// <summary>
        /// The product and property are named by code strings rather than ids, and the value is
        /// passed as a string; all three reach the DAL untouched.
        /// </summary>
        public int UpdateOrInsertExcel(string productCode, string propertyCode, string value)
        {
            return objcmsProductPropertyDAL.UpdateOrInsertExcel(productCode, propertyCode, value);
        }
		/// <summary>
		/// Xoá đối tượng cmsProductPropertyDO khỏi CSDL
		/// </summary>
		/// <param name="objcmsProductPropertyDO">cmsProductProperty Đối tượng muốn xóa</param>
        public int Delete(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            return objcmsProductPropertyDAL.Delete(objcmsProductPropertyDO);
        }
		/// <summary>
		/// Xóa tất cả đối tượng DO khỏi CSDL
		/// </summary>
        public int DeleteAll()
        {
            // Removes every row the DAL deletes, with no filter and no confirmation in this layer.
            return objcmsProductPropertyDAL.DeleteAll();
        }
		/// <summary>
		/// Lấy một đối tượng cmsProductProperty từ CSDL
		/// </summary>
		/// <param name="objcmsProductPropertyDO">cmsProductProperty Đối tượng muốn lấy thông tin </param>
        public cmsProductPropertyDO Select(cmsProductPropertyDO objcmsProductPropertyDO)
        {
            return objcmsProductPropertyDAL.Select(objcmsProductPropertyDO);
        }
		/// <summary>
		/// Lấy tất cả cmsProductPropertyDO.
		/// </summary>
		/// <returns>Trả về danh sách cmsProductPropertyDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            return objcmsProductPropertyDAL.SelectAll1();
        }
		/// <summary>
		/// Lấy tất cả cmsProductPropertyDO.
		/// </summary>
		/// <returns>Trả về danh sách cmsProductPropertyDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsProductPropertyDAL.SelectAll();
        }
		
        /// <summary>
        /// The rows are returned as a DataTable, not as DO objects.
        /// </summary>
        public DataTable SelectByProductID(int productID)
        {
            return objcmsProductPropertyDAL.SelectByProductID(productID);
        }

        /// <summary>
        /// Takes a product id and hands it to the DAL, which decides which rows go; the count it
        /// returns comes back unchanged.
        /// </summary>
        public int DeleteByProductID(int productID)
        {
            return objcmsProductPropertyDAL.DeleteByProductID(productID);
        }
		
        /// <summary>
        /// Both ids go to the DAL in this order: product first, then category.
        /// </summary>
        public DataTable SelectByProductIDAndCate(int productID, int productCategoryID)
        {
            return objcmsProductPropertyDAL.SelectByProductIDAndCate(productID, productCategoryID);
	    }
	
		/// <summary>
		/// The lookup is done by the DAL from the fields set on the passed object.
		/// </summary>
		public cmsProductPropertyDO SelectByFK(cmsProductPropertyDO objcmsProductPropertyDO)
		{
			return objcmsProductPropertyDAL.SelectByFK(objcmsProductPropertyDO);
		}
	 
	}	
}
