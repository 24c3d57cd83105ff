/*
 * Declares the query contract for the view_CRStatus view: fetch rows as a DataTable, as a list of
 * view_CRStatus objects, as a paged list, or as one object, within a caller-chosen schema and an
 * optional parameterised condition.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrstatus
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRStatus> GetListObject(string schema);
        List<view_CRStatus> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRStatus> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRStatus GetObject(string schema, string condition, params object[] parameters);
        view_CRStatus GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }

}
