/*
 * Contract for CREmailChatAiProcessData storage, whose key is an Int64 rather than a Guid. It
 * follows the same pattern as the other data-access interfaces here: the schema is given per call,
 * reads come as a DataTable or typed objects, and writes cover single, conditional and list forms.
 * It adds InsertReturnAutonumber, the only insert among these interfaces that returns an int
 * instead of a bool.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CREmailChatAiProcessData rows within a given schema.
    /// </summary>
    public interface ICRemailchataiprocessdata
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CREmailChatAiProcessData> GetListObject(string schema);
        List<CREmailChatAiProcessData> GetListObject(string schema, string condition, params object[] parameters);
        List<CREmailChatAiProcessData> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Because the key is Int64, an int argument converts implicitly and still resolves to this
        /// overload; the condition overload needs a string.
        /// </summary>
        CREmailChatAiProcessData GetObject(string schema, Int64 Id);
        CREmailChatAiProcessData GetObject(string schema, string condition, params object[] parameters);
        CREmailChatAiProcessData GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData);
        void InsertAllSubmit(string schema, List<CREmailChatAiProcessData> _CREmailChatAiProcessDatas);
        int InsertReturnAutonumber(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData);
        int Update(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData);
        void UpdateAllSubmit(string schema, List<CREmailChatAiProcessData> _CREmailChatAiProcessDatas);
        int Update(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData, string condition);
        /// <summary>
        /// Deleting by key uses the same Int64 type as GetObject, so a key read from one can be
        /// passed to the other without conversion.
        /// </summary>
        int DeleteOnSubmit(string schema, Int64 Id);
        int DeleteOnSubmit(string schema, CREmailChatAiProcessData _CREmailChatAiProcessData);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CREmailChatAiProcessData> _CREmailChatAiProcessDatas);
    }
}
