/*
 * Declares the data-access contract for HRPositionLevel records, keyed by an int Id rather than a
 * Guid, so System is not imported. Every member takes a schema string first. Reads return a
 * DataTable, list or object, and writes have single and batch forms.
 */
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRpositionlevel
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRPositionLevel> GetListObject(string schema);
        List<HRPositionLevel> GetListObject(string schema, string condition, params object[] parameters);
        List<HRPositionLevel> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        /// <summary>
        /// Because Id is an int, a call with an int second argument binds here, and one with a
        /// string binds to the condition overload below.
        /// </summary>
        HRPositionLevel GetObject(string schema, int Id);
        HRPositionLevel GetObject(string schema, string condition, params object[] parameters);
        HRPositionLevel GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        bool InsertOnSubmit(string schema, HRPositionLevel _HRPositionLevel);
        void InsertAllSubmit(string schema, List<HRPositionLevel> _HRPositionLevels);
        
        int Update(string schema, HRPositionLevel _HRPositionLevel);
        void UpdateAllSubmit(string schema, List<HRPositionLevel> _HRPositionLevels);

        int Update(string schema, HRPositionLevel _HRPositionLevel, string condition);

        /// <summary>
        /// The same int-versus-string split decides which delete overload runs.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, HRPositionLevel _HRPositionLevel);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRPositionLevel> _HRPositionLevels);
        
    }

}
