/*
 * Covers reading and writing HRCongViec records through a schema string passed to every member.
 * Reads come back as a DataTable, a list or a single object, and writes are done singly or by
 * list. Unlike most of these interfaces, GetObject and DeleteOnSubmit take an int key named
 * CongViecId.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IHRcongviec
    {
        #region Retrieve
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRCongViec> GetListObject(string schema);
        List<HRCongViec> GetListObject(string schema, string condition, params object[] parameters);
        List<HRCongViec> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int key cannot bind to the string condition overload below, so GetObject(schema, 5)
        /// always reaches this member.
        /// </summary>
        HRCongViec GetObject(string schema, int CongViecId);
        HRCongViec GetObject(string schema, string condition, params object[] parameters);
        HRCongViec GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        #endregion
        #region Insert
        bool InsertOnSubmit(string schema, HRCongViec _HRCongViec);
        void InsertAllSubmit(string schema, List<HRCongViec> _HRCongViecs);
        #endregion
        #region Update
        int Update(string schema, HRCongViec _HRCongViec);
        void UpdateAllSubmit(string schema, List<HRCongViec> _HRCongViecs);
        int Update(string schema, HRCongViec _HRCongViec, string condition);
        #endregion
        #region Delete
        /// <summary>
        /// Takes the same int key type as GetObject, so a key used for one can be passed straight
        /// to the other.
        /// </summary>
        int DeleteOnSubmit(string schema, int CongViecId);
        int DeleteOnSubmit(string schema, HRCongViec _HRCongViec);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRCongViec> _HRCongViecs);
        #endregion
    }
}
