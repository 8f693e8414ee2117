namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsBrand]
    /// </summary>
    public class cmsBrandDO
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
