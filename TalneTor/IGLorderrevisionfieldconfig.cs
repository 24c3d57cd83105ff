/*
 * Declares the calls a store for GLOrderRevisionFieldConfig rows must offer, every one taking the
 * schema name first. Rows are keyed by an int, and each read has a condition overload that takes a
 * params array of values.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLorderrevisionfieldconfig
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderRevisionFieldConfig> GetListObject(string schema);
        List<GLOrderRevisionFieldConfig> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns and condition are both strings, and take and skip are both ints, so swapping
        /// either pair still compiles.
        /// </summary>
        List<GLOrderRevisionFieldConfig> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrderRevisionFieldConfig GetObject(string schema, int Id);
        GLOrderRevisionFieldConfig GetObject(string schema, string condition, params object[] parameters);
        GLOrderRevisionFieldConfig GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig);
        void InsertAllSubmit(string schema, List<GLOrderRevisionFieldConfig> _GLOrderRevisionFieldConfigs);
        int Update(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig);
        void UpdateAllSubmit(string schema, List<GLOrderRevisionFieldConfig> _GLOrderRevisionFieldConfigs);
        int Update(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig, string condition);
        /// <summary>
        /// Delete by int key, by object, by condition with values, or as a batch with no result.
        /// </summary>
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, GLOrderRevisionFieldConfig _GLOrderRevisionFieldConfig);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderRevisionFieldConfig> _GLOrderRevisionFieldConfigs);

    }

}
