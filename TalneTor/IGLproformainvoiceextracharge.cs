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
    /// Same member set as the other proforma invoice contracts, only the entity type differs, so
    /// passing the wrong entity is a compile error.
    /// </summary>
    public interface IGLproformainvoiceextracharge
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        /// <summary>
        /// A condition with no parameters still binds here, and the method then receives an empty
        /// parameters array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<GLProformaInvoiceExtraCharge> GetListObject(string schema);
        List<GLProformaInvoiceExtraCharge> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProformaInvoiceExtraCharge> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        GLProformaInvoiceExtraCharge GetObject(string schema, Guid Id);
        GLProformaInvoiceExtraCharge GetObject(string schema, string condition, params object[] parameters);
        GLProformaInvoiceExtraCharge GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        bool InsertOnSubmit(string schema, GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge);

        void InsertAllSubmit(string schema, List<GLProformaInvoiceExtraCharge> _GLProformaInvoiceExtraCharges);

        #endregion

        #region "Update"

        /// <summary>
        /// Returns an int where InsertOnSubmit returns bool, so callers check a count here, not a
        /// flag.
        /// </summary>
        int Update(string schema, GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge, string condition);

        /// <summary>
        /// Returns void, so a batch update reports nothing back; use the single-entity Update when
        /// the count matters.
        /// </summary>
        void UpdateAllSubmit(string schema, List<GLProformaInvoiceExtraCharge> _GLProformaInvoiceExtraCharges);

        #endregion

        #region "Delete"

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, GLProformaInvoiceExtraCharge _GLProformaInvoiceExtraCharge);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<GLProformaInvoiceExtraCharge> _GLProformaInvoiceExtraCharges);

        #endregion
    }
}
