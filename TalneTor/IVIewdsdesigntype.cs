/*
 * Declares seven queries over ElleDor.view_DSDesignType, each taking the schema first. Two return
 * a DataTable, three return a List of rows, and two return a single row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_DSDesignType view, as MVIewdsdesigntype implements it.
    /// </summary>
    public interface IVIewdsdesigntype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_DSDesignType> GetListObject(string schema);
        List<ElleDor.view_DSDesignType> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_DSDesignType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_DSDesignType GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a columns string like GetListObjectLimit but has no take or skip. Values after the
        /// condition go straight into parameters.
        /// </summary>
        ElleDor.view_DSDesignType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
