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
    /// Same member set as the other proforma invoice contracts; only the entity type changes.
    /// </summary>
    public interface IGLproformainvoiceportinfo
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A call with only a condition binds here with an empty parameters array, not to the
        /// schema-only overload.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<GLProformaInvoicePortInfo> GetListObject(string schema);
        List<GLProformaInvoicePortInfo> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take precedes skip, both int; a swapped pair compiles without warning.
        /// </summary>
        List<GLProformaInvoicePortInfo> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        GLProformaInvoicePortInfo GetObject(string schema, Guid Id);
        GLProformaInvoicePortInfo GetObject(string schema, string condition, params object[] parameters);
        GLProformaInvoicePortInfo GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        /// <summary>
        /// Reports the outcome as bool, while the batch form below returns nothing.
        /// </summary>
        bool InsertOnSubmit(string schema, GLProformaInvoicePortInfo _GLProformaInvoicePortInfo);

        void InsertAllSubmit(string schema, List<GLProformaInvoicePortInfo> _GLProformaInvoicePortInfos);

        #endregion

        #region "Update"

        int Update(string schema, GLProformaInvoicePortInfo _GLProformaInvoicePortInfo);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, GLProformaInvoicePortInfo _GLProformaInvoicePortInfo, string condition);

        /// <summary>
        /// Returns void, so a caller needing per-entity results must loop over the single Update
        /// instead.
        /// </summary>
        void UpdateAllSubmit(string schema, List<GLProformaInvoicePortInfo> _GLProformaInvoicePortInfos);

        #endregion

        #region "Delete"

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, GLProformaInvoicePortInfo _GLProformaInvoicePortInfo);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Returns void, unlike the single deletes, which return an int.
        /// </summary>
        void DeleteAllSubmit(string schema, List<GLProformaInvoicePortInfo> _GLProformaInvoicePortInfos);

        #endregion
    }
}
