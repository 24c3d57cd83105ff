/*
 * Declares the data-access contract for WFRequestDesign records, in which every operation takes a
 * schema string first, so the caller chooses the schema on each call. Reads return a DataTable, a
 * typed list or a single object. Writes come in single-record and list-wide forms of insert,
 * update and delete.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using ElleDor;

    public interface IWFrequestdesign
    {
        DataTable GetDataTable(string schema);

        /// <summary>
        /// The condition text is paired with a params array, so callers can pass values separately
        /// instead of splicing them into the condition string.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<WFRequestDesign> GetListObject(string schema);

        List<WFRequestDesign> GetListObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// The take and skip arguments allow fetching one page of results, and columns names what
        /// to read.
        /// </summary>
        List<WFRequestDesign> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        WFRequestDesign GetObject(string schema, Guid Id);

        WFRequestDesign GetObject(string schema, string condition, params object[] parameters);

        WFRequestDesign GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, WFRequestDesign _WFRequestDesign);

        void InsertAllSubmit(string schema, List<WFRequestDesign> _WFRequestDesigns);

        int Update(string schema, WFRequestDesign _WFRequestDesign);

        void UpdateAllSubmit(string schema, List<WFRequestDesign> _WFRequestDesigns);

        int Update(string schema, WFRequestDesign _WFRequestDesign, string condition);

        int DeleteOnSubmit(string schema, Guid Id);

        int DeleteOnSubmit(string schema, WFRequestDesign _WFRequestDesign);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<WFRequestDesign> _WFRequestDesigns);
    }
} 
