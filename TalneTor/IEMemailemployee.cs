/*
 * Declares the data-access contract for EMEmailEmployee records. Every member takes a schema
 * string first. Reads return a DataTable, a List or a single object, and writes are declared for
 * one object or for a whole list. Single records are addressed by one Guid Id.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IEMemailemployee
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<EMEmailEmployee> GetListObject(string schema);
        List<EMEmailEmployee> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// take comes before skip and both are ints, so swapping them at a call site still
        /// compiles. The columns string is passed separately from the condition.
        /// </summary>
        List<EMEmailEmployee> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        EMEmailEmployee GetObject(string schema, Guid Id);
        EMEmailEmployee GetObject(string schema,string condition, params Object[] parameters);
        EMEmailEmployee GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, EMEmailEmployee _EMEmailEmployee);
        void InsertAllSubmit(string schema, List<EMEmailEmployee> _EMEmailEmployees);

        int Update(string schema, EMEmailEmployee _EMEmailEmployee);
        void UpdateAllSubmit(string schema, List<EMEmailEmployee> _EMEmailEmployees);

        int Update(string schema, EMEmailEmployee _EMEmailEmployee, string condition);
    

        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, EMEmailEmployee _EMEmailEmployee);

        /// <summary>
        /// The key is a Guid, so DeleteOnSubmit(schema, "some condition") can only bind to this
        /// condition overload and never to the Guid one above.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<EMEmailEmployee> _EMEmailEmployees);
    
    }
}
