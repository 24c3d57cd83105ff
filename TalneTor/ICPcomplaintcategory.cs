/*
 * Declares the data-access contract for ElleDor.CPComplaintCategory rows, with the schema named on
 * every call. Rows are keyed by an int CategoryID, so key overloads never collide with the string
 * condition overloads. Results come as a DataTable or as typed objects.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface ICPcomplaintcategory
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaintCategory> GetListObject(string schema);
        List<ElleDor.CPComplaintCategory> GetListObject(string schema, string condition, params object[] parameters);
        List<ElleDor.CPComplaintCategory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.CPComplaintCategory GetObject(string schema, int CategoryID);
        ElleDor.CPComplaintCategory GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This method takes columns and a condition but, unlike GetListObjectLimit, no take or
        /// skip.
        /// </summary>
        ElleDor.CPComplaintCategory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, ElleDor.CPComplaintCategory _CPComplaintCategory);
        /// <summary>
        /// The list forms InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return void, while
        /// their single-row counterparts return bool or int.
        /// </summary>
        void InsertAllSubmit(string schema, List<ElleDor.CPComplaintCategory> _CPComplaintCategorys);
        int Update(string schema, ElleDor.CPComplaintCategory _CPComplaintCategory);
        void UpdateAllSubmit(string schema, List<ElleDor.CPComplaintCategory> _CPComplaintCategorys);
        int Update(string schema, ElleDor.CPComplaintCategory _CPComplaintCategory, string condition);
        int DeleteOnSubmit(string schema, int CategoryID);
        int DeleteOnSubmit(string schema, ElleDor.CPComplaintCategory _CPComplaintCategory);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.CPComplaintCategory> _CPComplaintCategorys);
    }
}
