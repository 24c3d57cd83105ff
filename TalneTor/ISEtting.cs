/*
 * Declares the data-access contract for Setting records, keyed by a string Id. Each member takes
 * the schema string first. Reads return a DataTable, a list or one object, and writes work on one
 * object or a list.
 */
using System.Collections.Generic;

using ElleDor;

using System.Data;
namespace TalneTor
{
    public interface ISEtting
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params object[] parameters);
        List<Setting> GetListObject(string schema);
        List<Setting> GetListObject(string schema, string condition, params object[] parameters);
        List<Setting> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        Setting GetObject(string schema, string Id);
        Setting GetObject(string schema, string condition, params object[] parameters);
        Setting GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, Setting _Setting);
        void InsertAllSubmit(string schema, List<Setting> _Settings);
        int Update(string schema, Setting _Setting);
        void UpdateAllSubmit(string schema, List<Setting> _Settings);
        int Update(string schema, Setting _Setting, string condition);
        /// <summary>
        /// DeleteOnSubmit(schema, someString) binds to this key overload and not to the condition
        /// one below, because C# prefers the unexpanded form. A condition with no values needs an
        /// explicit empty array.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, Setting _Setting);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema,List<Setting> _Settings);
    }
}
