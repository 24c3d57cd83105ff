/*
 * Declares the seven-member lookup set for view_HRBranch, which returns DataTable, List or single
 * view_HRBranch results, always with the schema first.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrbranch
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRBranch> GetListObject(string schema);
        List<view_HRBranch> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRBranch> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Takes schema, condition and any number of values, including none, and returns one
        /// view_HRBranch.
        /// </summary>
        view_HRBranch GetObject(string schema, string condition, params object[] parameters);
        view_HRBranch GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
