/*
 * Defines the data-access contract for DSDesignPoint objects, with each call scoped by a leading
 * schema string. A Guid Id is the key for GetObject and for one DeleteOnSubmit overload. The
 * others select by a condition string with positional values, and every write has single and List
 * forms.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng DesignPoint
    /// </summary>
    public interface IDSdesignpoint
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<DSDesignPoint> GetListObject(string schema);
        List<DSDesignPoint> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Columns and condition come before take and skip, and the parameter values close the
        /// list.
        /// </summary>
        List<DSDesignPoint> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        DSDesignPoint GetObject(string schema, System.Guid Id);
        DSDesignPoint GetObject(string schema, string condition, params object[] parameters);
        DSDesignPoint GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, DSDesignPoint _DSDesignPoint);
        void InsertAllSubmit(string schema, List<DSDesignPoint> _DSDesignPoints);

        int Update(string schema, DSDesignPoint _DSDesignPoint);
        void UpdateAllSubmit(string schema, List<DSDesignPoint> _DSDesignPoints);

        int Update(string schema, DSDesignPoint _DSDesignPoint, string condition);

        /// <summary>
        /// A Guid picks this overload, a DSDesignPoint picks the next one, and a string picks the
        /// condition overload.
        /// </summary>
        int DeleteOnSubmit(string schema, System.Guid Id);
        int DeleteOnSubmit(string schema, DSDesignPoint _DSDesignPoint);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<DSDesignPoint> _DSDesignPoints);

    }

    
}
