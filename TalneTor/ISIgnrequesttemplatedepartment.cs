/*
 * Declares the data-access contract for SignRequestTemplateDepartment records. GetObject and the
 * keyed DeleteOnSubmit take a Guid, which is why System is imported. Every member names the schema
 * first, and reads return a DataTable or typed objects.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ISIgnrequesttemplatedepartment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<SignRequestTemplateDepartment> GetListObject(string schema);
        List<SignRequestTemplateDepartment> GetListObject(string schema, string condition, params object[] parameters);
        List<SignRequestTemplateDepartment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A Guid key cannot be confused with the condition string of the next overload. So a call
        /// with one string argument after the schema always reaches the condition form, with an
        /// empty parameter array.
        /// </summary>
        SignRequestTemplateDepartment GetObject(string schema, Guid Id);
        SignRequestTemplateDepartment GetObject(string schema, string condition, params object[] parameters);
        SignRequestTemplateDepartment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, SignRequestTemplateDepartment _SignRequestTemplateDepartment);
        void InsertAllSubmit(string schema, List<SignRequestTemplateDepartment> _SignRequestTemplateDepartments);
        int Update(string schema, SignRequestTemplateDepartment _SignRequestTemplateDepartment);
        void UpdateAllSubmit(string schema, List<SignRequestTemplateDepartment> _SignRequestTemplateDepartments);
        int Update(string schema, SignRequestTemplateDepartment _SignRequestTemplateDepartment, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, SignRequestTemplateDepartment _SignRequestTemplateDepartment);
        /// <summary>
        /// Deleting by condition returns an int, like the keyed and object forms, while
        /// DeleteAllSubmit below returns void.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<SignRequestTemplateDepartment> _SignRequestTemplateDepartments);
    }
}
