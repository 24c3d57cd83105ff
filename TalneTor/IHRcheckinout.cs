/*
 * Sets out the data operations on HRCheckInOut records that callers may depend on: reads as a
 * DataTable, a list or one object, then inserts, updates and deletes, one record at a time or by
 * list. Each member takes the schema string first. The filtered forms follow it with condition
 * text and a trailing params array of values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRcheckinout
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRCheckInOut> GetListObject(string schema);
        List<HRCheckInOut> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip sit before the params array because C# requires params to be last, so
        /// query values always come after them.
        /// </summary>
        List<HRCheckInOut> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRCheckInOut GetObject(string schema, Guid Id);
        HRCheckInOut GetObject(string schema, string condition, params object[] parameters);
        HRCheckInOut GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRCheckInOut _HRCheckInOut);
        void InsertAllSubmit(string schema, List<HRCheckInOut> _HRCheckInOuts);
        #endregion
        #region Update
        int Update(string schema, HRCheckInOut _HRCheckInOut);
        void UpdateAllSubmit(string schema, List<HRCheckInOut> _HRCheckInOuts);
        int Update(string schema, HRCheckInOut _HRCheckInOut, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, HRCheckInOut _HRCheckInOut);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRCheckInOut> _HRCheckInOuts);
        #endregion
    }
}
