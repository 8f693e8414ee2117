namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsOrigin]
    /// </summary>
    public class cmsOriginDO
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
