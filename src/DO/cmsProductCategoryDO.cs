namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsProductCategory]
    /// </summary>
    public class cmsProductCategoryDO
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool ShowHomePage { get; set; }
    }
}
