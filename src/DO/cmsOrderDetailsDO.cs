namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsOrderDetails]
    /// </summary>
    public class cmsOrderDetailsDO
    {
        public int ID { get; set; }
        public int OrderID { get; set; }
        public int ProductID { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
    }
}
