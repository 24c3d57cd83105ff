/*
 * Declares data-access members for OFSecureType records keyed by a string Id, each taking a schema
 * string first. It follows the same read, paged-read, insert, update and delete layout as the
 * neighbouring interfaces.
 */
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IOFsecuretype
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<OFSecureType> GetListObject(string schema);
        List<OFSecureType> GetListObject(string schema, string condition, params object[] parameters);
        List<OFSecureType> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        OFSecureType GetObject(string schema, string Id );
        OFSecureType GetObject(string schema, string condition, params object[] parameters);
        OFSecureType GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, OFSecureType _OFSecureType);
        void InsertAllSubmit(string schema, List<OFSecureType> _OFSecureTypes);
        int Update(string schema, OFSecureType _OFSecureType);
        void UpdateAllSubmit(string schema, List<OFSecureType> _OFSecureTypes);
        int Update(string schema, OFSecureType _OFSecureType, string condition);
        /// <summary>
        /// A call with schema and one string resolves here, not to the condition overload below,
        /// because C# prefers the candidate that needs no params expansion. Supply a parameter
        /// array to reach the condition form.
        /// </summary>
        int DeleteOnSubmit(string schema, string Id );
        int DeleteOnSubmit(string schema, OFSecureType _OFSecureType);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<OFSecureType> _OFSecureTypes);
    }
}
