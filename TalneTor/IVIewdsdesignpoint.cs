/*
 * Declares seven queries on view_DSDesignPoint, each with the schema as its first argument. Two
 * return a DataTable, three return a List of rows, and two return one row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_DSDesignPoint view, as MVIewdsdesignpoint implements it.
    /// </summary>
    public interface IVIewdsdesignpoint
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Extra values after the condition fill parameters. Omitting them gives an empty array,
        /// while passing a single null gives a null array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_DSDesignPoint> GetListObject(string schema);
        List<view_DSDesignPoint> GetListObject(string schema, string condition, params object[] parameters);
        List<view_DSDesignPoint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_DSDesignPoint GetObject(string schema, string condition, params object[] parameters);
        view_DSDesignPoint GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
