/*
 * Declares read methods for view_CPComplaintNoteAttachment in the same shape as the other view
 * contracts: DataTable and typed list reads, paging, and single lookups by condition, all for a
 * given schema.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcpcomplaintnoteattachment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CPComplaintNoteAttachment> GetListObject(string schema);
        List<view_CPComplaintNoteAttachment> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CPComplaintNoteAttachment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// A single row can only be looked up by condition, since no key overload is declared.
        /// </summary>
        view_CPComplaintNoteAttachment GetObject(string schema, string condition, params object[] parameters);
        view_CPComplaintNoteAttachment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
