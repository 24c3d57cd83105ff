/*
 * Declares seven reads on view_DSDesignTaskFile, all with the schema as their first argument. Two
 * give a DataTable, three give a List, and two give one row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_DSDesignTaskFile view, as MVIewdsdesigntaskfile implements it.
    /// </summary>
    public interface IVIewdsdesigntaskfile
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_DSDesignTaskFile> GetListObject(string schema);
        List<view_DSDesignTaskFile> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are plain ints placed ahead of the params array. Any condition values must
        /// therefore follow both of them in the call.
        /// </summary>
        List<view_DSDesignTaskFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_DSDesignTaskFile GetObject(string schema, string condition, params object[] parameters);
        view_DSDesignTaskFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
