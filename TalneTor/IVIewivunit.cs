/*
 * Declares the read operations for view_IVUnit rows, returned either as an untyped DataTable or as
 * typed view_IVUnit objects, singly or as lists.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVUnit view (MVIewivunit), in the schema the caller names.
    /// </summary>
    public interface IVIewivunit
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Takes only the schema, so one instance can read the view from whichever schema the
        /// caller names on each call.
        /// </summary>
        List<view_IVUnit> GetListObject(string schema);
        List<view_IVUnit> GetListObject(string schema, string condition, params object[] parameters);
        List<view_IVUnit> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_IVUnit GetObject(string schema, string condition, params object[] parameters);
        view_IVUnit GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
