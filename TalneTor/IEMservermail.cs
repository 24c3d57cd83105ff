/*
 * Declares reads, inserts, updates and deletes for EMServerMail records, each scoped by a leading
 * schema string. Lookups and deletes can target a single Guid ServerId, a whole object, or a
 * condition string with a params array of values. Batch members take a List and return void.
 */
using ElleDor;
using System;
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IEMservermail
    {
        DataTable GetDataTable(string schema);
        DataTable GetDataTable(string schema,string condition, params Object[] parameters);
        List<EMServerMail> GetListObject(string schema);
        /// <summary>
        /// The params array holds the values that go with condition. It may be empty, and the call
        /// can then be written as GetListObject(schema, condition).
        /// </summary>
        List<EMServerMail> GetListObject(string schema, string condition, params Object[] parameters);
        List<EMServerMail> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters);


        EMServerMail GetObject(string schema, Guid ServerId);
        EMServerMail GetObject(string schema,string condition, params Object[] parameters);
        EMServerMail GetObjectLimit(string schema, string columns, string condition, params Object[] parameters);


        bool InsertOnSubmit(string schema, EMServerMail _EMServerMail);
        void InsertAllSubmit(string schema, List<EMServerMail> _EMServerMails);

        int Update(string schema, EMServerMail _EMServerMail);
        void UpdateAllSubmit(string schema, List<EMServerMail> _EMServerMails);

        /// <summary>
        /// Unlike the read and delete overloads, this Update overload has no params array, so no
        /// separate values can travel with its condition.
        /// </summary>
        int Update(string schema, EMServerMail _EMServerMail, string condition);
    

        int DeleteOnSubmit(string schema, Guid ServerId);
        int DeleteOnSubmit(string schema, EMServerMail _EMServerMail);

        int DeleteOnSubmit(string schema, string condition, params Object[] parameters);
        void DeleteAllSubmit(string schema, List<EMServerMail> _EMServerMails);
    
    }
}
