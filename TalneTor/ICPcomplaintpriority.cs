/*
 * Declares the data-access contract for CPComplaintPriority records keyed by an int PriorityID.
 * Reads return either an untyped DataTable or typed CPComplaintPriority objects, and writes accept
 * one record or a List of them. Every member takes a schema string first, so the target schema is
 * chosen on each call.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICPcomplaintpriority
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Values for the condition travel in the params array after it. A call with only schema
        /// and condition still binds here, with an empty array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CPComplaintPriority> GetListObject(string schema);
        List<CPComplaintPriority> GetListObject(string schema, string condition, params Object[] parameters);
        List<CPComplaintPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        CPComplaintPriority GetObject(string schema, int PriorityID);
        CPComplaintPriority GetObject(string schema, string condition, params Object[] parameters);
        CPComplaintPriority GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CPComplaintPriority _CPComplaintPriority);
        void InsertAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys);
        int Update(string schema, CPComplaintPriority _CPComplaintPriority);
        void UpdateAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys);
        /// <summary>
        /// This Update overload has no params array, so any values its condition needs must be
        /// written into the condition text itself.
        /// </summary>
        int Update(string schema, CPComplaintPriority _CPComplaintPriority, string condition);
        int DeleteOnSubmit(string schema, int PriorityID);
        int DeleteOnSubmit(string schema, CPComplaintPriority _CPComplaintPriority);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CPComplaintPriority> _CPComplaintPrioritys);
    }
}
