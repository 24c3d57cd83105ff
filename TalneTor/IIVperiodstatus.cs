/*
 * Declares the data-access contract for IVPeriodStatus records, with the schema named as the first
 * argument of every call. Reads return a DataTable, a typed list, a paged list or a single object.
 * Writes act on one record or on a whole list, and a single row is keyed by the Guid
 * PeriodStatusId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVperiodstatus
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVPeriodStatus> GetListObject(string schema);
        List<IVPeriodStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Besides the filter, callers give a column list and the take and skip integers. Any
        /// params values must come after those two numbers.
        /// </summary>
        List<IVPeriodStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVPeriodStatus GetObject(string schema,Guid PeriodStatusId);
        IVPeriodStatus GetObject(string schema, string condition, params object[] parameters);
        IVPeriodStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, IVPeriodStatus _IVPeriodStatus);
        void InsertAllSubmit(string schema, List<IVPeriodStatus> _IVPeriodStatuss);
        int Update(string schema, IVPeriodStatus _IVPeriodStatus);
        void UpdateAllSubmit(string schema, List<IVPeriodStatus> _IVPeriodStatuss);
        int Update(string schema, IVPeriodStatus _IVPeriodStatus, string condition);
        int DeleteOnSubmit(string schema, Guid PeriodStatusId);
        int DeleteOnSubmit(string schema, IVPeriodStatus _IVPeriodStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVPeriodStatus> _IVPeriodStatuss);
    }
}
