/*
 * Declares the data-access contract for GLDevicePerformance records, keyed by a Guid
 * PerformanceId. All members take the schema first. The contract covers full and filtered reads,
 * column-limited and paged reads, and single or List-based insert, update and delete.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLdeviceperformance
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLDevicePerformance> GetListObject(string schema);
        List<GLDevicePerformance> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// columns is a separate string from condition, and the two paging ints follow in the order
        /// take, then skip.
        /// </summary>
        List<GLDevicePerformance> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLDevicePerformance GetObject(string schema, Guid PerformanceId);
        GLDevicePerformance GetObject(string schema,string condition, params Object[] parameters);
        GLDevicePerformance GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GLDevicePerformance _GLDevicePerformance);
        void InsertAllSubmit(string schema, List<GLDevicePerformance> _GLDevicePerformances);

        int Update(string schema, GLDevicePerformance _GLDevicePerformance);
        void UpdateAllSubmit(string schema, List<GLDevicePerformance> _GLDevicePerformances);

        /// <summary>
        /// The extra condition string on this Update overload has no params values alongside it.
        /// </summary>
        int Update(string schema, GLDevicePerformance _GLDevicePerformance, string condition);
    

        int DeleteOnSubmit(string schema, Guid PerformanceId);
        int DeleteOnSubmit(string schema, GLDevicePerformance _GLDevicePerformance);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLDevicePerformance> _GLDevicePerformances);
    
    }
}
