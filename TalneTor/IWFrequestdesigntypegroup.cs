/*
 * Declares the schema-first contract for WFRequestDesignTypeGroup records, whose key is an int
 * rather than the Guid used by the sibling contracts. It also holds three enums with explicitly
 * numbered members.
 */
namespace TalneTor
{
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using ElleDor;

    public interface IWFrequestdesigntypegroup
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<WFRequestDesignTypeGroup> GetListObject(string schema);

        List<WFRequestDesignTypeGroup> GetListObject(string schema, string condition, params object[] parameters);

        List<WFRequestDesignTypeGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// The key type is int here, so callers holding a Guid from the other request-design
        /// contracts cannot use this overload.
        /// </summary>
        WFRequestDesignTypeGroup GetObject(string schema, int Id);

        WFRequestDesignTypeGroup GetObject(string schema, string condition, params object[] parameters);

        WFRequestDesignTypeGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, WFRequestDesignTypeGroup _WFRequestDesignTypeGroup);

        void InsertAllSubmit(string schema, List<WFRequestDesignTypeGroup> _WFRequestDesignTypeGroups);

        int Update(string schema, WFRequestDesignTypeGroup _WFRequestDesignTypeGroup);

        void UpdateAllSubmit(string schema, List<WFRequestDesignTypeGroup> _WFRequestDesignTypeGroups);

        int Update(string schema, WFRequestDesignTypeGroup _WFRequestDesignTypeGroup, string condition);

        int DeleteOnSubmit(string schema, int Id);

        int DeleteOnSubmit(string schema, WFRequestDesignTypeGroup _WFRequestDesignTypeGroup);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<WFRequestDesignTypeGroup> _WFRequestDesignTypeGroups);
    }

    #region
    /// <summary>
    /// Members have explicit values, so reordering them keeps each value, but renumbering one
    /// changes what callers see.
    /// </summary>
    public enum InvoiceStatus
    {
        BAN_NHAP = 0,
        CHINH_THUC = 1,
        DA_HUY = 2,
    }

    public enum PayrollTimeRowStatus
    {
        BINH_THUONG = 0,
        NGHI_PHEP_BO_SUNG_CONG = 1,
        NGHI_LE = 2,
        THIEU_CONG = 3,
    }

    /// <summary>
    /// The combined members are separate values, not bit flags: Desktop | Web gives 3, which is
    /// Mobile, not Desktop_Web (5), so a combination must be picked by its own member.
    /// </summary>
    public enum enumProjectType
    {
        All = 0,
        Desktop = 1,
        Web = 2,
        Mobile = 3,
        Desktop_Mobile = 4,
        Desktop_Web = 5,
        Web_Mobile = 6,
    }
    #endregion
} 
