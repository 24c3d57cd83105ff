/*
 * Declares the contract for reading CRSaleTeamGroup records, as a DataTable, a list or one object,
 * and for inserting, updating and deleting them, singly or as lists. Every member takes a schema
 * string first, so one implementation can serve several schemas chosen per call.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Data;
using Dapper;
namespace TalneTor
{
    public interface ICRsaleteamgroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSaleTeamGroup> GetListObject(string schema);
        List<CRSaleTeamGroup> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Both take and skip are plain ints, passed in that order before the params values, and
        /// columns is a separate string alongside condition.
        /// </summary>
        List<CRSaleTeamGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The key here is an Int32 named GroupId, and the delete overload by key uses the same
        /// type.
        /// </summary>
        CRSaleTeamGroup GetObject(string schema, Int32 GroupId);
        CRSaleTeamGroup GetObject(string schema, string condition, params object[] parameters);
        CRSaleTeamGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        bool InsertOnSubmit(string schema, CRSaleTeamGroup _CRSaleTeamGroup);
		void InsertAllSubmit(string schema, List<CRSaleTeamGroup> _CRSaleTeamGroups);
        int Update(string schema, CRSaleTeamGroup _CRSaleTeamGroup);
        void UpdateAllSubmit(string schema, List<CRSaleTeamGroup> _CRSaleTeamGroups);
        int Update(string schema, CRSaleTeamGroup _CRSaleTeamGroup, string condition);
        int DeleteOnSubmit(string schema, Int32 GroupId);
        int DeleteOnSubmit(string schema, CRSaleTeamGroup _CRSaleTeamGroup);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSaleTeamGroup> _CRSaleTeamGroups);
	}
}
