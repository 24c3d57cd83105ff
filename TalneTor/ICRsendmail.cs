/*
 * Declares operations to read, insert, update and delete CRSendMail records within a schema given
 * on each call, keyed by a Guid Id.
 */
using System;
using System.Collections.Generic;
using ElleDor;
using System.Linq.Expressions;
using System.Data;

namespace TalneTor
{
    public interface ICRsendmail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema, string condition, params object[] parameters);
        List<CRSendMail> GetListObject(string schema);
        List<CRSendMail> GetListObject(string schema, string condition, params object[] parameters);
        /// <summary>
        /// Combines a columns string, a condition, take and skip ints, and trailing condition
        /// values in one list read.
        /// </summary>
        List<CRSendMail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);
        CRSendMail GetObject(string schema, Guid Id);
        CRSendMail GetObject(string schema, string condition, params object[] parameters);
        CRSendMail GetObjectLimit(string schema, string columns, string condition, params object[] parameters);		
        /// <summary>
        /// Returns bool for a single insert, while the List form on the next line returns void.
        /// </summary>
        bool InsertOnSubmit(string schema, CRSendMail _CRSendMail);
		void InsertAllSubmit(string schema, List<CRSendMail> _CRSendMails);
        int Update(string schema, CRSendMail _CRSendMail);
        void UpdateAllSubmit(string schema, List<CRSendMail> _CRSendMails);
        /// <summary>
        /// This Update variant adds a condition string and takes no params values.
        /// </summary>
        int Update(string schema, CRSendMail _CRSendMail, string condition);
        int DeleteOnSubmit(string schema, Guid Id);
        int DeleteOnSubmit(string schema, CRSendMail _CRSendMail);
        int DeleteOnSubmit(string schema, string condition, params object[] parameters);
        void DeleteAllSubmit(string schema, List<CRSendMail> _CRSendMails);
	}
}
