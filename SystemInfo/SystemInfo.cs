/*
 * Returns this machine's first DNS-resolved IP address and loads the whole Employee table from the
 * configured OLE DB database into a DataSet; the two methods share no state.
 */
using System.Net;
using System.Data;
using System.Data.OleDb;
using System.Configuration;

namespace SystemInfo
{
    public class SystemInfo
    {
        public string GetIPAddress()
        {
            //Get your local IP address
            IPAddress[] addr = Dns.GetHostAddresses(Dns.GetHostName());

            // Whichever address resolution lists first is returned, which may be IPv6; an empty
            // result throws IndexOutOfRangeException.
            return addr[0].ToString();

        } // End Sub


        public DataSet GetEmployeeList()
        {
            DataSet ds = new DataSet();
            // A missing "AccessConnection" entry makes the indexer return null, so this line
            // throws.
            string connectionString = ConfigurationManager.ConnectionStrings["AccessConnection"].ConnectionString;
            using (OleDbConnection myCon = new OleDbConnection(connectionString))
            {
                myCon.Open();

                OleDbCommand myCommand = new OleDbCommand("SELECT * FROM Employee", myCon);
                myCommand.CommandType = CommandType.Text;

                OleDbDataAdapter da = new OleDbDataAdapter(myCommand);
                // Fill puts every Employee row into a table named "Table" inside ds.
                da.Fill(ds);

                myCon.Dispose();

            } // End Using myCon
            // ds still holds the rows after the connection closes.
            return ds;
        } // End Sub GetEmployeeList

    } // End Class SystemInfo

}
