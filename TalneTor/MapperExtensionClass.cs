/*
 * Maps DataTable rows onto new instances of a caller-chosen type by reflection, for the readers
 * that fetch through GetData. ToObject and ToList both hand each row to ToItem, which creates a
 * fresh instance and copies the matching cells into its properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
namespace TalneTor
{
    public static class MapperExtensionClass
    {
        public static T ToObject<T>(this DataTable dataTable)
        {
            // Only the first row is mapped; an empty table gives default(T), which is null for a
            // reference type.
            int rows = dataTable.Rows.Count;
            if (rows > 0)
            {
                return ToItem<T>(dataTable.Rows[0]);
            }
            else
            {
                return default(T);
            }
        }

        public static List<T> ToList<T>(this DataTable dataTable)
        {
            // An empty table returns an empty list, never null.
            List<T> list = new List<T>();
            int rows = dataTable.Rows.Count;
            if (rows > 0)
            {
                foreach (DataRow row in dataTable.Rows)
                {
                    var ojbect = ToItem<T>(row);
                    list.Add(ojbect);
                }
            }

            return list;
        }

        /// <summary>
        /// Fills the public property of the same name (any case) from each column of the row. A
        /// NULL cell, or a column with no property, leaves the property at its default.
        /// </summary>
        private static T ToItem<T>(DataRow row)
        {
            // T needs a public parameterless constructor, or this call throws.
            T item = Activator.CreateInstance<T>();
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo prop = typeof(T).GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (prop == null || !prop.CanWrite || row[column] == DBNull.Value)
                    continue;
                // Unwraps Nullable, so for an int? property the cell is converted to int.
                Type target = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                object value = row[column];
                // Converts only when the cell's type differs: a long cell for an int property goes
                // through Convert.ChangeType, and an integer cell for an enum property through
                // Enum.ToObject.
                if (!target.IsInstanceOfType(value))
                    value = target.IsEnum ? Enum.ToObject(target, value) : Convert.ChangeType(value, target);
                prop.SetValue(item, value, null);
            }
            return item;
        }
    }
}
