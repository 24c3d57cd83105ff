/*
 * Declares reads of view_CRCompanyMaster rows under a schema string, as a DataTable, a typed list
 * or one object, with no members for insert, update or delete.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewcrcompanymaster
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCompanyMaster> GetListObject(string schema);
        List<view_CRCompanyMaster> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRCompanyMaster> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCompanyMaster GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes columns and a condition but no take or skip counts, unlike the list form.
        /// </summary>
        view_CRCompanyMaster GetObjectLimit(string schema, string columns, string condition, params object[] parameters);


    }
}
