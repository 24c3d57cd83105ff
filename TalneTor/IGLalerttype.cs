/*
 * Declares the data-access contract for GLAlertType records, whose key is a string AlertCode.
 * Every member is scoped by a schema string. Members cover unfiltered and conditional reads,
 * column-limited reads, and single and batch writes.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLalerttype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLAlertType> GetListObject(string schema);
        List<GLAlertType> GetListObject(string schema, string condition, params Object[] parameters);
        List<GLAlertType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLAlertType GetObject(string schema, string AlertCode);
        /// <summary>
        /// Because AlertCode is a string, GetObject(schema, "x") binds to the AlertCode overload.
        /// This one is chosen only with trailing values or an explicit object array.
        /// </summary>
        GLAlertType GetObject(string schema,string condition, params Object[] parameters);
        GLAlertType GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GLAlertType _GLAlertType);
        void InsertAllSubmit(string schema, List<GLAlertType> _GLAlertTypes);

        int Update(string schema, GLAlertType _GLAlertType);
        void UpdateAllSubmit(string schema, List<GLAlertType> _GLAlertTypes);

        int Update(string schema, GLAlertType _GLAlertType, string condition);
    

        /// <summary>
        /// This key delete and the condition delete below both start with two strings. A
        /// two-argument call lands here.
        /// </summary>
        int DeleteOnSubmit(string schema, string AlertCode);
        int DeleteOnSubmit(string schema, GLAlertType _GLAlertType);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLAlertType> _GLAlertTypes);
    
    }
}
