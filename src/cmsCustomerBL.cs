using System;
using System.Linq;

using System.Data;
using QUASATOR.CMS.DO;
using QUASATOR.CMS.DAL;

namespace QUASATOR.CMS.BL
{
    /// <summary>
    ///  Decription: Bussiness Layer cho Table [cmsCustomer]
    /// </summary>
    public class cmsCustomerBL
    {
        /// <summary>
        ///  Khởi tạo DAL
        /// </summary>
        private cmsCustomerDAL objcmsCustomerDAL;
        /// <summary>
        /// Khởi tạo hàm tạo cmsCustomerBL
        /// </summary>
        public cmsCustomerBL()
        {
            // Each instance creates its own customer DAL.
            objcmsCustomerDAL = new cmsCustomerDAL();
        }
        /// <summary>
        /// Thêm mới một đối tượng vào CSDL
        /// </summary>
        /// <param name="objcmsCustomerDO">cmsCustomer Đối tượng cần thêm mới </param>
        public int Insert(cmsCustomerDO objcmsCustomerDO)
        {
            // Nothing here checks for a duplicate username before the insert; any check has to
            // happen in the DAL or in the caller.
            return objcmsCustomerDAL.Insert(objcmsCustomerDO);
        }
        /// <summary>
        /// Cập nhật dữ liệu vào CSDL.
        /// </summary>
        /// <param name="objcmsCustomerDO">cmsCustomer Đối tượng cần cập nhật</param>
        public int Update(cmsCustomerDO objcmsCustomerDO)
        {
            return objcmsCustomerDAL.Update(objcmsCustomerDO);
        }
        /// <summary>
        /// Xoá đối tượng cmsCustomerDO khỏi CSDL
        /// </summary>
        /// <param name="objcmsCustomerDO">cmsCustomer Đối tượng muốn xóa</param>
        public int Delete(cmsCustomerDO objcmsCustomerDO)
        {
            // The customer object is handed to the DAL as is.
            return objcmsCustomerDAL.Delete(objcmsCustomerDO);
        }
        /// <summary>
        /// Xóa tất cả đối tượng DO khỏi CSDL
        /// </summary>
        public int DeleteAll()
        {
            // The call goes to the DAL with no guard in this layer.
            return objcmsCustomerDAL.DeleteAll();
        }
        /// <summary>
        /// Lấy một đối tượng cmsCustomer từ CSDL
        /// </summary>
        /// <param name="objcmsCustomerDO">cmsCustomer Đối tượng muốn lấy thông tin </param>
        public cmsCustomerDO Select(cmsCustomerDO objcmsCustomerDO)
        {
            return objcmsCustomerDAL.Select(objcmsCustomerDO);
        }
        /// <summary>
        /// The lookup uses the fields set on the passed object, not a separate username argument.
        /// </summary>
        public cmsCustomerDO SelectByUsername(cmsCustomerDO objcmsCustomerDO)
        {
            return objcmsCustomerDAL.SelectByUsername(objcmsCustomerDO);
        }
        /// <summary>
        /// Lấy tất cả cmsCustomerDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsCustomerDO Object trong ArrayList.</returns>
        public System.Collections.ArrayList SelectAll1()
        {
            return objcmsCustomerDAL.SelectAll1();
        }
        /// <summary>
        /// Lấy tất cả cmsCustomerDO.
        /// </summary>
        /// <returns>Trả về danh sách cmsCustomerDO Object trong DataTable.</returns>
        public DataTable SelectAll()
        {
            return objcmsCustomerDAL.SelectAll();
        }

        /// <summary>
        /// Username and password reach the DAL as raw strings; this layer does no trimming, hashing
        /// or checking.
        /// </summary>
        public DataTable SelectLogin(string txtUsername, string txtPassword)
        {
            return objcmsCustomerDAL.SelectLogin(txtUsername, txtPassword);
        }

        /// <summary>
        /// Only the username is sent; how the returned table is read is up to the caller.
        /// </summary>
        public DataTable SelectRegistration(string txtUsername)
        {
            return objcmsCustomerDAL.SelectRegistration(txtUsername);
        }
    }
}
