/*
 * Declares the data-access contract for ElleDor.AttLog rows under a schema the caller gives.
 * Single rows are keyed by a System.Guid, so overload resolution cannot confuse key lookups with
 * condition lookups. Reads return a DataTable, typed lists, a page, or one object.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IATtlog
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AttLog> GetListObject(string schema);
        List<ElleDor.AttLog> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AttLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.AttLog GetObject(string schema, System.Guid id);
        ElleDor.AttLog GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AttLog GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AttLog _AttLog);
        void InsertAllSubmit(string schema, List<ElleDor.AttLog> _AttLogs);
        /// <summary>
        /// The two Update overloads differ only by a trailing condition string. That string has no
        /// parameter array to carry values.
        /// </summary>
        int Update(string schema, ElleDor.AttLog _AttLog);
        void UpdateAllSubmit(string schema, List<ElleDor.AttLog> _AttLogs);
        int Update(string schema, ElleDor.AttLog _AttLog, string condition);
        int DeleteOnSubmit(string schema, System.Guid id);
        int DeleteOnSubmit(string schema, ElleDor.AttLog _AttLog);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AttLog> _AttLogs);
    }
}
