/*
 * Declares the data operations for VHVehiclePauseEvent records, each scoped by a schema string. It
 * covers table and list reads, single-object reads by Guid PauseEventId or by condition, and
 * inserts, updates and deletes for one record or a list.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvehiclepauseevent
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// With no trailing values the params array is empty, so GetDataTable(s, cond) still
        /// reaches this overload.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVehiclePauseEvent> GetListObject(string schema);
        List<VHVehiclePauseEvent> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVehiclePauseEvent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        VHVehiclePauseEvent GetObject(string schema, Guid PauseEventId);
        VHVehiclePauseEvent GetObject(string schema, string condition, params object[] parameters);
        VHVehiclePauseEvent GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
         bool InsertOnSubmit(string schema, VHVehiclePauseEvent _VHVehiclePauseEvent);
        void InsertAllSubmit(string schema, List<VHVehiclePauseEvent> _VHVehiclePauseEvents);
         int Update(string schema, VHVehiclePauseEvent _VHVehiclePauseEvent);
        void UpdateAllSubmit(string schema, List<VHVehiclePauseEvent> _VHVehiclePauseEvents);
        int Update(string schema, VHVehiclePauseEvent _VHVehiclePauseEvent, string condition);
         /// <summary>
         /// There are three delete forms: by Guid key, by a whole VHVehiclePauseEvent, or by a
         /// condition string with values. Each returns an int, while DeleteAllSubmit returns
         /// nothing.
         /// </summary>
         int DeleteOnSubmit(string schema, Guid PauseEventId);
        int DeleteOnSubmit(string schema, VHVehiclePauseEvent _VHVehiclePauseEvent);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVehiclePauseEvent> _VHVehiclePauseEvents);


    }
}
