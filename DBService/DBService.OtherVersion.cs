/*
 * Serves a contract that adds numbers, builds a greeting, and returns fixed users by filling an
 * in-memory DataTable and mapping its rows to objects through the reflection-based ToList
 * extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Data;
using System.Reflection;

namespace DBService
{
    /// <summary>
    /// 获取List
    /// </summary>
    [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
    public class DBService : IContract
    {
        public double Add(double x, double y)
        {
            return x + y;
        }
        public string Hello(string mes)
        {
            return "holle word:" + mes;
        }
        /// <summary>
        /// 返回list列表
        /// </summary>
        /// <returns></returns>
        public IList<User> getlist()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("Name");
            // Typing Age as int makes the string values below get stored as integers, e.g. "20"
            // becomes 20.
            dt.Columns.Add("Age", typeof(int));

            dt.Rows.Add("joe", "20");
            dt.Rows.Add("ethan", "25");
            dt.Rows.Add("jane", "36");

            return dt.ToList<User>();
        }

    }
    /// <summary>
    /// 扩展类
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// Builds one new T per row, so T needs a public parameterless constructor; an empty table
        /// gives an empty list.
        /// </summary>
        public static IList<T> ToList<T>(this DataTable dt)
        {
            var items = new List<T>();
            var pros = new List<PropertyInfo>(typeof(T).GetProperties());

            foreach (DataRow row in dt.Rows)
            {
                T c = Activator.CreateInstance<T>();
                PropertyInfo pi = null;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                   // Match is by exact, case-sensitive name; columns with no such property are
                   // ignored.
                   if ((pi = pros.Find(p => p.Name == dt.Columns[i].ColumnName)) != null)
                   {
                       // Null cells are skipped, leaving the property at its constructed value.
                       if (!Convert.IsDBNull(row[i]))
                       {
                           // SetValue does no conversion, so the column type must be assignable to
                           // the property.
                           pi.SetValue(c, row[i], null);
                       }
                   }
                }
                items.Add(c);
            }
            return items;
        }
    }
}
