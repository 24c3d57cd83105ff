/*
 * Provides the contract for fetching and saving CSGroupView objects, with each call taking a
 * schema string first. A Guid Id keys single lookup and deletion. Other reads and deletes filter
 * by a condition string with values passed after it, and inserts, updates and deletes each have a
 * list form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng GroupView
    /// </summary>
    public interface ICSgroupview
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSGroupView> GetListObject(string schema);
        List<CSGroupView> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Take comes before skip in this signature, and columns and condition are separate strings
        /// ahead of them.
        /// </summary>
        List<CSGroupView> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CSGroupView GetObject(string schema, System.Guid Id);
        CSGroupView GetObject(string schema, string condition, params object[] parameters);
        CSGroupView GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CSGroupView _CSGroupView);
        void InsertAllSubmit(string schema, List<CSGroupView> _CSGroupViews);

        int Update(string schema, CSGroupView _CSGroupView);
        /// <summary>
        /// The list forms return void, so no per-object outcome comes back as it does from the
        /// single-object forms.
        /// </summary>
        void UpdateAllSubmit(string schema, List<CSGroupView> _CSGroupViews);

        int Update(string schema, CSGroupView _CSGroupView, string condition);

        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, CSGroupView _CSGroupView);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSGroupView> _CSGroupViews);

    }

    
}
