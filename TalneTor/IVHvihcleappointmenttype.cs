/*
 * Declares the data contract for VHVihcleAppointmentType records under a schema string: table,
 * list and single-object reads, and writes for one record or a list. Lookups and deletes go by int
 * TypeId or by a condition string with parameter values.
 */
using MongoDB.Driver;
using ElleDor;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVHvihcleappointmenttype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VHVihcleAppointmentType> GetListObject(string schema);
        List<VHVihcleAppointmentType> GetListObject(string schema, string condition, params object[] parameters);
        List<VHVihcleAppointmentType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        VHVihcleAppointmentType GetObject(string schema, int TypeId);
        VHVihcleAppointmentType GetObject(string schema, string condition, params object[] parameters);
        VHVihcleAppointmentType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VHVihcleAppointmentType _VHVihcleAppointmentType);
        void InsertAllSubmit(string schema, List<VHVihcleAppointmentType> _VHVihcleAppointmentTypes);
        int Update(string schema, VHVihcleAppointmentType _VHVihcleAppointmentType);
        void UpdateAllSubmit(string schema, List<VHVihcleAppointmentType> _VHVihcleAppointmentTypes);
        /// <summary>
        /// The extra condition string is the only thing that tells this overload apart from the
        /// two-argument Update, and both return an int.
        /// </summary>
        int Update(string schema, VHVihcleAppointmentType _VHVihcleAppointmentType, string condition);
        /// <summary>
        /// DeleteOnSubmit(s, 3) binds here, while a string second argument goes to the condition
        /// overload.
        /// </summary>
        int DeleteOnSubmit(string schema, int TypeId);
        int DeleteOnSubmit(string schema, VHVihcleAppointmentType _VHVihcleAppointmentType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VHVihcleAppointmentType> _VHVihcleAppointmentTypes);


    }
}
