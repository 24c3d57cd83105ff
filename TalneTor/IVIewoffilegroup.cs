/*
 * Declares the read methods for ElleDor.view_OFFileGroup, each taking the schema first and
 * returning a DataTable, a typed list or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_OFFileGroup view, as MVIewoffilegroup implements it.
    /// </summary>
    public interface IVIewoffilegroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFFileGroup> GetListObject(string schema);
        List<ElleDor.view_OFFileGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFFileGroup> GetListObjectLimit(string schema, string columns , string condition ,int take , int skip, params object[] parameters);
        /// <summary>
        /// Shares its call shape with the filtered GetListObject but returns one
        /// ElleDor.view_OFFileGroup where that method returns a List.
        /// </summary>
        ElleDor.view_OFFileGroup GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_OFFileGroup GetObjectLimit(string schema, string columns , string condition, params object[] parameters);
    }
}
