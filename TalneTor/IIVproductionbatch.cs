/*
 * Specifies the operations that load and store IVProductionBatch records within a caller-chosen
 * schema, keyed by the Guid BatchId. Filtered members pair a condition string with a trailing
 * params array, so the filter text and its values are passed separately.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IIVproductionbatch
    {

        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<IVProductionBatch> GetListObject(string schema);
        List<IVProductionBatch> GetListObject(string schema, string condition, params object[] parameters);
        List<IVProductionBatch> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        IVProductionBatch GetObject(string schema,Guid BatchId);
        IVProductionBatch GetObject(string schema, string condition, params object[] parameters);
        IVProductionBatch GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Insert answers with a bool, whereas both Update overloads and the single-item deletes
        /// return an int.
        /// </summary>
        bool InsertOnSubmit(string schema, IVProductionBatch _IVProductionBatch);
        void InsertAllSubmit(string schema, List<IVProductionBatch> _IVProductionBatchs);
        int Update(string schema, IVProductionBatch _IVProductionBatch);
        void UpdateAllSubmit(string schema, List<IVProductionBatch> _IVProductionBatchs);
        /// <summary>
        /// Unlike the filtered reads and deletes, this overload has no params array, so no values
        /// can be passed apart from the condition text.
        /// </summary>
        int Update(string schema, IVProductionBatch _IVProductionBatch, string condition);
        int DeleteOnSubmit(string schema, Guid BatchId);
        int DeleteOnSubmit(string schema, IVProductionBatch _IVProductionBatch);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<IVProductionBatch> _IVProductionBatchs);
    }
}
