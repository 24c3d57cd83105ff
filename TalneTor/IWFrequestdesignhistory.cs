/*
 * Declares a schema-first contract for reading and changing WFRequestDesignHistory records. Every
 * method takes the schema as its first argument. A record is found by Guid or by a condition with
 * params values, and it can be read as a DataTable or as typed objects.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using ElleDor;

    public interface IWFrequestdesignhistory
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<WFRequestDesignHistory> GetListObject(string schema);

        List<WFRequestDesignHistory> GetListObject(string schema, string condition, params object[] parameters);

        List<WFRequestDesignHistory> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        WFRequestDesignHistory GetObject(string schema, Guid Id);

        WFRequestDesignHistory GetObject(string schema, string condition, params object[] parameters);

        WFRequestDesignHistory GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, WFRequestDesignHistory _WFRequestDesignHistory);

        /// <summary>
        /// The list-wide insert, update and delete methods return void, unlike their single-record
        /// counterparts, which return a value.
        /// </summary>
        void InsertAllSubmit(string schema, List<WFRequestDesignHistory> _WFRequestDesignHistorys);

        int Update(string schema, WFRequestDesignHistory _WFRequestDesignHistory);

        void UpdateAllSubmit(string schema, List<WFRequestDesignHistory> _WFRequestDesignHistorys);

        /// <summary>
        /// This overload adds a condition string, so the rows it targets can be chosen by that
        /// condition rather than only by the passed object.
        /// </summary>
        int Update(string schema, WFRequestDesignHistory _WFRequestDesignHistory, string condition);

        /// <summary>
        /// The three delete overloads select rows by Guid key, by the record object, or by a
        /// condition with parameter values.
        /// </summary>
        int DeleteOnSubmit(string schema, Guid Id);

        int DeleteOnSubmit(string schema, WFRequestDesignHistory _WFRequestDesignHistory);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<WFRequestDesignHistory> _WFRequestDesignHistorys);
    }
} 
