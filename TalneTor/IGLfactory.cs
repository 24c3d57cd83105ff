/*
 * Declares the data-access contract for GLFactory records, keyed by a Guid FactoryId. A schema
 * string is always the first argument. Reads return a DataTable, a List or a single object, and
 * writes act on one record or a List.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IGLfactory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<GLFactory> GetListObject(string schema);
        List<GLFactory> GetListObject(string schema, string condition, params Object[] parameters);
        /// <summary>
        /// The paging arguments are take followed by skip. Both are ints, so their order is not
        /// checked by the compiler.
        /// </summary>
        List<GLFactory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        GLFactory GetObject(string schema, Guid FactoryId);
        GLFactory GetObject(string schema,string condition, params Object[] parameters);
        GLFactory GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, GLFactory _GLFactory);
        void InsertAllSubmit(string schema, List<GLFactory> _GLFactorys);

        int Update(string schema, GLFactory _GLFactory);
        void UpdateAllSubmit(string schema, List<GLFactory> _GLFactorys);

        int Update(string schema, GLFactory _GLFactory, string condition);
    

        int DeleteOnSubmit(string schema, Guid FactoryId);
        int DeleteOnSubmit(string schema, GLFactory _GLFactory);

        /// <summary>
        /// A string second argument always binds here, because it cannot convert to the Guid
        /// FactoryId overload.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<GLFactory> _GLFactorys);
    
    }
}
