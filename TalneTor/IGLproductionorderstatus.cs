/*
 * Declares the IGLproductionorderstatus operations over GLProductionOrderStatus records. Every
 * method takes a schema string first, and the key is an int OrderStatusId.
 */
using ElleDor;
using MongoDB.Driver;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IGLproductionorderstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<GLProductionOrderStatus> GetListObject(string schema);
        List<GLProductionOrderStatus> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// take and skip are ints placed before the params array, so they cannot be left out when
        /// condition values follow.
        /// </summary>
        List<GLProductionOrderStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// An int second argument selects this overload; a string second argument selects the
        /// condition form, even with no parameters.
        /// </summary>
        GLProductionOrderStatus GetObject(string schema, int OrderStatusId);
        GLProductionOrderStatus GetObject(string schema, string condition, params object[] parameters);
        GLProductionOrderStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, GLProductionOrderStatus _GLProductionOrderStatus);
        void InsertAllSubmit(string schema, List<GLProductionOrderStatus> _GLProductionOrderStatuss);
        int Update(string schema, GLProductionOrderStatus _GLProductionOrderStatus);
        void UpdateAllSubmit(string schema, List<GLProductionOrderStatus> _GLProductionOrderStatuss);
        int Update(string schema, GLProductionOrderStatus _GLProductionOrderStatus, string condition);
        /// <summary>
        /// Deletes follow the same binding rule: DeleteOnSubmit(schema, 4) uses OrderStatusId, and
        /// DeleteOnSubmit(schema, "text") uses the condition overload.
        /// </summary>
        int DeleteOnSubmit(string schema, int OrderStatusId);
        int DeleteOnSubmit(string schema, GLProductionOrderStatus _GLProductionOrderStatus);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<GLProductionOrderStatus> _GLProductionOrderStatuss);
    }
}
