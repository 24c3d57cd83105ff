/*
 * Data-access contract for App records. Every method takes a schema name, and the filtered
 * overloads add a condition string followed by its parameters.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using ElleDor;

namespace TalneTor
{
     public interface IAPp
    {

        #region Get
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<App> GetListObject(string schema);
        List<App> GetListObject(string schema, string condition, params object[] parameters);

        List<App> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        App GetObject(string schema, int Id);
        App GetObject(string schema, string condition, params object[] parameters);
        App GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion

        #region Insert,Update,Delete
        /// <summary>
        /// InsertOnSubmit reports success as a bool, while the list-taking All variants return
        /// nothing.
        /// </summary>
        bool InsertOnSubmit(string schema, App _App);
        void InsertAllSubmit(string schema, List<App> _Apps);


        int Update(string schema, App _App);
        void UpdateAllSubmit(string schema, List<App> _Apps);

        int Update(string schema, App _App, string condition);


        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, App _App);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<App> _Apps);
        #endregion
    }
}
