/*
 * Declares seven reads of view_DSDesignGroup, all taking the schema first. Two yield a DataTable,
 * three yield a List, and two yield a single row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_DSDesignGroup view, as MVIewdsdesigngroup implements it.
    /// </summary>
    public interface IVIewdsdesigngroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_DSDesignGroup> GetListObject(string schema);
        List<view_DSDesignGroup> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetObjectLimit, this method also takes take and skip as ints. They sit between
        /// the condition and the params values, so they must be passed positionally before those
        /// values.
        /// </summary>
        List<view_DSDesignGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_DSDesignGroup GetObject(string schema, string condition, params object[] parameters);
        view_DSDesignGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
