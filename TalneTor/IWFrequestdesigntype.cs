/*
 * Declares the schema-first data-access contract for WFRequestDesignType records. It offers
 * overloads for DataTable, list and single-object reads, and insert, update and delete methods for
 * one record or a list. Every call names its schema first.
 */
namespace TalneTor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using ElleDor;

    public interface IWFrequestdesigntype
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<WFRequestDesignType> GetListObject(string schema);

        /// <summary>
        /// The condition and its params values travel together, and the overload above them takes
        /// no condition at all.
        /// </summary>
        List<WFRequestDesignType> GetListObject(string schema, string condition, params object[] parameters);

        List<WFRequestDesignType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        WFRequestDesignType GetObject(string schema, Guid Id);

        WFRequestDesignType GetObject(string schema, string condition, params object[] parameters);

        /// <summary>
        /// Unlike the list version, this single-object limited read has columns but no take or
        /// skip.
        /// </summary>
        WFRequestDesignType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, WFRequestDesignType _WFRequestDesignType);

        void InsertAllSubmit(string schema, List<WFRequestDesignType> _WFRequestDesignTypes);

        int Update(string schema, WFRequestDesignType _WFRequestDesignType);

        void UpdateAllSubmit(string schema, List<WFRequestDesignType> _WFRequestDesignTypes);

        int Update(string schema, WFRequestDesignType _WFRequestDesignType, string condition);

        int DeleteOnSubmit(string schema, Guid Id);

        int DeleteOnSubmit(string schema, WFRequestDesignType _WFRequestDesignType);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<WFRequestDesignType> _WFRequestDesignTypes);
    }
} 
