using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

namespace QUASATOR.CMS.DAL
{
    /// <summary>
    ///  Decription: Kết nối CSDL SQLite cho các lớp DAL; mọi giá trị được truyền dưới dạng tham số @p0, @p1, ...
    /// </summary>
    public static class SqlHelper
    {
        /// <summary>
        /// Chuỗi kết nối; người gọi đặt lại để dùng tệp CSDL của mình.
        /// </summary>
        public static string ConnectionString = "Data Source=cms.db";

        private static readonly string schema = new StreamReader(
            typeof(SqlHelper).Assembly.GetManifestResourceStream("schema.sql")).ReadToEnd();

        /// <summary>
        /// Mở kết nối và tạo các bảng còn thiếu, nên một tệp CSDL mới dùng được ngay.
        /// </summary>
        private static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection(ConnectionString);
            connection.Open();
            using (SqliteCommand command = new SqliteCommand(schema, connection))
                command.ExecuteNonQuery();
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        public static DataTable ExecuteDataTable(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        public static object ExecuteScalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
                return command.ExecuteScalar();
        }
    }
}
