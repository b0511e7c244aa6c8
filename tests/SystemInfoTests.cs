/*
 * Checks SystemInfo against real data. It builds a fresh SQLite file, Employee.db, in the test
 * folder with three Employee rows and reads it back through GetEmployeeList. It also checks that
 * GetIPAddress returns a string that parses as an address.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    public class SystemInfoTests
    {
        [Fact]
        public void GetEmployeeListReadsTheEmployeeTableOfAccessConnection()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Employee.db");
            // Deleting the file first keeps an earlier run's table out, since CREATE TABLE would
            // fail on it, and File.Delete does nothing when the file is absent.
            File.Delete(file);
            using (var connection = new SqliteConnection("Data Source=" + file))
            using (var command = new SqliteCommand("CREATE TABLE Employee (EmployeeID INTEGER, Name TEXT, City TEXT);" +
                "INSERT INTO Employee VALUES (1, 'joe', 'Paris'), (2, 'ethan', NULL), (3, 'jane', 'Rome');", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }

            DataTable employees = new SystemInfo.SystemInfo().GetEmployeeList().Tables[0];

            Assert.Equal(3, employees.Rows.Count);
            // SQLite returns INTEGER columns as long, hence 1L, and a NULL City comes back as
            // DBNull.Value.
            Assert.Equal(new object[] { 1L, "joe", "Paris" }, employees.Rows[0].ItemArray);
            Assert.Equal(new object[] { 2L, "ethan", DBNull.Value }, employees.Rows[1].ItemArray);
            Assert.Equal("jane", employees.Rows[2]["Name"]);
        }

        [Fact]
        public void GetIPAddressReturnsAnAddress()
        {
            IPAddress address;
            Assert.True(IPAddress.TryParse(new SystemInfo.SystemInfo().GetIPAddress(), out address));
        }
    }
}
