/*
 * Declares data-access members for QRRequestType records keyed by an int RequestTypeId, each
 * taking a schema string first. Reads return a DataTable, a list or one QRRequestType.
 * InsertOnSubmit reports a bool, single updates and deletes report an int, and batch writes return
 * nothing.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IQRrequesttype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<QRRequestType> GetListObject(string schema);
        List<QRRequestType> GetListObject(string schema, string condition, params object[] parameters);
        List<QRRequestType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        QRRequestType GetObject(string schema, int RequestTypeId );
        QRRequestType GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns and a condition like the paged list read, but has no take or skip.
        /// </summary>
        QRRequestType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, QRRequestType _QRRequestType);
        void InsertAllSubmit(string schema, List<QRRequestType> _QRRequestTypes);
        int Update(string schema, QRRequestType _QRRequestType);
        void UpdateAllSubmit(string schema, List<QRRequestType> _QRRequestTypes);
        int Update(string schema, QRRequestType _QRRequestType, string condition);
        /// <summary>
        /// An int key selects this overload, while a string argument goes to the condition delete.
        /// </summary>
        int DeleteOnSubmit(string schema, int RequestTypeId );
        int DeleteOnSubmit(string schema, QRRequestType _QRRequestType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<QRRequestType> _QRRequestTypes);
    }
}
