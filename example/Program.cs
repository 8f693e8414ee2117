/*
 * Runs the business layer end to end against a new SQLite file. It adds two brands and lists them,
 * then registers a customer unless the username already has a row. It tries the right and a wrong
 * password, then places one order with two lines and prints those lines, read back by order ID.
 */
using System;
using System.Data;
using System.IO;
using QUASATOR.CMS.BL;
using QUASATOR.CMS.DAL;
using QUASATOR.CMS.DO;

// The library makes the tables itself; this example starts each run on a new file of its own.
string file = Path.Combine(Path.GetTempPath(), "cms-example.db");
File.Delete(file);
// Every query reads ConnectionString when it opens its connection, so it must be set before the
// first call below.
SqlHelper.ConnectionString = "Data Source=" + file;

cmsBrandBL brands = new cmsBrandBL();
brands.Insert(new cmsBrandDO { Name = "Acme" });
brands.Insert(new cmsBrandDO { Name = "Bolt" });
Console.WriteLine("Brands:");
foreach (DataRow row in brands.SelectAll().Rows)
    Console.WriteLine($"  {row["ID"]} {row["Name"]}");

cmsCustomerBL customers = new cmsCustomerBL();
if (customers.SelectRegistration("an").Rows.Count == 0)
{
    int customerID = customers.Insert(new cmsCustomerDO { Username = "an", Password = "secret", FullName = "Nguyen An", Email = "an@shop.test" });
    Console.WriteLine($"Registered customer {customerID}: an");
}
DataTable login = customers.SelectLogin("an", "secret");
Console.WriteLine(login.Rows.Count == 1 ? $"Login as an: welcome {login.Rows[0]["FullName"]}" : "Login as an: refused");
Console.WriteLine(customers.SelectLogin("an", "wrong").Rows.Count == 1 ? "Login with a wrong password: welcome" : "Login with a wrong password: refused");

// The customer ID is taken from the login row, so a refused login would make Rows[0] throw. Total
// 100 agrees with the two lines, 2 × 20 + 1 × 60.
int orderID = new cmsOrdersBL().Insert(new cmsOrdersDO { CustomerID = Convert.ToInt32(login.Rows[0]["ID"]), OrderDate = DateTime.Now, Total = 100m });
cmsOrderDetailsBL lines = new cmsOrderDetailsBL();
lines.Insert(new cmsOrderDetailsDO { OrderID = orderID, ProductID = 1, Quantity = 2, Price = 20m });
lines.Insert(new cmsOrderDetailsDO { OrderID = orderID, ProductID = 2, Quantity = 1, Price = 60m });
Console.WriteLine($"Order {orderID}:");
foreach (DataRow row in lines.GetByOrderId(orderID).Rows)
    Console.WriteLine($"  line {row["ID"]}: product {row["ProductID"]} x {row["Quantity"]} at {row["Price"]}");
