/*
 * Declares the data-access contract for ElleDor.AccountObject rows. Every operation takes the
 * schema as its first argument, so the contract holds no schema state and each call names its own.
 * Reads come back as an untyped DataTable, as typed AccountObject lists, or as single objects, and
 * writes come in single-row and list forms.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IACcountobject
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AccountObject> GetListObject(string schema);
        List<ElleDor.AccountObject> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AccountObject> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Because the key is a string, GetObject(schema, text) with no further arguments binds to
        /// this overload, not to the condition overload below. To reach the condition overload with
        /// no values, pass an explicit object array.
        /// </summary>
        ElleDor.AccountObject GetObject(string schema, string Id);
        ElleDor.AccountObject GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AccountObject GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AccountObject _AccountObject);
        void InsertAllSubmit(string schema, List<ElleDor.AccountObject> _AccountObjects);
        int Update(string schema, ElleDor.AccountObject _AccountObject);
        void UpdateAllSubmit(string schema, List<ElleDor.AccountObject> _AccountObjects);
        int Update(string schema, ElleDor.AccountObject _AccountObject, string condition);
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, ElleDor.AccountObject _AccountObject);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AccountObject> _AccountObjects);
    }
}
