/*
 * Declares DataTable, list and single-object reads of view_TLPhoneService. Each read takes the
 * schema name first, and the filtered forms also take a condition string with its values in a
 * params array.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_TLPhoneService view, as MVIewtlphoneservice implements it.
    /// </summary>
    public interface IVIewtlphoneservice
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_TLPhoneService> GetListObject(string schema);
        List<view_TLPhoneService> GetListObject(string schema,string condition, params object[] parameters);
        /// <summary>
        /// The column list and the take and skip counts sit between the condition and the params
        /// values.
        /// </summary>
        List<view_TLPhoneService> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_TLPhoneService GetObject(string schema,string condition, params object[] parameters);
        view_TLPhoneService GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
