/*
 * Describes storage for CRKeHoachTuanDetail, whose Guid key is named DetailId. Each member
 * receives the schema first. Reads return a DataTable or typed objects, including a paged list
 * form, and changes apply to one object, a key, a condition or a list.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CRKeHoachTuanDetail rows within a given schema.
    /// </summary>
    public interface ICRkehoachtuandetail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRKeHoachTuanDetail> GetListObject(string schema);
        List<CRKeHoachTuanDetail> GetListObject(string schema, string condition, params object[] parameters);
        List<CRKeHoachTuanDetail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Through this interface the key parameter is named DetailId, so named-argument calls must
        /// use that name here and in DeleteOnSubmit.
        /// </summary>
        CRKeHoachTuanDetail GetObject(string schema, Guid DetailId);
        CRKeHoachTuanDetail GetObject(string schema, string condition, params object[] parameters);
        CRKeHoachTuanDetail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRKeHoachTuanDetail _CRKeHoachTuanDetail);
        void InsertAllSubmit(string schema, List<CRKeHoachTuanDetail> _CRKeHoachTuanDetails);
        int Update(string schema, CRKeHoachTuanDetail _CRKeHoachTuanDetail);
        void UpdateAllSubmit(string schema, List<CRKeHoachTuanDetail> _CRKeHoachTuanDetails);
        int Update(string schema, CRKeHoachTuanDetail _CRKeHoachTuanDetail, string condition);
        int DeleteOnSubmit(string schema, Guid DetailId);
        int DeleteOnSubmit(string schema, CRKeHoachTuanDetail _CRKeHoachTuanDetail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Like the other list-based members, this returns void, so it reports no number of deleted
        /// rows to the caller.
        /// </summary>
        void DeleteAllSubmit(string schema, List<CRKeHoachTuanDetail> _CRKeHoachTuanDetails);
    }
}
