/*
 * Lists the operations that read and write CSMapDevice objects, each under a leading schema
 * string. A Guid Id is the single key. Condition reads and deletes take values positionally after
 * the condition string, and each write has a one-object form and a List form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng MapDevice
    /// </summary>
    public interface ICSmapdevice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSMapDevice> GetListObject(string schema);
        List<CSMapDevice> GetListObject(string schema, string condition, params object[] parameters);
        List<CSMapDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CSMapDevice GetObject(string schema, System.Guid Id);
        CSMapDevice GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit takes a column string and a condition but no take or skip.
        /// </summary>
        CSMapDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit returns a bool, while Update and DeleteOnSubmit return an int and the
        /// list forms return nothing.
        /// </summary>
        bool InsertOnSubmit(string schema, CSMapDevice _CSMapDevice);
        void InsertAllSubmit(string schema, List<CSMapDevice> _CSMapDevices);

        int Update(string schema, CSMapDevice _CSMapDevice);
        void UpdateAllSubmit(string schema, List<CSMapDevice> _CSMapDevices);

        int Update(string schema, CSMapDevice _CSMapDevice, string condition);

        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, CSMapDevice _CSMapDevice);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSMapDevice> _CSMapDevices);

    }

    
}
