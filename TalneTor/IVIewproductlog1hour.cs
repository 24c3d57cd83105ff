/*
 * Declares reads of ElleDor.view_ProductLog1Hour from a caller-chosen schema, offering full,
 * filtered and column-limited queries as a DataTable or as typed objects.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_ProductLog1Hour view, as MVIewproductlog1hour implements it.
    /// </summary>
    public interface IVIewproductlog1hour
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_ProductLog1Hour> GetListObject(string schema);
        List<ElleDor.view_ProductLog1Hour> GetListObject(string schema,string condition, params object[] parameters);
        List<ElleDor.view_ProductLog1Hour> GetListObjectLimit(string schema,string columns, string condition,int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns a single ElleDor.view_ProductLog1Hour; the signature says nothing about how a
        /// condition that matches several rows or none is handled.
        /// </summary>
        ElleDor.view_ProductLog1Hour GetObject(string schema,string condition, params object[] parameters);
        ElleDor.view_ProductLog1Hour GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
    }
}
