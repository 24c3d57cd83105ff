/*
 * Declares the IGLorderfileupload operations over GLOrderFileUpload records. Every method takes a
 * schema string first, and the key-based GetObject and DeleteOnSubmit overloads take a System.Guid
 * Id.
 */
using ElleDor;
using MongoDB.Driver;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// GetDataTable returns DataTable rows, while GetListObject and GetObject return
    /// GLOrderFileUpload instances; both kinds of read come with and without a condition.
    /// </summary>
    public interface IGLorderfileupload
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderFileUpload> GetListObject(string schema);
        List<GLOrderFileUpload> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderFileUpload> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrderFileUpload GetObject(string schema, System.Guid Id);
        GLOrderFileUpload GetObject(string schema, string condition, params object[] parameters);
        GLOrderFileUpload GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderFileUpload _GLOrderFileUpload);
        void InsertAllSubmit(string schema, List<GLOrderFileUpload> _GLOrderFileUploads);
        int Update(string schema, GLOrderFileUpload _GLOrderFileUpload);
        void UpdateAllSubmit(string schema, List<GLOrderFileUpload> _GLOrderFileUploads);
        int Update(string schema, GLOrderFileUpload _GLOrderFileUpload, string condition);
        /// <summary>
        /// A Guid Id cannot match a string argument, so DeleteOnSubmit(schema, "text") with no
        /// parameters still binds to the condition form.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, GLOrderFileUpload _GLOrderFileUpload);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderFileUpload> _GLOrderFileUploads);
    }
}
