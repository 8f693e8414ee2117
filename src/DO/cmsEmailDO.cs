namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsEmail]
    /// </summary>
    public class cmsEmailDO
    {
        public int ID { get; set; }
        public string Email { get; set; }
    }
}
