/*
 * Declares the data-access contract for ElleDor.AspNetUsers rows, with the schema passed on every
 * call. Reads yield a DataTable, typed lists, a page bounded by take and skip, or one object.
 * Writes cover insert, update and delete, both per row and per list.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IASpnetusers
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUsers> GetListObject(string schema);
        List<ElleDor.AspNetUsers> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.AspNetUsers> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Because the Id is a string, GetObject(schema, text) resolves here. The condition
        /// overload is reached only when at least one value, or an explicit array, follows the
        /// condition.
        /// </summary>
        ElleDor.AspNetUsers GetObject(string schema, string Id);
        ElleDor.AspNetUsers GetObject(string schema, string condition, params object[] parameters);
        ElleDor.AspNetUsers GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.AspNetUsers _AspNetUsers);
        void InsertAllSubmit(string schema, List<ElleDor.AspNetUsers> _AspNetUserss);
        int Update(string schema, ElleDor.AspNetUsers _AspNetUsers);
        void UpdateAllSubmit(string schema, List<ElleDor.AspNetUsers> _AspNetUserss);
        int Update(string schema, ElleDor.AspNetUsers _AspNetUsers, string condition);
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, ElleDor.AspNetUsers _AspNetUsers);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.AspNetUsers> _AspNetUserss);
    }
}
