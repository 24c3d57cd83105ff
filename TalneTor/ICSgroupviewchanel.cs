/*
 * Specifies data access for CSGroupViewChanel objects, with each member scoped by a schema string
 * given first. The key is two Guids, FK_GroupView then FK_Chanel. Reads can also return a
 * DataTable or lists by condition string with positional values, and writes come in single and
 * List forms.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng GroupViewChanel
    /// </summary>
    public interface ICSgroupviewchanel
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSGroupViewChanel> GetListObject(string schema);
        List<CSGroupViewChanel> GetListObject(string schema, string condition, params object[] parameters);
        List<CSGroupViewChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Both arguments are Guid, so a swapped pair still compiles, and the caller has to keep
        /// the FK_GroupView, FK_Chanel order.
        /// </summary>
        CSGroupViewChanel GetObject(string schema, System.Guid FK_GroupView, System.Guid FK_Chanel);
        CSGroupViewChanel GetObject(string schema, string condition, params object[] parameters);
        CSGroupViewChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CSGroupViewChanel _CSGroupViewChanel);
        void InsertAllSubmit(string schema, List<CSGroupViewChanel> _CSGroupViewChanels);

        int Update(string schema, CSGroupViewChanel _CSGroupViewChanel);
        /// <summary>
        /// UpdateAllSubmit returns void, unlike the int returned by the single-object Update.
        /// </summary>
        void UpdateAllSubmit(string schema, List<CSGroupViewChanel> _CSGroupViewChanels);

        int Update(string schema, CSGroupViewChanel _CSGroupViewChanel, string condition);

        /// <summary>
        /// DeleteOnSubmit keeps the same two-Guid order as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid FK_GroupView, System.Guid FK_Chanel);
        int DeleteOnSubmit(string schema, CSGroupViewChanel _CSGroupViewChanel);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSGroupViewChanel> _CSGroupViewChanels);

    }

    
}
