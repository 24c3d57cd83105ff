/*
 * Declares the same schema-first contract for WFRequestDesignFile records, with the schema string
 * always passed first. Lookups come as a DataTable, a list or a single object, selected by Guid or
 * by a condition with parameters. Changes can be made to one record or to a whole list.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using ElleDor;

    public interface IWFrequestdesignfile
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<WFRequestDesignFile> GetListObject(string schema);

        List<WFRequestDesignFile> GetListObject(string schema, string condition, params object[] parameters);

        List<WFRequestDesignFile> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// One single-object lookup uses the Guid key, and the overload below it matches a
        /// condition instead.
        /// </summary>
        WFRequestDesignFile GetObject(string schema, Guid Id);

        WFRequestDesignFile GetObject(string schema, string condition, params object[] parameters);

        WFRequestDesignFile GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        /// <summary>
        /// Only the single-record writes return a value (bool here, int for update and delete), so
        /// list-wide calls give the caller nothing to check.
        /// </summary>
        bool InsertOnSubmit(string schema, WFRequestDesignFile _WFRequestDesignFile);

        void InsertAllSubmit(string schema, List<WFRequestDesignFile> _WFRequestDesignFiles);

        int Update(string schema, WFRequestDesignFile _WFRequestDesignFile);

        void UpdateAllSubmit(string schema, List<WFRequestDesignFile> _WFRequestDesignFiles);

        int Update(string schema, WFRequestDesignFile _WFRequestDesignFile, string condition);

        int DeleteOnSubmit(string schema, Guid Id);

        int DeleteOnSubmit(string schema, WFRequestDesignFile _WFRequestDesignFile);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<WFRequestDesignFile> _WFRequestDesignFiles);
    }
} 
