using System;

namespace QUASATOR.CMS.DO
{
    /// <summary>
    ///  Decription: Data Object cho Table [cmsOrders]
    /// </summary>
    public class cmsOrdersDO
    {
        public int ID { get; set; }
        public int CustomerID { get; set; }
        public DateTime OrderDate { get; set; }
        public decimal Total { get; set; }
    }
}
