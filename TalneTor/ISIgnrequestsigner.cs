/*
 * Lays out query and change operations for SignRequestSigner objects keyed by a Guid Id, with a
 * schema string as every method's first argument. Results come as a DataTable, a list or one
 * object. Writes insert, update or delete one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface ISIgnrequestsigner
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<SignRequestSigner> GetListObject(String schema);
      List<SignRequestSigner> GetListObject(String schema,  String condition, params Object[] parameters);
      List<SignRequestSigner> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      SignRequestSigner GetObject(String schema,  Guid Id);
      SignRequestSigner GetObject(String schema,  String condition, params Object[] parameters);
      SignRequestSigner GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, SignRequestSigner _SignRequestSigner);
      void InsertAllSubmit(String schema, List<SignRequestSigner> _SignRequestSigners);
      int Update(String schema, SignRequestSigner _SignRequestSigner);
      void UpdateAllSubmit(String schema, List<SignRequestSigner> _SignRequestSigners);      
      int Update(String schema, SignRequestSigner _SignRequestSigner, String condition);
      /// <summary>
      /// Deletes by Guid key and returns an int. The overloads below it delete by object or by
      /// condition, and DeleteAllSubmit deletes a list without returning a value.
      /// </summary>
      int DeleteOnSubmit(String schema,  Guid Id );
      int DeleteOnSubmit(String schema,  SignRequestSigner _SignRequestSigner);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<SignRequestSigner> _SignRequestSigners);
      
   }
}
