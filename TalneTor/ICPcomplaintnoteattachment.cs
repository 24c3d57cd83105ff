/*
 * Describes storage for CPComplaintNoteAttachment, whose Guid key is named AttachmentId rather
 * than Id. Reads come back as a DataTable or as typed lists and single objects. Changes can target
 * one entity, a key, a condition or a whole list, and each call names its own schema.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Data access for CPComplaintNoteAttachment rows within a given schema.
    /// </summary>
    public interface ICPcomplaintnoteattachment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CPComplaintNoteAttachment> GetListObject(string schema);
        List<CPComplaintNoteAttachment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take comes before skip, and both come before the parameters array, so positional callers
        /// must keep that exact order.
        /// </summary>
        List<CPComplaintNoteAttachment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CPComplaintNoteAttachment GetObject(string schema, Guid AttachmentId);
        CPComplaintNoteAttachment GetObject(string schema, string condition, params object[] parameters);
        CPComplaintNoteAttachment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CPComplaintNoteAttachment _CPComplaintNoteAttachment);
        /// <summary>
        /// The list-based insert, update and delete members return void, so the caller gets no
        /// count or success flag from them; the single-entity forms return a bool or an int.
        /// </summary>
        void InsertAllSubmit(string schema, List<CPComplaintNoteAttachment> _CPComplaintNoteAttachments);
        int Update(string schema, CPComplaintNoteAttachment _CPComplaintNoteAttachment);
        void UpdateAllSubmit(string schema, List<CPComplaintNoteAttachment> _CPComplaintNoteAttachments);
        int Update(string schema, CPComplaintNoteAttachment _CPComplaintNoteAttachment, string condition);
        int DeleteOnSubmit(string schema, Guid AttachmentId);
        int DeleteOnSubmit(string schema, CPComplaintNoteAttachment _CPComplaintNoteAttachment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CPComplaintNoteAttachment> _CPComplaintNoteAttachments);
    }
}
