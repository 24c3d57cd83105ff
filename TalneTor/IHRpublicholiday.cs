/*
 * Declares the data-access contract for HRPublicHoliday records, identified by a Guid HolidayID. A
 * leading schema string scopes all members. Retrieval comes as a DataTable, a list or one object,
 * and insert, update and delete each pair a single-record call with a list batch.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRpublicholiday
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRPublicHoliday> GetListObject(string schema);
        List<HRPublicHoliday> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Extends the filtered list query with a column string and take and skip ints, with the
        /// params values still last.
        /// </summary>
        List<HRPublicHoliday> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRPublicHoliday GetObject(string schema, Guid HolidayID);
        HRPublicHoliday GetObject(string schema, string condition, params object[] parameters);
        HRPublicHoliday GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRPublicHoliday _HRPublicHoliday);
        void InsertAllSubmit(string schema, List<HRPublicHoliday> _HRPublicHolidays);
        
        int Update(string schema, HRPublicHoliday _HRPublicHoliday);
        void UpdateAllSubmit(string schema, List<HRPublicHoliday> _HRPublicHolidays);

        int Update(string schema, HRPublicHoliday _HRPublicHoliday, string condition);

        int DeleteOnSubmit(string schema, Guid HolidayID);
        int DeleteOnSubmit(string schema, HRPublicHoliday _HRPublicHoliday);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The batch delete takes entity objects, not keys, and returns nothing.
        /// </summary>
        void DeleteAllSubmit(string schema, List<HRPublicHoliday> _HRPublicHolidays);
        
    }

}
