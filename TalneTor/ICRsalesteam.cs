/*
 * Lists the operations for reading and writing CRSalesTeam objects, each under a schema string
 * passed first. Objects are identified by an int TeamId. Other lookups and deletes match a
 * condition string with values supplied positionally.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface ICRsalesteam
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSalesTeam> GetListObject(string schema);
        List<CRSalesTeam> GetListObject(string schema, string condition, params object[] parameters);
        List<CRSalesTeam> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSalesTeam GetObject(string schema, int TeamId);
        CRSalesTeam GetObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// GetObjectLimit accepts a column string but, unlike GetListObjectLimit, no take or skip.
        /// </summary>
        CRSalesTeam GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, CRSalesTeam _CRSalesTeam);
        void InsertAllSubmit(string schema, List<CRSalesTeam> _CRSalesTeams);

        int Update(string schema, CRSalesTeam _CRSalesTeam);
        void UpdateAllSubmit(string schema, List<CRSalesTeam> _CRSalesTeams);

        /// <summary>
        /// This overload takes the condition as a plain string with no parameter array, unlike the
        /// condition overloads of the read and delete members.
        /// </summary>
        int Update(string schema, CRSalesTeam _CRSalesTeam, string condition);

        int DeleteOnSubmit(string schema, int TeamId);
        int DeleteOnSubmit(string schema, CRSalesTeam _CRSalesTeam);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSalesTeam> _CRSalesTeams);

    }
}
