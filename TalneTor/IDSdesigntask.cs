/*
 * Describes how DSDesignTask objects are fetched and saved, always with a schema string first.
 * Reads return a DataTable, a List or one object. The Guid TaskId keys single lookups and deletes,
 * and condition reads and deletes take values after the condition string.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng DesignTask
    /// </summary>
    public interface IDSdesigntask
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<DSDesignTask> GetListObject(string schema);
        List<DSDesignTask> GetListObject(string schema, string condition, params object[] parameters);
        List<DSDesignTask> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        DSDesignTask GetObject(string schema, System.Guid TaskId);
        DSDesignTask GetObject(string schema, string condition, params object[] parameters);
        DSDesignTask GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// Single inserts return a bool and single updates and deletes return an int, while the
        /// List forms return void.
        /// </summary>
        bool InsertOnSubmit(string schema, DSDesignTask _DSDesignTask);
        void InsertAllSubmit(string schema, List<DSDesignTask> _DSDesignTasks);

        int Update(string schema, DSDesignTask _DSDesignTask);
        void UpdateAllSubmit(string schema, List<DSDesignTask> _DSDesignTasks);

        /// <summary>
        /// This Update takes a condition but, unlike the condition reads and deletes, no parameter
        /// values.
        /// </summary>
        int Update(string schema, DSDesignTask _DSDesignTask, string condition);

        int DeleteOnSubmit(string schema, System.Guid TaskId);
        int DeleteOnSubmit(string schema, DSDesignTask _DSDesignTask);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<DSDesignTask> _DSDesignTasks);

    }

    
}
