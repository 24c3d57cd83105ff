/*
 * Declares reads and writes for ElleDor.CPComplaintAttachment rows, with each call scoped by a
 * schema argument. Reads come as a DataTable, typed lists, a page, or one object found by key or
 * by condition. Writes cover single rows and lists.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Contract for complaint attachment records. Each row is keyed by its own Guid AttachmentId.
    /// </summary>
    public interface ICPcomplaintattachment
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaintAttachment> GetListObject(string schema);
        List<ElleDor.CPComplaintAttachment> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip come after columns and condition but before the params values, so values
        /// for the condition always follow the paging numbers.
        /// </summary>
        List<ElleDor.CPComplaintAttachment> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.CPComplaintAttachment GetObject(string schema, System.Guid AttachmentId);
        ElleDor.CPComplaintAttachment GetObject(string schema, string condition, params object[] parameters);
        ElleDor.CPComplaintAttachment GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.CPComplaintAttachment _CPComplaintAttachment);
        void InsertAllSubmit(string schema, List<ElleDor.CPComplaintAttachment> _CPComplaintAttachments);
        int Update(string schema, ElleDor.CPComplaintAttachment _CPComplaintAttachment);
        void UpdateAllSubmit(string schema, List<ElleDor.CPComplaintAttachment> _CPComplaintAttachments);
        int Update(string schema, ElleDor.CPComplaintAttachment _CPComplaintAttachment, string condition);
        /// <summary>
        /// DeleteOnSubmit has three single-row forms: by Guid key, by a whole object, or by
        /// condition with values. Only the list form, DeleteAllSubmit, returns void.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid AttachmentId);
        int DeleteOnSubmit(string schema, ElleDor.CPComplaintAttachment _CPComplaintAttachment);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.CPComplaintAttachment> _CPComplaintAttachments);
    }
}
