/*
 * Declares the contract for reading and writing VHVehicleFule records under a given schema string.
 * Single records are reached by a Guid FuelId or by a condition string with parameter values, and
 * batch insert, update and delete work over lists.
 */
using MongoDB.Driver;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvehiclefule
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVehicleFule> GetListObject(string schema);
        List<VHVehicleFule> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The int take and skip come before the params array, so a call reads
        /// GetListObjectLimit(s, cols, cond, 10, 20, p1), with parameter values last.
        /// </summary>
        List<VHVehicleFule> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        VHVehicleFule GetObject(string schema, Guid FuelId);
        VHVehicleFule GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike the list form, this one has no take or skip.
        /// </summary>
        VHVehicleFule GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHVehicleFule _VHVehicleFule);
        void InsertAllSubmit(string schema, List<VHVehicleFule> _VHVehicleFules);
        int Update(string schema, VHVehicleFule _VHVehicleFule);
        void UpdateAllSubmit(string schema, List<VHVehicleFule> _VHVehicleFules);
        int Update(string schema, VHVehicleFule _VHVehicleFule, string condition);
        int DeleteOnSubmit(string schema, Guid FuelId);
        int DeleteOnSubmit(string schema, VHVehicleFule _VHVehicleFule);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVehicleFule> _VHVehicleFules);


    }
}
