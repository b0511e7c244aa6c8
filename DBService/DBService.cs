/*
 * Implements the service contract with three operations. The list operation builds an in-memory
 * table of name and age rows and turns each row into a User through a reflection-based extension
 * that copies each column value into the property of the same name.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using IContract;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DBService
{
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class DBService:IContract.IContract
    {
        public double Add(double x, double y)
        {
            return x + y;
        }

        public string Hello(string mes)
        {
            return "holle word:" + mes;
        }

        public IList<User> getlist()
        {
            DataTable dt = new DataTable();
             dt.Columns.Add("Name");
            // Typed as int so the string "20" is stored as an int, which the int Age property can
            // accept.
            dt.Columns.Add("Age",typeof(int));
            dt.Rows.Add("joe", "20");
            dt.Rows.Add("ethan", "25");
            dt.Rows.Add("jane", "36");
            return dt.ToList<User>();
        }

        
    }
 
    public static class Extension
    {
        public static IList<T> ToList<T>(this DataTable dt)
        {
            List<T> items = new List<T>();
            List<PropertyInfo> propertyList = new List<PropertyInfo>(typeof(T).GetProperties());
            foreach (DataRow dr in dt.Rows)
            {
                // T needs a public parameterless constructor.
                T obj = System.Activator.CreateInstance<T>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // The match is exact and case-sensitive, and columns with no matching property
                    // are ignored.
                    PropertyInfo p = propertyList.Find(pi => pi.Name == dt.Columns[i].ColumnName);

                    if (p != null)
                    {
                        // Null cells are skipped, so the property keeps its default, such as null
                        // or 0.
                        if (!Convert.IsDBNull(dr[i]))
                        {
                            p.SetValue(obj, dr[i], null);
                        }
                    }
                }
                items.Add(obj);
            }
            return items;
        }
    }
}
