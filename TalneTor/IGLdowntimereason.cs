/*
 * Declares data access for GLDowntimeReason records, keyed by a string ReasonCode. Every member is
 * scoped by a schema string. Records can be addressed by key, by object or by a condition with
 * params values.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLdowntimereason
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLDowntimeReason> GetListObject(string schema);
        List<GLDowntimeReason> GetListObject(string schema, string condition, params Object[] parameters);
        List<GLDowntimeReason> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLDowntimeReason GetObject(string schema, string ReasonCode);
        /// <summary>
        /// With a string key, GetObject(schema, "x") binds to the ReasonCode overload. This
        /// condition overload needs trailing values or an explicit object array.
        /// </summary>
        GLDowntimeReason GetObject(string schema,string condition, params Object[] parameters);
        GLDowntimeReason GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GLDowntimeReason _GLDowntimeReason);
        void InsertAllSubmit(string schema, List<GLDowntimeReason> _GLDowntimeReasons);

        int Update(string schema, GLDowntimeReason _GLDowntimeReason);
        void UpdateAllSubmit(string schema, List<GLDowntimeReason> _GLDowntimeReasons);

        int Update(string schema, GLDowntimeReason _GLDowntimeReason, string condition);
    

        /// <summary>
        /// Both this delete and the condition delete start with two strings. A call with exactly
        /// two arguments resolves to this key overload.
        /// </summary>
        int DeleteOnSubmit(string schema, string ReasonCode);
        int DeleteOnSubmit(string schema, GLDowntimeReason _GLDowntimeReason);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLDowntimeReason> _GLDowntimeReasons);
    
    }
}
