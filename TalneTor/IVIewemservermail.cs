/*
 * Declares seven reads of view_EMServerMail, each with the schema first. Two return a DataTable,
 * three return a List of rows, and two return a single row.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_EMServerMail view, as MVIewemservermail implements it.
    /// </summary>
    public interface IVIewemservermail
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Object resolves to System.Object through the using System directive. It is the same type
        /// as the object spelled on GetObjectLimit, so the signatures agree.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params Object[] parameters);
        List<view_EMServerMail> GetListObject(string schema);
        List<view_EMServerMail> GetListObject(string schema, string condition, params Object[] parameters);
        List<view_EMServerMail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);
        view_EMServerMail GetObject(string schema, string condition, params Object[] parameters);
        view_EMServerMail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
