/*
 * Declares reading and writing of CSCameraMapChanel objects, with every member taking a schema
 * string first. Objects are identified by a pair of Guids, FK_MapId then FK_ChanelId, rather than
 * by a single key. Other reads and deletes use a condition string with positional values, and
 * writes come in single-object and list forms.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng CameraMapChanel
    /// </summary>
    public interface ICScameramapchanel
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSCameraMapChanel> GetListObject(string schema);
        List<CSCameraMapChanel> GetListObject(string schema, string condition, params object[] parameters);
        List<CSCameraMapChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Both Guids are needed and their order matters. Because both are Guid, a swapped pair
        /// still compiles, so the compiler cannot catch a reversed key.
        /// </summary>
        CSCameraMapChanel GetObject(string schema, System.Guid FK_MapId, System.Guid FK_ChanelId);
        CSCameraMapChanel GetObject(string schema, string condition, params object[] parameters);
        CSCameraMapChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CSCameraMapChanel _CSCameraMapChanel);
        void InsertAllSubmit(string schema, List<CSCameraMapChanel> _CSCameraMapChanels);

        int Update(string schema, CSCameraMapChanel _CSCameraMapChanel);
        void UpdateAllSubmit(string schema, List<CSCameraMapChanel> _CSCameraMapChanels);

        int Update(string schema, CSCameraMapChanel _CSCameraMapChanel, string condition);

        /// <summary>
        /// Takes the same FK_MapId, FK_ChanelId order as the two-Guid GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid FK_MapId, System.Guid FK_ChanelId);
        int DeleteOnSubmit(string schema, CSCameraMapChanel _CSCameraMapChanel);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSCameraMapChanel> _CSCameraMapChanels);

    }

    
}
