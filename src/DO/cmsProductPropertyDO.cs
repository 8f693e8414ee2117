namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsProductProperty]
    /// </summary>
    public class cmsProductPropertyDO
    {
        public int ID { get; set; }
        public int ProductID { get; set; }
        public int PropertyID { get; set; }
        public string Value { get; set; }
    }
}
