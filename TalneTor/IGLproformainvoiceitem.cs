using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// All members are keyed by schema first; the entity key for this contract is a Guid named Id.
    /// </summary>
    public interface IGLproformainvoiceitem
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<GLProformaInvoiceItem> GetListObject(string schema);
        List<GLProformaInvoiceItem> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Pages with take and skip, which GetObjectLimit lacks; both are int, so keep take first.
        /// </summary>
        List<GLProformaInvoiceItem> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        GLProformaInvoiceItem GetObject(string schema, Guid Id);
        GLProformaInvoiceItem GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list but no paging arguments, and yields one entity rather than a list.
        /// </summary>
        GLProformaInvoiceItem GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, GLProformaInvoiceItem _GLProformaInvoiceItem);

        void InsertAllSubmit(string schema, List<GLProformaInvoiceItem> _GLProformaInvoiceItems);

        #endregion

        #region "Update"

        int Update(string schema, GLProformaInvoiceItem _GLProformaInvoiceItem);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, GLProformaInvoiceItem _GLProformaInvoiceItem, string condition);

        void UpdateAllSubmit(string schema, List<GLProformaInvoiceItem> _GLProformaInvoiceItems);

        #endregion

        #region "Delete"

        /// <summary>
        /// The Guid overload deletes by key; a string in this position selects the condition
        /// overload instead.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, GLProformaInvoiceItem _GLProformaInvoiceItem);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Returns void, so no deleted-row count comes back for the batch.
        /// </summary>
        void DeleteAllSubmit(string schema, List<GLProformaInvoiceItem> _GLProformaInvoiceItems);

        #endregion
    }
}
