namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsMenu]
    /// </summary>
    public class cmsMenuDO
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Link { get; set; }
        public int ParentID { get; set; }
        public int Type { get; set; }
    }
}
