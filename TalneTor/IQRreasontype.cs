/*
 * Declares data-access members for QRReasonType records keyed by an int ReasonTypeId, each taking
 * a schema string first. Reads return a DataTable, a list or one record. Single writes report an
 * int or bool, and batch writes return nothing.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IQRreasontype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<QRReasonType> GetListObject(string schema);
        List<QRReasonType> GetListObject(string schema, string condition, params object[] parameters);
        List<QRReasonType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int selects this key lookup, while a string selects the condition overload, even when
        /// no parameters follow.
        /// </summary>
        QRReasonType GetObject(string schema, int ReasonTypeId );
        QRReasonType GetObject(string schema, string condition, params object[] parameters);
        QRReasonType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, QRReasonType _QRReasonType);
        void InsertAllSubmit(string schema, List<QRReasonType> _QRReasonTypes);
        int Update(string schema, QRReasonType _QRReasonType);
        void UpdateAllSubmit(string schema, List<QRReasonType> _QRReasonTypes);
        /// <summary>
        /// This Update takes a condition but no parameter array.
        /// </summary>
        int Update(string schema, QRReasonType _QRReasonType, string condition);
        int DeleteOnSubmit(string schema, int ReasonTypeId );
        int DeleteOnSubmit(string schema, QRReasonType _QRReasonType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<QRReasonType> _QRReasonTypes);
    }
}
