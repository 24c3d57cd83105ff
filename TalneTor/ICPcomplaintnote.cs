/*
 * Lists everything an implementation must supply for CPComplaintNote: reads returned either as a
 * DataTable or as typed objects, writes for one entity or a whole list, and deletes by Guid key,
 * by entity or by condition. Every member takes the schema first, so a single implementation can
 * serve any schema the caller picks per call.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CPComplaintNote rows within a given schema.
    /// </summary>
    public interface ICPcomplaintnote
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// The array is declared params, so a caller with no values can stop after the condition
        /// and the implementation receives an empty array rather than no argument.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaintNote> GetListObject(string schema);
        List<ElleDor.CPComplaintNote> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaintNote> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.CPComplaintNote GetObject(string schema, Guid Id);
        ElleDor.CPComplaintNote GetObject(string schema, string condition, params object[] parameters);
        ElleDor.CPComplaintNote GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.CPComplaintNote _CPComplaintNote);
        void InsertAllSubmit(string schema, List<ElleDor.CPComplaintNote> _CPComplaintNotes);
        int Update(string schema, ElleDor.CPComplaintNote _CPComplaintNote);
        void UpdateAllSubmit(string schema, List<ElleDor.CPComplaintNote> _CPComplaintNotes);
        /// <summary>
        /// Unlike every other member that takes a condition, this overload has no parameters array,
        /// so any values have to travel inside the condition text itself.
        /// </summary>
        int Update(string schema, ElleDor.CPComplaintNote _CPComplaintNote, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, ElleDor.CPComplaintNote _CPComplaintNote);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.CPComplaintNote> _CPComplaintNotes);
    }
}
