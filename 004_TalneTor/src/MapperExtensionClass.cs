using System;
using System.Collections.Generic;
using System.Data;
namespace TalneTor
{
    public static class MapperExtensionClass
    {
        public static T ToObject<T>(this DataTable dataTable)
        {
            int rows = dataTable.Rows.Count;
            if (rows > 0)
            {
                Type type = typeof(T);
                Object[] args = new object[] { dataTable.Rows[0] };
                return (T)Activator.CreateInstance(type, args);
            }
            else
            {
                return default(T);
            }
        }

        public static List<T> ToList<T>(this DataTable dataTable)
        {
            List<T> list = new List<T>();
            int rows = dataTable.Rows.Count;
            if (rows > 0)
            {
                Type type = typeof(T);
                foreach (DataRow row in dataTable.Rows)
                {
                    Object[] args = new object[] { row };
                    var ojbect = (T)Activator.CreateInstance(type, args);
                    list.Add(ojbect);
                }
            }

            return list;
        }
    }
}
