using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// The entity key is a Guid named OutputId; the schema name leads every member.
    /// </summary>
    public interface IIVassemblyoutput
    {
        #region "GetDataTable"
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        #endregion

        #region "Get object"
        List<IVAssemblyOutput> GetListObject(string schema);
        List<IVAssemblyOutput> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Pages with take then skip; both are int and the compiler will not catch a swap.
        /// </summary>
        List<IVAssemblyOutput> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        IVAssemblyOutput GetObject(string schema, Guid OutputId);
        IVAssemblyOutput GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes a column list but no paging, and yields one entity.
        /// </summary>
        IVAssemblyOutput GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        #endregion

        #region "Insert"
        /// <summary>
        /// Reports a bool; the batch form below reports nothing.
        /// </summary>
        bool InsertOnSubmit(string schema, IVAssemblyOutput _IVAssemblyOutput);

        void InsertAllSubmit(string schema, List<IVAssemblyOutput> _IVAssemblyOutputs);

        #endregion

        #region "Update"

        int Update(string schema, IVAssemblyOutput _IVAssemblyOutput);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int Update(string schema, IVAssemblyOutput _IVAssemblyOutput, string condition);

        void UpdateAllSubmit(string schema, List<IVAssemblyOutput> _IVAssemblyOutputs);

        #endregion

        #region "Delete"

        /// <summary>
        /// A Guid selects this key overload; a string argument goes to the condition overload.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid OutputId);
        int DeleteOnSubmit(string schema, IVAssemblyOutput _IVAssemblyOutput);

        /// <summary>
        /// Chú ý: Viết hàm này tránh viết tắt,  ví dụ: a in (select id from ...), không viết a  = (select id from ...)
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Returns void, so no deleted-row count comes back.
        /// </summary>
        void DeleteAllSubmit(string schema, List<IVAssemblyOutput> _IVAssemblyOutputs);

        #endregion
    }
}
