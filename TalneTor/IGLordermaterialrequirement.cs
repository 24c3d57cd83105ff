/*
 * Declares the calls a store for GLOrderMaterialRequirement rows must offer, with the schema name
 * always first. The key overloads take a Guid, matching the type of RequirementId on
 * GLOrderMaterialRequirement. The other overloads select rows by a condition string followed by a
 * params array of values.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLordermaterialrequirement
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLOrderMaterialRequirement> GetListObject(string schema);
        List<GLOrderMaterialRequirement> GetListObject(string schema, string condition, params object[] parameters);
        List<GLOrderMaterialRequirement> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLOrderMaterialRequirement GetObject(string schema, Guid RequirementId);
        GLOrderMaterialRequirement GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetListObjectLimit, this overload has a column list but no take or skip, and it
        /// returns one object rather than a list.
        /// </summary>
        GLOrderMaterialRequirement GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLOrderMaterialRequirement _GLOrderMaterialRequirement);
        void InsertAllSubmit(string schema, List<GLOrderMaterialRequirement> _GLOrderMaterialRequirements);
        int Update(string schema, GLOrderMaterialRequirement _GLOrderMaterialRequirement);
        void UpdateAllSubmit(string schema, List<GLOrderMaterialRequirement> _GLOrderMaterialRequirements);
        int Update(string schema, GLOrderMaterialRequirement _GLOrderMaterialRequirement, string condition);
        int DeleteOnSubmit(string schema, Guid RequirementId);
        int DeleteOnSubmit(string schema, GLOrderMaterialRequirement _GLOrderMaterialRequirement);
        /// <summary>
        /// Because the params array is last, calling this with only a condition binds it to an
        /// empty array.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLOrderMaterialRequirement> _GLOrderMaterialRequirements);

    }

}
