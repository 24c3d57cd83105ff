/*
 * Declares the data-access contract for ElleDor.CPComplaintMethod rows, scoped by a schema
 * argument on each call. Rows are keyed by an int MethodID, which GetObject and DeleteOnSubmit
 * use. Reads return a DataTable or typed objects, and writes come in single-row and list forms.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface ICPcomplaintmethod
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaintMethod> GetListObject(string schema);
        List<ElleDor.CPComplaintMethod> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Argument order is columns, condition, take, skip, then the condition's values, so the
        /// paging numbers always come before those values.
        /// </summary>
        List<ElleDor.CPComplaintMethod> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.CPComplaintMethod GetObject(string schema, int MethodID);
        ElleDor.CPComplaintMethod GetObject(string schema, string condition, params object[] parameters);
        ElleDor.CPComplaintMethod GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.CPComplaintMethod _CPComplaintMethod);
        void InsertAllSubmit(string schema, List<ElleDor.CPComplaintMethod> _CPComplaintMethods);
        int Update(string schema, ElleDor.CPComplaintMethod _CPComplaintMethod);
        void UpdateAllSubmit(string schema, List<ElleDor.CPComplaintMethod> _CPComplaintMethods);
        /// <summary>
        /// The condition here has no accompanying values list, unlike the condition overloads for
        /// reads and deletes.
        /// </summary>
        int Update(string schema, ElleDor.CPComplaintMethod _CPComplaintMethod, string condition);
        int DeleteOnSubmit(string schema, int MethodID);
        int DeleteOnSubmit(string schema, ElleDor.CPComplaintMethod _CPComplaintMethod);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.CPComplaintMethod> _CPComplaintMethods);
    }
}
