/*
 * Declares the IHRbusinesstriptype operations over HRBusinessTripType records, each taking a
 * schema string first, with single records keyed by an int BusinessTripId.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IHRbusinesstriptype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<HRBusinessTripType> GetListObject(string schema);
        List<HRBusinessTripType> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are ints placed before the params array, so a call such as
        /// GetListObjectLimit(schema, cols, cond, 10, 0) passes no condition values.
        /// </summary>
        List<HRBusinessTripType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int argument selects this overload over the condition form, which a string second
        /// argument selects even with no parameters.
        /// </summary>
        HRBusinessTripType GetObject(string schema, int BusinessTripId);
        HRBusinessTripType GetObject(string schema, string condition, params object[] parameters);
        HRBusinessTripType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit reports a bool, while Update and DeleteOnSubmit report an int.
        /// </summary>
        bool InsertOnSubmit(string schema, HRBusinessTripType _HRBusinessTripType);
        void InsertAllSubmit(string schema, List<HRBusinessTripType> _HRBusinessTripTypes);
        int Update(string schema, HRBusinessTripType _HRBusinessTripType);
        void UpdateAllSubmit(string schema, List<HRBusinessTripType> _HRBusinessTripTypes);
        int Update(string schema, HRBusinessTripType _HRBusinessTripType, string condition);
        int DeleteOnSubmit(string schema, int BusinessTripId);
        int DeleteOnSubmit(string schema, HRBusinessTripType _HRBusinessTripType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRBusinessTripType> _HRBusinessTripTypes);
    }
}
