/*
 * Declares the data-access contract for HRPosition records, addressed by a Guid PositionID. A
 * schema string leads every member. Each operation kind is overloaded by how the target is chosen:
 * by key, by entity, or by a condition string with params values.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Data;

namespace TalneTor
{
    public interface IHRposition
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        
        List<HRPosition> GetListObject(string schema);
        List<HRPosition> GetListObject(string schema, string condition, params object[] parameters);
        List<HRPosition> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        
        HRPosition GetObject(string schema, Guid PositionID);
        HRPosition GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Picks one object by condition with a column list but, unlike GetListObjectLimit, takes
        /// no take or skip.
        /// </summary>
        HRPosition GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        
        /// <summary>
        /// Single inserts return bool, while Update and the single deletes return int and the batch
        /// forms return void.
        /// </summary>
        bool InsertOnSubmit(string schema, HRPosition _HRPosition);
        void InsertAllSubmit(string schema, List<HRPosition> _HRPositions);
        
        int Update(string schema, HRPosition _HRPosition);
        void UpdateAllSubmit(string schema, List<HRPosition> _HRPositions);

        int Update(string schema, HRPosition _HRPosition, string condition);

        int DeleteOnSubmit(string schema, Guid PositionID);
        int DeleteOnSubmit(string schema, HRPosition _HRPosition);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<HRPosition> _HRPositions);
        
    }

}
