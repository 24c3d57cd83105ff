/*
 * Declares the calls a store for GLProductionOrderQuantityOfCont rows must offer, with the schema
 * name first in each. Rows are keyed by an int QuantityOfContId. Reads come back as a DataTable, a
 * list or one object, and the batch calls return void.
 */
using System.Data;
using System.Collections.Generic;
using ElleDor;
using Dapper;
namespace TalneTor
{
    public interface IGLproductionorderquantityofcont
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderQuantityOfCont> GetListObject(string schema);
        List<GLProductionOrderQuantityOfCont> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// columns and condition are both strings, and take and skip are both ints, so a swapped
        /// pair still compiles.
        /// </summary>
        List<GLProductionOrderQuantityOfCont> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        GLProductionOrderQuantityOfCont GetObject(string schema, int QuantityOfContId);
        GLProductionOrderQuantityOfCont GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrderQuantityOfCont GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont);
        void InsertAllSubmit(string schema, List<GLProductionOrderQuantityOfCont> _GLProductionOrderQuantityOfConts);
        int Update(string schema, GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont);
        void UpdateAllSubmit(string schema, List<GLProductionOrderQuantityOfCont> _GLProductionOrderQuantityOfConts);
        int Update(string schema, GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont, string condition);
        /// <summary>
        /// Delete by int key, by object, or by condition with a trailing params array.
        /// </summary>
        int DeleteOnSubmit(string schema, int QuantityOfContId);
        int DeleteOnSubmit(string schema, GLProductionOrderQuantityOfCont _GLProductionOrderQuantityOfCont);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderQuantityOfCont> _GLProductionOrderQuantityOfConts);

    }

}
