/*
 * Sets out the data-access members for CSChanel objects, each scoped by a leading schema string,
 * with a Guid Id as the key for single lookup and key deletion. Condition reads and deletes take
 * positional values after the condition string, and each write has a single-object and a list
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng Chanel
    /// </summary>
    public interface ICSchanel
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// With no values supplied, C# passes an empty parameters array. A lone object[] argument
        /// is taken as the whole array rather than as one value.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSChanel> GetListObject(string schema);
        List<CSChanel> GetListObject(string schema, string condition, params object[] parameters);
        List<CSChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CSChanel GetObject(string schema, System.Guid Id);
        CSChanel GetObject(string schema, string condition, params object[] parameters);
        CSChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CSChanel _CSChanel);
        void InsertAllSubmit(string schema, List<CSChanel> _CSChanels);

        int Update(string schema, CSChanel _CSChanel);
        void UpdateAllSubmit(string schema, List<CSChanel> _CSChanels);

        int Update(string schema, CSChanel _CSChanel, string condition);

        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, CSChanel _CSChanel);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSChanel> _CSChanels);

    }

    
}
