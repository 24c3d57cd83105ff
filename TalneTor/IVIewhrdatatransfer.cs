/*
 * Declares seven lookups over view_HRDataTransfer scoped by schema. The DataTable and List members
 * come in schema-only and condition forms, and both single-object members require a condition.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace TalneTor
{
    public interface IVIewhrdatatransfer
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<ElleDor.view_HRDataTransfer> GetListObject(string schema);
        List<ElleDor.view_HRDataTransfer> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Int32 here is the same as int, and take and skip sit after condition and before the
        /// params values.
        /// </summary>
        List<ElleDor.view_HRDataTransfer> GetListObjectLimit(string schema, string columns, string condition, Int32 take, Int32 skip, params object[] parameters);
        ElleDor.view_HRDataTransfer GetObject(string schema, string condition, params object[] parameters);
        ElleDor.view_HRDataTransfer GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
