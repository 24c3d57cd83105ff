/*
 * Declares read operations over the view_CRStateExchanging view, returning either a DataTable or
 * typed view_CRStateExchanging objects as a whole list, a take/skip page, or one item. The caller
 * supplies the schema each time, and conditions come with their parameter values.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrstateexchanging
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRStateExchanging> GetListObject(string schema);
        List<view_CRStateExchanging> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRStateExchanging> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRStateExchanging GetObject(string schema, string condition, params object[] parameters);
        view_CRStateExchanging GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }

}
