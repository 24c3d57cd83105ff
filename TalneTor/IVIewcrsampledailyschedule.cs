using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_CRSampleDailySchedule view. It has no key lookup, so single rows are
    /// found by condition.
    /// </summary>
    public interface IVIewcrsampledailyschedule
    {
        System.Data.DataTable GetDataTable(string schema);
        System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRSampleDailySchedule> GetListObject(string schema);
        List<view_CRSampleDailySchedule> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Returns one page of the listed columns, with take as the size and skip as the offset.
        /// </summary>
        List<view_CRSampleDailySchedule> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRSampleDailySchedule GetObject(string schema, string condition, params object[] parameters);
        view_CRSampleDailySchedule GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
