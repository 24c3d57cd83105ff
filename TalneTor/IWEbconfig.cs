/*
 * Declares full data access for WebConfig records in a caller-named schema. Besides the same read
 * methods the view contracts declare, it adds a lookup by string Id, single and batch inserts,
 * updates by object or by condition, and deletes by Id, object, condition or list.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Contract for WebConfig records, as MWEbconfig implements it.
    /// </summary>
    public interface IWEbconfig
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<WebConfig> GetListObject(string schema);
        List<WebConfig> GetListObject(string schema, string condition, params object[] parameters);
        List<WebConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        WebConfig GetObject(string schema, string Id);
        WebConfig GetObject(string schema, string condition, params object[] parameters);
        WebConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Single insert returns bool, while the updates and deletes return an int.
        /// </summary>
        bool InsertOnSubmit(string schema, WebConfig _WebConfig);
        void InsertAllSubmit(string schema, List<WebConfig> _WebConfigs);
        int Update(string schema, WebConfig _WebConfig);
        void UpdateAllSubmit(string schema, List<WebConfig> _WebConfigs);
        /// <summary>
        /// Takes a raw condition but no params array, unlike the condition-based reads and the
        /// condition-based delete.
        /// </summary>
        int Update(string schema, WebConfig _WebConfig, string condition);
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, WebConfig _WebConfig);
        /// <summary>
        /// Deletes by condition, with that condition's values passed in the params array.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<WebConfig> _WebConfigs);
    }
}
