/*
 * Declares the contract for a VHVihcle store under a schema string, with reads as a DataTable, a
 * list or a single object and writes for one record or a list. Single records and deletes are
 * keyed by a string BienSo.
 */
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvihcle
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVihcle> GetListObject(string schema);
        List<VHVihcle> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVihcle> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        VHVihcle GetObject(string schema, string BienSo);
        VHVihcle GetObject(string schema, string condition, params object[] parameters);
        VHVihcle GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
         bool InsertOnSubmit(string schema, VHVihcle _VHVihcle);
        void InsertAllSubmit(string schema, List<VHVihcle> _VHVihcles);
         int Update(string schema, VHVihcle _VHVihcle);
        void UpdateAllSubmit(string schema, List<VHVihcle> _VHVihcles);
        int Update(string schema, VHVihcle _VHVihcle, string condition);
         /// <summary>
         /// DeleteOnSubmit(s, "X") binds to this key form rather than the condition form, since C#
         /// prefers a match without params; add a value to reach the condition overload.
         /// </summary>
         int DeleteOnSubmit(string schema, string BienSo);
        int DeleteOnSubmit(string schema, VHVihcle _VHVihcle);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVihcle> _VHVihcles);


    }
}
