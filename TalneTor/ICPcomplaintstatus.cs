/*
 * Defines how CPComplaintStatus rows, identified by an int StatusID, are read and written. Queries
 * either return a DataTable or map into CPComplaintStatus objects and lists. Inserts, updates and
 * deletes work on single objects or on whole lists, and the schema string leads every signature.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICPcomplaintstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CPComplaintStatus> GetListObject(string schema);
        List<CPComplaintStatus> GetListObject(string schema, string condition, params Object[] parameters);
        List<CPComplaintStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        CPComplaintStatus GetObject(string schema, int StatusID);
        CPComplaintStatus GetObject(string schema, string condition, params Object[] parameters);
        CPComplaintStatus GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CPComplaintStatus _CPComplaintStatus);
        void InsertAllSubmit(string schema, List<CPComplaintStatus> _CPComplaintStatuss);
        int Update(string schema, CPComplaintStatus _CPComplaintStatus);
        void UpdateAllSubmit(string schema, List<CPComplaintStatus> _CPComplaintStatuss);
        /// <summary>
        /// Unlike the read and delete overloads, this conditional Update takes no params array, so
        /// the condition string must carry its own values.
        /// </summary>
        int Update(string schema, CPComplaintStatus _CPComplaintStatus, string condition);
        int DeleteOnSubmit(string schema, int StatusID);
        int DeleteOnSubmit(string schema, CPComplaintStatus _CPComplaintStatus);
        /// <summary>
        /// Deleting by condition is the only delete here that can match rows other than one key or
        /// one object. A call with no values after the condition passes an empty params array.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CPComplaintStatus> _CPComplaintStatuss);
    }
}
