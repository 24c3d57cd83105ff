/*
 * Defines how CSCameraMap objects are read and written, always with a schema string first. Reads
 * come back as a DataTable, a List or one object. Single writes return a bool for insert and an
 * int for update and delete, and list writes return nothing. The Guid MapId is the lookup and
 * delete key.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng CameraMap
    /// </summary>
    public interface ICScameramap
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSCameraMap> GetListObject(string schema);
        List<CSCameraMap> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Parameter values go last, after columns, condition, take and skip, because a params
        /// array must be the final parameter.
        /// </summary>
        List<CSCameraMap> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CSCameraMap GetObject(string schema, System.Guid MapId);
        CSCameraMap GetObject(string schema, string condition, params object[] parameters);
        CSCameraMap GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CSCameraMap _CSCameraMap);
        void InsertAllSubmit(string schema, List<CSCameraMap> _CSCameraMaps);

        int Update(string schema, CSCameraMap _CSCameraMap);
        void UpdateAllSubmit(string schema, List<CSCameraMap> _CSCameraMaps);

        int Update(string schema, CSCameraMap _CSCameraMap, string condition);

        int DeleteOnSubmit(string schema, System.Guid MapId);
        int DeleteOnSubmit(string schema, CSCameraMap _CSCameraMap);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSCameraMap> _CSCameraMaps);

    }

    
}
