/*
 * Declares the schema-qualified data-access contract for VideoGuide records, whose key is a string
 * Id. It offers DataTable and typed reads plus writes in single and list forms.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIdeoguide
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<VideoGuide> GetListObject(string schema);
        List<VideoGuide> GetListObject(string schema, string condition, params object[] parameters);
        List<VideoGuide> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        /// <summary>
        /// The string key overlaps with the condition overload below. C# prefers a method that
        /// applies without expanding params, so GetObject(schema, text) with no further arguments
        /// binds here and treats text as an Id.
        /// </summary>
        VideoGuide GetObject(string schema, string Id);
        VideoGuide GetObject(string schema, string condition, params object[] parameters);
        VideoGuide GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
        bool InsertOnSubmit(string schema, VideoGuide _VideoGuide);
        void InsertAllSubmit(string schema, List<VideoGuide> _VideoGuides);
        int Update(string schema, VideoGuide _VideoGuide);
        void UpdateAllSubmit(string schema, List<VideoGuide> _VideoGuides);
        int Update(string schema, VideoGuide _VideoGuide, string condition);
        int DeleteOnSubmit(string schema, string Id);
        int DeleteOnSubmit(string schema, VideoGuide _VideoGuide);
        /// <summary>
        /// The same rule applies to deletes: a condition call reaches this overload only when at
        /// least one parameter value or an explicit array is passed.
        /// </summary>
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<VideoGuide> _VideoGuides);
    }
}
