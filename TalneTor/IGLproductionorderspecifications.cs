/*
 * Declares the calls a store for GLProductionOrderSpecifications rows must offer, each scoped by a
 * schema name passed first. Rows are keyed by an int SpecificationId. Single-row writes report a
 * bool or an int, while the list overloads return nothing.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLproductionorderspecifications
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderSpecifications> GetListObject(string schema);
        List<GLProductionOrderSpecifications> GetListObject(string schema, string condition, params object[] parameters);
        List<GLProductionOrderSpecifications> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLProductionOrderSpecifications GetObject(string schema, int SpecificationId);
        GLProductionOrderSpecifications GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Unlike GetListObjectLimit, this overload takes a column list but no take or skip, and it
        /// returns one object.
        /// </summary>
        GLProductionOrderSpecifications GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderSpecifications _GLProductionOrderSpecifications);
        /// <summary>
        /// The list methods are named with a doubled trailing s.
        /// </summary>
        void InsertAllSubmit(string schema, List<GLProductionOrderSpecifications> _GLProductionOrderSpecificationss);
        int Update(string schema, GLProductionOrderSpecifications _GLProductionOrderSpecifications);
        void UpdateAllSubmit(string schema, List<GLProductionOrderSpecifications> _GLProductionOrderSpecificationss);
        int Update(string schema, GLProductionOrderSpecifications _GLProductionOrderSpecifications, string condition);
        int DeleteOnSubmit(string schema, int SpecificationId);
        int DeleteOnSubmit(string schema, GLProductionOrderSpecifications _GLProductionOrderSpecifications);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderSpecifications> _GLProductionOrderSpecificationss);

    }

}
