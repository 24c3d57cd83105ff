/*
 * Declares seven queries over view_DSDesignTaskComment, each taking the schema first. Two return a
 * DataTable, three return a List of rows, and two return a single row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_DSDesignTaskComment view, as MVIewdsdesigntaskcomment implements it.
    /// </summary>
    public interface IVIewdsdesigntaskcomment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_DSDesignTaskComment> GetListObject(string schema);
        List<view_DSDesignTaskComment> GetListObject(string schema, string condition, params object[] parameters);
        List<view_DSDesignTaskComment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one view_DSDesignTaskComment. GetObjectLimit differs only by the extra columns
        /// string placed before the condition.
        /// </summary>
        view_DSDesignTaskComment GetObject(string schema, string condition, params object[] parameters);
        view_DSDesignTaskComment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
