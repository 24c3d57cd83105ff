/*
 * Defines the persistence contract for HRContract: three retrieval shapes (DataTable, list, single
 * object) and insert, update and delete in single and list forms. Records are keyed by a Guid
 * named ContractID, and every member needs a schema string as its first argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRcontract
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRContract> GetListObject(string schema);
        List<HRContract> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns is passed as a single string. take and skip come before the params values
        /// because a params array must be the last parameter.
        /// </summary>
        List<HRContract> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRContract GetObject(string schema, Guid ContractID);
        HRContract GetObject(string schema, string condition, params object[] parameters);
        HRContract GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRContract _HRContract);
        void InsertAllSubmit(string schema, List<HRContract> _HRContracts);
        #endregion
        #region Update
        int Update(string schema, HRContract _HRContract);
        void UpdateAllSubmit(string schema, List<HRContract> _HRContracts);
        int Update(string schema, HRContract _HRContract, string condition);
        #endregion
        #region Delete
        /// <summary>
        /// A Guid key and a string condition never compete in overload resolution, so
        /// DeleteOnSubmit(schema, id) and DeleteOnSubmit(schema, "text") each bind to one overload
        /// without ambiguity.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid ContractID);
        int DeleteOnSubmit(string schema, HRContract _HRContract);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRContract> _HRContracts);
        #endregion
    }
}
