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
    /// Every member takes the schema name first, so one instance can serve any schema the caller
    /// names on each call.
    /// </summary>
    public interface IGLproformainvoice
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<GLProformaInvoice> GetListObject(string schema);
        List<GLProformaInvoice> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip, and both are int, so swapping them still compiles; check the
        /// argument order at each call.
        /// </summary>
        List<GLProformaInvoice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// A Guid argument binds here; a string never converts to Guid, so a condition always
        /// reaches the overload below.
        /// </summary>
        GLProformaInvoice GetObject(string schema, Guid Id);
        GLProformaInvoice GetObject(string schema, string condition, params object[] parameters);
        GLProformaInvoice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, GLProformaInvoice _GLProformaInvoice);

        /// <summary>
        /// Returns void, unlike InsertOnSubmit, so the caller gets no success flag for the batch.
        /// </summary>
        void InsertAllSubmit(string schema, List<GLProformaInvoice> _GLProformaInvoices);

        #endregion

        #region "Update"

        int Update(string schema, GLProformaInvoice _GLProformaInvoice);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, GLProformaInvoice _GLProformaInvoice, string condition);

        void UpdateAllSubmit(string schema, List<GLProformaInvoice> _GLProformaInvoices);

        #endregion

        #region "Delete"

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, GLProformaInvoice _GLProformaInvoice);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<GLProformaInvoice> _GLProformaInvoices);

        #endregion
    }
}
