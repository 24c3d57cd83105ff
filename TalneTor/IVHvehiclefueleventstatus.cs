/*
 * Declares what a store for VHVehicleFuelEventStatus records must offer, and every operation takes
 * a schema string first. Reads return a DataTable, a typed list or one object, and writes insert,
 * update or delete a single record or a list. Single records are found by a string EventTypeId or
 * by a condition string plus an array of parameter values.
 */
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvehiclefueleventstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVehicleFuelEventStatus> GetListObject(string schema);
        List<VHVehicleFuelEventStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVehicleFuelEventStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// GetObject(s, "A") binds here and not to the condition overload, because C# prefers a
        /// match that needs no params expansion; GetObject(s, "A", 1) reaches the condition form.
        /// </summary>
        VHVehicleFuelEventStatus GetObject(string schema, string EventTypeId);
        VHVehicleFuelEventStatus GetObject(string schema, string condition, params object[] parameters);
        VHVehicleFuelEventStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
         bool InsertOnSubmit(string schema, VHVehicleFuelEventStatus _VHVehicleFuelEventStatus);
        void InsertAllSubmit(string schema, List<VHVehicleFuelEventStatus> _VHVehicleFuelEventStatuss);
         int Update(string schema, VHVehicleFuelEventStatus _VHVehicleFuelEventStatus);
        void UpdateAllSubmit(string schema, List<VHVehicleFuelEventStatus> _VHVehicleFuelEventStatuss);
        int Update(string schema, VHVehicleFuelEventStatus _VHVehicleFuelEventStatus, string condition);
         int DeleteOnSubmit(string schema, string EventTypeId);
        int DeleteOnSubmit(string schema, VHVehicleFuelEventStatus _VHVehicleFuelEventStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVehicleFuelEventStatus> _VHVehicleFuelEventStatuss);
 


    }
}
