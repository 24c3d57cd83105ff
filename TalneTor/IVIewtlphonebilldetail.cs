/*
 * Exposes ElleDor.view_TLPhoneBillDetail only to reads, with no insert, update or delete members.
 * Results come back as DataTables, typed lists or one object, scoped by the schema argument and an
 * optional condition with params values.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_TLPhoneBillDetail view, as MVIewtlphonebilldetail implements it.
    /// </summary>
    public interface IVIewtlphonebilldetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_TLPhoneBillDetail> GetListObject(string schema);
        List<ElleDor.view_TLPhoneBillDetail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The column list, take and skip come before the params values in the call.
        /// </summary>
        List<ElleDor.view_TLPhoneBillDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_TLPhoneBillDetail GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_TLPhoneBillDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
