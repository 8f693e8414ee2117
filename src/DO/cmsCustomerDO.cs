namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsCustomer]
    /// </summary>
    public class cmsCustomerDO
    {
        public int ID { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
    }
}
