/*
 * Declares access to ElleDor.view_OFSecureType rows, returned as a DataTable or as
 * view_OFSecureType objects, in the schema the caller supplies.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_OFSecureType view, as MVIewofsecuretype implements it.
    /// </summary>
    public interface IVIewofsecuretype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_OFSecureType> GetListObject(string schema);
        /// <summary>
        /// Here GetListObject(s, c, 10, 0) binds 10 and 0 as filter values, not as paging; paging
        /// needs GetListObjectLimit, where take and skip come before parameters.
        /// </summary>
        List<ElleDor.view_OFSecureType> GetListObject(string schema,string condition, params object[] parameters);
        List<ElleDor.view_OFSecureType> GetListObjectLimit(string schema,string columns, string condition,int take, int skip, params object[] parameters);
        ElleDor.view_OFSecureType GetObject(string schema,string condition, params object[] parameters);
        ElleDor.view_OFSecureType GetObjectLimit(string schema,string columns, string condition, params object[] parameters);
    }
}
