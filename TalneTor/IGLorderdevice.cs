/*
 * Declares the IGLorderdevice operations over GLOrderDevice records, each taking a schema string
 * first, with single records keyed by a long Id.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IGLorderdevice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderDevice> GetListObject(string schema);
        List<GLOrderDevice> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderDevice> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int argument converts implicitly to long, so GetObject(s, 5) binds here, while
        /// GetObject(s, "text", 5) binds to the condition overload instead.
        /// </summary>
        GLOrderDevice GetObject(string schema, long Id);
        GLOrderDevice GetObject(string schema, string condition, params object[] parameters);
        GLOrderDevice GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderDevice _GLOrderDevice);
        void InsertAllSubmit(string schema, List<GLOrderDevice> _GLOrderDevices);
        int Update(string schema, GLOrderDevice _GLOrderDevice);
        void UpdateAllSubmit(string schema, List<GLOrderDevice> _GLOrderDevices);
        int Update(string schema, GLOrderDevice _GLOrderDevice, string condition);
        int DeleteOnSubmit(string schema, long Id);
        int DeleteOnSubmit(string schema, GLOrderDevice _GLOrderDevice);
        /// <summary>
        /// When parameters are omitted, C# passes an empty object array; an explicit null passes a
        /// null array instead.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderDevice> _GLOrderDevices);
    }
}
