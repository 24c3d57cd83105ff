/*
 * Declares the read-only query contract for view_CRCustomerDataMarLastInquiryDate; all its members
 * take the schema first and return a DataTable, a list or a single object.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using ElleDor;

namespace TalneTor
{
    public interface IVIewcrcustomerdatamarlastinquirydate
    {
        DataTable GetDataTable(string schema);
        /// <summary>
        /// Condition values are passed after the condition string, and a call that gives none
        /// passes an empty array, not null.
        /// </summary>
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataMarLastInquiryDate> GetListObject(string schema);
        List<view_CRCustomerDataMarLastInquiryDate> GetListObject(string schema, string condition, params object[] parameters);
        List<view_CRCustomerDataMarLastInquiryDate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        view_CRCustomerDataMarLastInquiryDate GetObject(string schema, string condition, params object[] parameters);
        view_CRCustomerDataMarLastInquiryDate GetObjectLimit(string schema, string columns, string condition, params object[] parameters);
    }
}
