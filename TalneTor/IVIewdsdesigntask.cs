/*
 * Declares seven lookups over view_DSDesignTask, each starting with the schema. Two hand back a
 * DataTable, three hand back a List, and two hand back one row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_DSDesignTask view, as MVIewdsdesigntask implements it.
    /// </summary>
    public interface IVIewdsdesigntask
    {
        /// <summary>
        /// A one-argument call resolves to this overload rather than the conditional one, because
        /// C# ranks the candidate without params expansion higher.
        /// </summary>
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_DSDesignTask> GetListObject(string schema);
        List<view_DSDesignTask> GetListObject(string schema, string condition, params object[] parameters);
        List<view_DSDesignTask> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_DSDesignTask GetObject(string schema, string condition, params object[] parameters);
        view_DSDesignTask GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
