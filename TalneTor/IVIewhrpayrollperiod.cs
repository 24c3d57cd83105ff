/*
 * Declares the read contract for view_HRPayrollPeriod rows. Every member takes schema first, and
 * none takes an object to save.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpayrollperiod
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_HRPayrollPeriod> GetListObject(string schema);
        List<view_HRPayrollPeriod> GetListObject(string schema, string condition, params object[] parameters);
        List<view_HRPayrollPeriod> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Returns one typed period row for the condition. The params array holds the condition's
        /// values in order.
        /// </summary>
        view_HRPayrollPeriod GetObject(string schema, string condition, params object[] parameters);
        view_HRPayrollPeriod GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
