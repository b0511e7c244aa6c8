/*
 * Tests DBService in two ways. It starts WCFHostConsole.exe under mono, queries its HTTP endpoints
 * and checks the JSON from Add, Hello and getlist. It also calls Extension.ToList on a hand-built
 * DataTable to see how DBNull cells and an extra column map onto User.
 */
using System.Data;
using System.Net;
using IContract;
using Xunit;

namespace Tests
{
    public class DBServiceTests
    {
        [Fact]
        public void WCFHostConsoleServesDBServiceOverHttp()
        {
            using (var host = new MonoProgram("WCFHostConsole.exe"))
            using (var web = new WebClient())
            {
                // No request is sent until the host prints its ready message, and WaitFor fails
                // the test if that takes over a minute.
                host.WaitFor("DBService opened successful");

                Assert.Equal("{\"d\":3.5}", web.DownloadString("http://localhost:8883/DBServer/Add?x=1.5&y=2"));
                Assert.Equal("{\"d\":\"holle word:abc\"}", web.DownloadString("http://localhost:8883/DBServer/Hello?mes=abc"));
                string list = web.DownloadString("http://localhost:8883/DBServer/getlist");
                Assert.Contains("\"Age\":20,\"Name\":\"joe\"", list);
                Assert.Contains("\"Age\":25,\"Name\":\"ethan\"", list);
                Assert.Contains("\"Age\":36,\"Name\":\"jane\"", list);

                // Stop writes an empty line to the host's input and returns its exit code once it
                // quits.
                Assert.Equal(0, host.Stop());
            }
        }

        [Fact]
        public void ToListSkipsDBNullCellsAndUnmatchedColumns()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("Age", typeof(int));
            dt.Columns.Add("City");
            // Row one has a null Name and row two a null Age, while City is the unmatched column.
            dt.Rows.Add(null, 20, "Paris");
            dt.Rows.Add("ethan", null, "Rome");

            var users = DBService.Extension.ToList<User>(dt);

            Assert.Equal(2, users.Count);
            Assert.Null(users[0].Name);
            Assert.Equal(20, users[0].Age);
            Assert.Equal("ethan", users[1].Name);
            // A DBNull Age leaves the property at its default of 0.
            Assert.Equal(0, users[1].Age);
        }
    }
}
