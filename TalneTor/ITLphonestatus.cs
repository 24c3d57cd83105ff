/*
 * Declares the data-access contract for TLPhoneStatus records identified by an int Id. It offers
 * DataTable and list queries, single-object lookups, and single or bulk insert, update and delete,
 * each scoped by the schema string passed first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface ITLphonestatus
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<TLPhoneStatus> GetListObject(string schema);
        List<TLPhoneStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<TLPhoneStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Finds one record by int Id; the next overload takes a condition string and its values as
        /// a params array that may be empty.
        /// </summary>
        TLPhoneStatus GetObject(string schema, int Id);
        TLPhoneStatus GetObject(string schema, string condition, params object[] parameters);
        TLPhoneStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, TLPhoneStatus _TLPhoneStatus);
        void InsertAllSubmit(string schema, List<TLPhoneStatus> _TLPhoneStatuss);

        int Update(string schema, TLPhoneStatus _TLPhoneStatus);
        void UpdateAllSubmit(string schema, List<TLPhoneStatus> _TLPhoneStatuss);
        /// <summary>
        /// This Update overload pairs the entity with a condition string but takes no parameter
        /// values.
        /// </summary>
        int Update(string schema, TLPhoneStatus _TLPhoneStatus, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, TLPhoneStatus _TLPhoneStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<TLPhoneStatus> _TLPhoneStatuss);
    }
}
