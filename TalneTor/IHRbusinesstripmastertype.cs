/*
 * Declares the IHRbusinesstripmastertype operations over HRBusinessTripMasterType records. Every
 * method takes a schema string first, and the key is an int named BusinessMaterId.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    /// <summary>
    /// Reads come as a DataTable or as HRBusinessTripMasterType instances, each with all-rows,
    /// condition and limited forms; writes come in single-record and List-based batch forms.
    /// </summary>
    public interface IHRbusinesstripmastertype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRBusinessTripMasterType> GetListObject(string schema);
        List<HRBusinessTripMasterType> GetListObject(string schema, string condition, params object[] parameters);
        List<HRBusinessTripMasterType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int second argument binds here; a string second argument binds to the condition
        /// overload, with parameters defaulting to an empty array.
        /// </summary>
        HRBusinessTripMasterType GetObject(string schema, int BusinessMaterId);
        HRBusinessTripMasterType GetObject(string schema, string condition, params object[] parameters);
        HRBusinessTripMasterType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, HRBusinessTripMasterType _HRBusinessTripMasterType);
        void InsertAllSubmit(string schema, List<HRBusinessTripMasterType> _HRBusinessTripMasterTypes);
        int Update(string schema, HRBusinessTripMasterType _HRBusinessTripMasterType);
        void UpdateAllSubmit(string schema, List<HRBusinessTripMasterType> _HRBusinessTripMasterTypes);
        int Update(string schema, HRBusinessTripMasterType _HRBusinessTripMasterType, string condition);
        /// <summary>
        /// DeleteOnSubmit(schema, 2) uses BusinessMaterId, while DeleteOnSubmit(schema, "text")
        /// uses the condition form.
        /// </summary>
        int DeleteOnSubmit(string schema, int BusinessMaterId);
        int DeleteOnSubmit(string schema, HRBusinessTripMasterType _HRBusinessTripMasterType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRBusinessTripMasterType> _HRBusinessTripMasterTypes);
    }
}
