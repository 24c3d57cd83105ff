/*
 * Declares data-access members for QRRequestStatus records keyed by an int RequestStatusId, each
 * taking a schema string first. It has the same table, list, paged, lookup and write members as
 * the other record interfaces here.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IQRrequeststatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<QRRequestStatus> GetListObject(string schema);
        List<QRRequestStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip and both are int, so swapped values still compile.
        /// </summary>
        List<QRRequestStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int argument picks this overload, so a string passed alone goes to the condition
        /// lookup instead.
        /// </summary>
        QRRequestStatus GetObject(string schema, int RequestStatusId );
        QRRequestStatus GetObject(string schema, string condition, params object[] parameters);
        QRRequestStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, QRRequestStatus _QRRequestStatus);
        void InsertAllSubmit(string schema, List<QRRequestStatus> _QRRequestStatuss);
        int Update(string schema, QRRequestStatus _QRRequestStatus);
        void UpdateAllSubmit(string schema, List<QRRequestStatus> _QRRequestStatuss);
        int Update(string schema, QRRequestStatus _QRRequestStatus, string condition);
        int DeleteOnSubmit(string schema, int RequestStatusId );
        int DeleteOnSubmit(string schema, QRRequestStatus _QRRequestStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns nothing, unlike the single deletes above, which report an int.
        /// </summary>
        void DeleteAllSubmit(string schema, List<QRRequestStatus> _QRRequestStatuss);
    }
}
