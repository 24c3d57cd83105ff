/*
 * Declares queries for ElleDor.view_HRPublicHoliday rows. Its members spell out System.Data,
 * System.Collections.Generic and ElleDor in full, naming the same types the using directives
 * already import.
 */
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrpublicholiday
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        System.Collections.Generic.List<ElleDor.view_HRPublicHoliday> GetListObject(string schema);
        System.Collections.Generic.List<ElleDor.view_HRPublicHoliday> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Paged typed list: columns picks the fields, take and skip bound the page, and the params
        /// values fill condition.
        /// </summary>
        System.Collections.Generic.List<ElleDor.view_HRPublicHoliday> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_HRPublicHoliday GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_HRPublicHoliday GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
