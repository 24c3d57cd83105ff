/*
 * Sets out reading and writing of DSDesignGroup objects, with each member taking a schema string
 * first. A Guid GroupId keys single lookup and key deletion. Other reads and deletes filter by a
 * condition string with positional values, and inserts, updates and deletes also come in List
 * forms that return void.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    /// <summary>
    /// Bảng DesignGroup
    /// </summary>
    public interface IDSdesigngroup
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Leaving out the values passes an empty parameters array. A single object[] argument
        /// becomes the array itself rather than one element of it.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<DSDesignGroup> GetListObject(string schema);
        List<DSDesignGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<DSDesignGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        DSDesignGroup GetObject(string schema, System.Guid GroupId);
        DSDesignGroup GetObject(string schema, string condition, params object[] parameters);
        DSDesignGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, DSDesignGroup _DSDesignGroup);
        void InsertAllSubmit(string schema, List<DSDesignGroup> _DSDesignGroups);

        int Update(string schema, DSDesignGroup _DSDesignGroup);
        void UpdateAllSubmit(string schema, List<DSDesignGroup> _DSDesignGroups);

        /// <summary>
        /// This overload takes no parameter array, so no values can be passed apart from the
        /// condition string.
        /// </summary>
        int Update(string schema, DSDesignGroup _DSDesignGroup, string condition);

        int DeleteOnSubmit(string schema, System.Guid GroupId);
        int DeleteOnSubmit(string schema, DSDesignGroup _DSDesignGroup);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<DSDesignGroup> _DSDesignGroups);

    }

    
}
