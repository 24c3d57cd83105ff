/*
 * Declares the calls a store for GLProductionOrderVolume rows must offer, with the schema name
 * always first. Rows are keyed by an int VolumeId. Reads return a DataTable, a list or one object,
 * and writes take GLProductionOrderVolume instances singly or as lists.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLproductionordervolume
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Because the params array is last, GetDataTable(schema, condition) with no values binds
        /// here rather than to the one-argument overload.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderVolume> GetListObject(string schema);
        List<GLProductionOrderVolume> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProductionOrderVolume> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLProductionOrderVolume GetObject(string schema, int VolumeId);
        GLProductionOrderVolume GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrderVolume GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderVolume _GLProductionOrderVolume);
        void InsertAllSubmit(string schema, List<GLProductionOrderVolume> _GLProductionOrderVolumes);
        int Update(string schema, GLProductionOrderVolume _GLProductionOrderVolume);
        void UpdateAllSubmit(string schema, List<GLProductionOrderVolume> _GLProductionOrderVolumes);
        /// <summary>
        /// Unlike the condition-based reads and deletes, this condition overload takes no values.
        /// </summary>
        int Update(string schema, GLProductionOrderVolume _GLProductionOrderVolume, string condition);
        int DeleteOnSubmit(string schema, int VolumeId);
        int DeleteOnSubmit(string schema, GLProductionOrderVolume _GLProductionOrderVolume);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderVolume> _GLProductionOrderVolumes);

    }

}
