/*
 * Declares the data-access contract for ElleDor.LogDownloadFile records, keyed by a Guid Id. The
 * schema argument leads in each member. Results come back as a DataTable, typed lists, paged
 * lists, or single objects. Writes work on single entities or lists.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface ILOgdownloadfile
    {
        
		System.Data.DataTable GetDataTable(string schema);        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
		
		List<ElleDor.LogDownloadFile> GetListObject(string schema);        List<ElleDor.LogDownloadFile> GetListObject(string schema, string condition, params object[] parameters);
		/// <summary>
		/// The paging integers follow columns and condition in the order take, then skip.
		/// </summary>
		List<ElleDor.LogDownloadFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

		ElleDor.LogDownloadFile GetObject(string schema, Guid Id);
		ElleDor.LogDownloadFile GetObject(string schema, string condition, params object[] parameters);
        ElleDor.LogDownloadFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.LogDownloadFile _LogDownloadFile);
        void InsertAllSubmit(string schema, List<ElleDor.LogDownloadFile> _LogDownloadFiles);

        /// <summary>
        /// Update returns int, while the list-based UpdateAllSubmit returns nothing.
        /// </summary>
        int Update(string schema, ElleDor.LogDownloadFile _LogDownloadFile);
        void UpdateAllSubmit(string schema, List<ElleDor.LogDownloadFile> _LogDownloadFiles);
		int Update(string schema, ElleDor.LogDownloadFile _LogDownloadFile, string condition);
		
		
		
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, ElleDor.LogDownloadFile _LogDownloadFile);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<ElleDor.LogDownloadFile> _LogDownloadFiles);
		
    }
}
