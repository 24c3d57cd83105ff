/*
 * Declares seven lookups on ElleDor.view_DSPriority, each led by the schema. Two yield a
 * DataTable, three yield a List, and two yield one row.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_DSPriority view, as MVIewdspriority implements it.
    /// </summary>
    public interface IVIewdspriority
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// When no values follow the condition, C# supplies an empty parameters array. Only an
        /// explicit lone null gives a null array.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_DSPriority> GetListObject(string schema);
        List<ElleDor.view_DSPriority> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.view_DSPriority> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_DSPriority GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_DSPriority GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
