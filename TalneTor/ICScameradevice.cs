/*
 * Specifies data access for CSCameraDevice objects under a schema string that opens every
 * signature. Reads return a DataTable, a list or a single object, and writes come in one-object
 * and list forms. A Guid Id keys GetObject and one DeleteOnSubmit overload; the other reads and
 * deletes filter by a condition string and positional values.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng CameraDevice
    /// </summary>
    public interface ICScameradevice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSCameraDevice> GetListObject(string schema);
        List<CSCameraDevice> GetListObject(string schema, string condition, params object[] parameters);
        List<CSCameraDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CSCameraDevice GetObject(string schema, System.Guid Id);
        CSCameraDevice GetObject(string schema, string condition, params object[] parameters);
        CSCameraDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit reports a bool, while Update and DeleteOnSubmit report an int.
        /// </summary>
        bool InsertOnSubmit(string schema, CSCameraDevice _CSCameraDevice);
        void InsertAllSubmit(string schema, List<CSCameraDevice> _CSCameraDevices);

        int Update(string schema, CSCameraDevice _CSCameraDevice);
        void UpdateAllSubmit(string schema, List<CSCameraDevice> _CSCameraDevices);

        int Update(string schema, CSCameraDevice _CSCameraDevice, string condition);

        /// <summary>
        /// Passing a Guid picks this overload, passing a CSCameraDevice picks the next one, and
        /// passing a string picks the condition overload.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, CSCameraDevice _CSCameraDevice);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSCameraDevice> _CSCameraDevices);

    }

    
}
