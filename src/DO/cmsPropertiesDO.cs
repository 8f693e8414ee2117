namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsProperties]
    /// </summary>
    public class cmsPropertiesDO
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int ProductCategoryID { get; set; }
    }
}
