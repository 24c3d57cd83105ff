/*
 * Declares the data-access contract for GLDeviceDowntimeLog records, keyed by a Guid DowntimeId.
 * Every call names its schema first. Reads return a DataTable, a List or a single object, and
 * inserts, updates and deletes are offered for one record or a List.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLdevicedowntimelog
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLDeviceDowntimeLog> GetListObject(string schema);
        List<GLDeviceDowntimeLog> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// take and skip are both ints and come in that order, so passing them reversed still
        /// compiles.
        /// </summary>
        List<GLDeviceDowntimeLog> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLDeviceDowntimeLog GetObject(string schema, Guid DowntimeId);
        GLDeviceDowntimeLog GetObject(string schema,string condition, params Object[] parameters);
        GLDeviceDowntimeLog GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GLDeviceDowntimeLog _GLDeviceDowntimeLog);
        void InsertAllSubmit(string schema, List<GLDeviceDowntimeLog> _GLDeviceDowntimeLogs);

        int Update(string schema, GLDeviceDowntimeLog _GLDeviceDowntimeLog);
        void UpdateAllSubmit(string schema, List<GLDeviceDowntimeLog> _GLDeviceDowntimeLogs);

        /// <summary>
        /// No params values accompany the condition here, unlike the read and delete condition
        /// overloads.
        /// </summary>
        int Update(string schema, GLDeviceDowntimeLog _GLDeviceDowntimeLog, string condition);
    

        int DeleteOnSubmit(string schema, Guid DowntimeId);
        int DeleteOnSubmit(string schema, GLDeviceDowntimeLog _GLDeviceDowntimeLog);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLDeviceDowntimeLog> _GLDeviceDowntimeLogs);
    
    }
}
