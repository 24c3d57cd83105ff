/*
 * Lists the operations an HRContractType store must offer, each scoped by a leading schema string.
 * Reads return a DataTable, a list or a single object, and inserts, updates and deletes work on
 * one record or a list. The Guid ContractTypeId is the key for the direct lookup and delete
 * overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRcontracttype
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRContractType> GetListObject(string schema);
        List<HRContractType> GetListObject(string schema, string condition, params object[] parameters);
        List<HRContractType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        HRContractType GetObject(string schema, Guid ContractTypeId);
        HRContractType GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column string like GetListObjectLimit but no take or skip, and it returns one
        /// HRContractType instead of a list.
        /// </summary>
        HRContractType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRContractType _HRContractType);
        void InsertAllSubmit(string schema, List<HRContractType> _HRContractTypes);
        #endregion
        #region Update
        int Update(string schema, HRContractType _HRContractType);
        void UpdateAllSubmit(string schema, List<HRContractType> _HRContractTypes);
        /// <summary>
        /// Both Update overloads return an int while UpdateAllSubmit returns void, so only single
        /// updates hand a result back.
        /// </summary>
        int Update(string schema, HRContractType _HRContractType, string condition);
        #endregion
        #region Delete
        int DeleteOnSubmit(string schema, Guid ContractTypeId);
        int DeleteOnSubmit(string schema, HRContractType _HRContractType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRContractType> _HRContractTypes);
        #endregion
    }
}
