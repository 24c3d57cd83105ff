/*
 * Declares read methods over ElleDor.view_IVTheoDoiCongNo, with every call scoped by a schema and
 * returning a DataTable, a List or a single object.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the ElleDor.view_IVTheoDoiCongNo view (MVIewivtheodoicongno), in the
    /// schema the caller names.
    /// </summary>
    public interface IVIewivtheodoicongno
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// This overload, like the matching list and object overloads, takes a condition string
        /// followed by its values.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_IVTheoDoiCongNo> GetListObject(string schema);
        List<ElleDor.view_IVTheoDoiCongNo> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// This is the only overload with take and skip, ints without a declared range.
        /// </summary>
        List<ElleDor.view_IVTheoDoiCongNo> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        ElleDor.view_IVTheoDoiCongNo GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_IVTheoDoiCongNo GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
