/*
 * Declares the calls a store for GLOrderRevisionAcknowledge rows must offer, with the schema name
 * first in every signature. Records are keyed by a long, and reads return a DataTable, a list or
 * one object.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLorderrevisionacknowledge
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderRevisionAcknowledge> GetListObject(string schema);
        List<GLOrderRevisionAcknowledge> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderRevisionAcknowledge> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int argument converts implicitly to long, so a plain integer literal selects this key
        /// overload.
        /// </summary>
        GLOrderRevisionAcknowledge GetObject(string schema, long Id);
        GLOrderRevisionAcknowledge GetObject(string schema, string condition, params object[] parameters);
        GLOrderRevisionAcknowledge GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit reports a bool for one object, while InsertAllSubmit gives no result for
        /// a list.
        /// </summary>
        bool InsertOnSubmit(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge);
        void InsertAllSubmit(string schema, List<GLOrderRevisionAcknowledge> _GLOrderRevisionAcknowledges);
        int Update(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge);
        void UpdateAllSubmit(string schema, List<GLOrderRevisionAcknowledge> _GLOrderRevisionAcknowledges);
        int Update(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge, string condition);
        int DeleteOnSubmit(string schema, long Id);
        int DeleteOnSubmit(string schema, GLOrderRevisionAcknowledge _GLOrderRevisionAcknowledge);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderRevisionAcknowledge> _GLOrderRevisionAcknowledges);

    }

}
