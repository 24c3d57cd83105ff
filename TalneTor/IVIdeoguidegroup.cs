/*
 * Declares the contract for reading and writing VideoGuideGroup records by schema, keyed by an int
 * Id.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIdeoguidegroup
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VideoGuideGroup> GetListObject(string schema);
        List<VideoGuideGroup> GetListObject(string schema, string condition, params object[] parameters);
        List<VideoGuideGroup> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// Because the key is an int, a lone string after the schema selects the condition overload
        /// below instead, with an empty parameter array.
        /// </summary>
        VideoGuideGroup GetObject(string schema, int Id);
        VideoGuideGroup GetObject(string schema, string condition, params object[] parameters);
        VideoGuideGroup GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        /// <summary>
        /// InsertOnSubmit returns a bool, Update and DeleteOnSubmit return an int, and the three
        /// AllSubmit methods return nothing. So only single-item calls give the caller a result.
        /// </summary>
        bool InsertOnSubmit(string schema, VideoGuideGroup _VideoGuideGroup);
        void InsertAllSubmit(string schema, List<VideoGuideGroup> _VideoGuideGroups);
        int Update(string schema, VideoGuideGroup _VideoGuideGroup);
        void UpdateAllSubmit(string schema, List<VideoGuideGroup> _VideoGuideGroups);
        int Update(string schema, VideoGuideGroup _VideoGuideGroup, string condition);
        int DeleteOnSubmit(string schema, int Id);
        int DeleteOnSubmit(string schema, VideoGuideGroup _VideoGuideGroup);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VideoGuideGroup> _VideoGuideGroups);
    }
}
