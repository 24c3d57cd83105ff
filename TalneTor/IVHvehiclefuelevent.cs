/*
 * Declares the operations a VHVehicleFuelEvent store must offer, keyed by a Guid EventId:
 * DataTable and typed-list reads, single-object lookups, and insert, update and delete for one
 * event or a list. Every member takes the schema string first. Condition-based reads and deletes
 * take their values through a params array.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


namespace TalneTor
{
    public interface IVHvehiclefuelevent
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<VHVehicleFuelEvent> GetListObject(string schema);
        List<VHVehicleFuelEvent> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// The limited list query adds a column list and take and skip counts to the condition.
        /// </summary>
        List<VHVehicleFuelEvent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        VHVehicleFuelEvent GetObject(string schema, Guid EventId);
        VHVehicleFuelEvent GetObject(string schema, string condition, params object[] parameters);
        VHVehicleFuelEvent GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHVehicleFuelEvent _VHVehicleFuelEvent);
        void InsertAllSubmit(string schema, List<VHVehicleFuelEvent> _VHVehicleFuelEvents);

        int Update(string schema, VHVehicleFuelEvent _VHVehicleFuelEvent);
        void UpdateAllSubmit(string schema, List<VHVehicleFuelEvent> _VHVehicleFuelEvents);
        int Update(string schema, VHVehicleFuelEvent _VHVehicleFuelEvent, string condition);
        int DeleteOnSubmit(string schema, Guid EventId);
        int DeleteOnSubmit(string schema, VHVehicleFuelEvent _VHVehicleFuelEvent);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        /// <summary>
        /// DeleteAllSubmit takes the whole list and returns void, so no per-item result comes back.
        /// </summary>
        void DeleteAllSubmit(string schema, List<VHVehicleFuelEvent> _VHVehicleFuelEvents);
    }
}
