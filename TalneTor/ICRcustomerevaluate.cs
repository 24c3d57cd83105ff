/*
 * Describes data access for CRCustomerEvaluate records keyed by an int EvaluteId. Reads return a
 * DataTable or typed objects, filtered by a condition and its values where given. Writes handle
 * one record or a list, each call naming the schema first.
 */
namespace TalneTor
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ElleDor;

    public interface ICRcustomerevaluate
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<CRCustomerEvaluate> GetListObject(string schema);
        List<CRCustomerEvaluate> GetListObject(string schema, string condition, params Object[] parameters);
        List<CRCustomerEvaluate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        /// <summary>
        /// An int argument binds to this key lookup, and a string argument to the condition
        /// overload, so GetObject(schema, 12) and GetObject(schema, text) never meet in one
        /// overload.
        /// </summary>
        CRCustomerEvaluate GetObject(string schema, int EvaluteId);
        CRCustomerEvaluate GetObject(string schema, string condition, params Object[] parameters);
        CRCustomerEvaluate GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);
        bool InsertOnSubmit(string schema, CRCustomerEvaluate _CRCustomerEvaluate);
        void InsertAllSubmit(string schema, List<CRCustomerEvaluate> _CRCustomerEvaluates);
        int Update(string schema, CRCustomerEvaluate _CRCustomerEvaluate);
        void UpdateAllSubmit(string schema, List<CRCustomerEvaluate> _CRCustomerEvaluates);
        /// <summary>
        /// No params array follows the condition here, unlike the reads and the conditional delete.
        /// </summary>
        int Update(string schema, CRCustomerEvaluate _CRCustomerEvaluate, string condition);
        int DeleteOnSubmit(string schema, int EvaluteId);
        int DeleteOnSubmit(string schema, CRCustomerEvaluate _CRCustomerEvaluate);
        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<CRCustomerEvaluate> _CRCustomerEvaluates);
    }
}
