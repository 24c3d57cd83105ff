/*
 * Sets out the operations on ITAssetComponent records, keyed by the Guid ComponentId. Each member
 * names the schema first, reads return a DataTable, a list or a single object, and inserts,
 * updates and deletes come in single-record and list forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IITassetcomponent
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ITAssetComponent> GetListObject(string schema);

        List<ITAssetComponent> GetListObject(string schema, string condition, params object[] parameters);

        List<ITAssetComponent> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Looks up by ComponentId alone; no asset key appears in the signature, so narrowing by
        /// any other field uses the condition overloads.
        /// </summary>
        ITAssetComponent GetObject(string schema, Guid ComponentId);

        ITAssetComponent GetObject(string schema, string condition, params object[] parameters);

        ITAssetComponent GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        Boolean InsertOnSubmit(string schema, ITAssetComponent _ITAssetComponent);

        void InsertAllSubmit(string schema, List<ITAssetComponent> _ITAssetComponents);

        int Update(string schema, ITAssetComponent _ITAssetComponent);

        /// <summary>
        /// The list update returns void, so only the single Update reports an int.
        /// </summary>
        void UpdateAllSubmit(string schema, List<ITAssetComponent> _ITAssetComponents);

        int Update(string schema, ITAssetComponent _ITAssetComponent, string condition);

        int DeleteOnSubmit(string schema, Guid ComponentId);

        int DeleteOnSubmit(string schema, ITAssetComponent _ITAssetComponent);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ITAssetComponent> _ITAssetComponents);
    }
}
