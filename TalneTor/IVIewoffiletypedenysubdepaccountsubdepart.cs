/*
 * Declares the query methods for ElleDor.view_OFFileTypeDenySubDepAccountSubDepart, each taking
 * the schema as its first argument and returning a DataTable, a list or a single object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_OFFileTypeDenySubDepAccountSubDepart view, as MVIewoffiletypedenysubdepaccountsubdepart implements it.
    /// </summary>
    public interface IVIewoffiletypedenysubdepaccountsubdepart
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart> GetListObject(string schema);
        List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns, condition, take and skip by position before the params array; in
        /// GetListObjectLimit(s, "*", c, 5, 10, x) only x reaches parameters.
        /// </summary>
        List<ElleDor.view_OFFileTypeDenySubDepAccountSubDepart> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_OFFileTypeDenySubDepAccountSubDepart GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_OFFileTypeDenySubDepAccountSubDepart GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
