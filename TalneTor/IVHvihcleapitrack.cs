/*
 * Declares the operations a VHVihcleApiTrack store must provide, each taking a schema string
 * first. It offers DataTable and list reads, a list read with take and skip counts, single-object
 * reads by int Id or condition, and single or list inserts, updates and deletes.
 */
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvihcleapitrack
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVihcleApiTrack> GetListObject(string schema);
        List<VHVihcleApiTrack> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVihcleApiTrack> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(s, 5) binds to this int overload. A string second argument can only reach the
        /// condition overload, since there is no implicit conversion between string and int.
        /// </summary>
        VHVihcleApiTrack GetObject(string schema, int Id);
        VHVihcleApiTrack GetObject(string schema, string condition, params object[] parameters);
        VHVihcleApiTrack GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHVihcleApiTrack _VHVihcleApiTrack);
        void InsertAllSubmit(string schema, List<VHVihcleApiTrack> _VHVihcleApiTracks);
        int Update(string schema, VHVihcleApiTrack _VHVihcleApiTrack);
        void UpdateAllSubmit(string schema, List<VHVihcleApiTrack> _VHVihcleApiTracks);
        /// <summary>
        /// This differs from the two-argument Update only by the trailing condition string.
        /// </summary>
        int Update(string schema, VHVihcleApiTrack _VHVihcleApiTrack, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, VHVihcleApiTrack _VHVihcleApiTrack);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVihcleApiTrack> _VHVihcleApiTracks);


    }
}
