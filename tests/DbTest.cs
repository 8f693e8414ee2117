using System;
using System.Data;
using System.IO;
using System.Linq;
using QUASATOR.CMS.DAL;
using Xunit;

// The connection string is static: tests that set it must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUASATOR.CMS.Tests
{
    /// <summary>
    /// Each test gets a new, empty database file.
    /// </summary>
    public abstract class DbTest : IDisposable
    {
        private readonly string file = Path.GetTempFileName();

        protected DbTest()
        {
            SqlHelper.ConnectionString = "Data Source=" + file + ";Pooling=False";
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        protected static int[] Ids(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(row => Convert.ToInt32(row["ID"])).ToArray();
        }
    }
}
