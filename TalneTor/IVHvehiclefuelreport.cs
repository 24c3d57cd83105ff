/*
 * Declares the reads and writes a store for VHVehicleFuelReport records must offer, all scoped by
 * a leading schema string. Lookups and deletes by key take a Guid Id, so a string second argument
 * always selects the condition overloads instead.
 */
using MongoDB.Driver;
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvehiclefuelreport
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVehicleFuelReport> GetListObject(string schema);
        List<VHVehicleFuelReport> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVehicleFuelReport> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        VHVehicleFuelReport GetObject(string schema, Guid Id);
        VHVehicleFuelReport GetObject(string schema, string condition, params object[] parameters);
        VHVehicleFuelReport GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
         /// <summary>
         /// Only the single insert reports an outcome, as a bool. Update and DeleteOnSubmit return
         /// an int, and the list forms InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit return
         /// nothing to check.
         /// </summary>
         bool InsertOnSubmit(string schema, VHVehicleFuelReport _VHVehicleFuelReport);
        void InsertAllSubmit(string schema, List<VHVehicleFuelReport> _VHVehicleFuelReports);
         int Update(string schema, VHVehicleFuelReport _VHVehicleFuelReport);
        void UpdateAllSubmit(string schema, List<VHVehicleFuelReport> _VHVehicleFuelReports);
        int Update(string schema, VHVehicleFuelReport _VHVehicleFuelReport, string condition);
         int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, VHVehicleFuelReport _VHVehicleFuelReport);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVehicleFuelReport> _VHVehicleFuelReports);


    }
}
