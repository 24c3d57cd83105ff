/*
 * Declares the data-access contract for HRSubDepartment records, keyed by a Guid SubDepartmentID.
 * A schema string leads every member. Reads return a DataTable, a list or one object, and insert,
 * update and delete each have a single-record form and a list batch form.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRsubdepartment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<HRSubDepartment> GetListObject(string schema);
        List<HRSubDepartment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Adds a column list and take and skip ints to the condition query, with the params values
        /// after skip.
        /// </summary>
        List<HRSubDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        HRSubDepartment GetObject(string schema, Guid SubDepartmentID);
        HRSubDepartment GetObject(string schema, string condition, params object[] parameters);
        HRSubDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, HRSubDepartment _HRSubDepartment);
        void InsertAllSubmit(string schema, List<HRSubDepartment> _HRSubDepartments);

        int Update(string schema, HRSubDepartment _HRSubDepartment);
        void UpdateAllSubmit(string schema, List<HRSubDepartment> _HRSubDepartments);

        /// <summary>
        /// This Update overload adds a condition string after the entity.
        /// </summary>
        int Update(string schema, HRSubDepartment _HRSubDepartment, string condition);

        int DeleteOnSubmit(string schema, Guid SubDepartmentID);
        int DeleteOnSubmit(string schema, HRSubDepartment _HRSubDepartment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRSubDepartment> _HRSubDepartments);

    }

}
