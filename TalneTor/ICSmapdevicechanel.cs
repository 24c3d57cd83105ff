/*
 * Declares how CSMapDeviceChanel objects are read and written, with a schema string first in every
 * member. Objects are keyed by two Guids, FK_MapDevice then FK_Chanel. Other reads and deletes
 * match a condition string plus positional values, and writes accept one object or a List.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng MapDeviceChanel
    /// </summary>
    public interface ICSmapdevicechanel
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CSMapDeviceChanel> GetListObject(string schema);
        List<CSMapDeviceChanel> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Take comes before skip, and the parameter values come last, after the columns and
        /// condition strings.
        /// </summary>
        List<CSMapDeviceChanel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Because both key arguments share the Guid type, reversing them still compiles, so the
        /// order must be kept by hand.
        /// </summary>
        CSMapDeviceChanel GetObject(string schema, System.Guid FK_MapDevice, System.Guid FK_Chanel);
        CSMapDeviceChanel GetObject(string schema, string condition, params object[] parameters);
        CSMapDeviceChanel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CSMapDeviceChanel _CSMapDeviceChanel);
        void InsertAllSubmit(string schema, List<CSMapDeviceChanel> _CSMapDeviceChanels);

        int Update(string schema, CSMapDeviceChanel _CSMapDeviceChanel);
        void UpdateAllSubmit(string schema, List<CSMapDeviceChanel> _CSMapDeviceChanels);

        int Update(string schema, CSMapDeviceChanel _CSMapDeviceChanel, string condition);

        /// <summary>
        /// Uses the same FK_MapDevice, FK_Chanel order as GetObject.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid FK_MapDevice, System.Guid FK_Chanel);
        int DeleteOnSubmit(string schema, CSMapDeviceChanel _CSMapDeviceChanel);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CSMapDeviceChanel> _CSMapDeviceChanels);

    }

    
}
