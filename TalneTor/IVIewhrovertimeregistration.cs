/*
 * Declares the contract for reading view_HROvertimeRegistration rows. Each member starts from a
 * schema name and returns a DataTable, a typed list or one typed object.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrovertimeregistration
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HROvertimeRegistration> GetListObject(string schema);
        List<view_HROvertimeRegistration> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged typed list. take and skip are plain ints with no defaults here, so every caller
        /// must supply both.
        /// </summary>
        List<view_HROvertimeRegistration> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_HROvertimeRegistration GetObject(string schema, string condition, params object[] parameters);
        view_HROvertimeRegistration GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
