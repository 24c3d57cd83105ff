/*
 * Describes the members for SignRequestStatus objects keyed by an int Id, each one taking a schema
 * string first. Lookups return a DataTable, a typed list or a single object. Changes insert,
 * update or delete one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface ISIgnrequeststatus
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<SignRequestStatus> GetListObject(String schema);
      List<SignRequestStatus> GetListObject(String schema,  String condition, params Object[] parameters);
      List<SignRequestStatus> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      /// <summary>
      /// The int Id is passed directly as the key. The overload below it finds a status by
      /// condition instead, returning a single SignRequestStatus rather than a list.
      /// </summary>
      SignRequestStatus GetObject(String schema,  int Id);
      SignRequestStatus GetObject(String schema,  String condition, params Object[] parameters);
      SignRequestStatus GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, SignRequestStatus _SignRequestStatus);
      void InsertAllSubmit(String schema, List<SignRequestStatus> _SignRequestStatuss);
      int Update(String schema, SignRequestStatus _SignRequestStatus);
      void UpdateAllSubmit(String schema, List<SignRequestStatus> _SignRequestStatuss);      
      int Update(String schema, SignRequestStatus _SignRequestStatus, String condition);
      int DeleteOnSubmit(String schema,  int Id );
      int DeleteOnSubmit(String schema,  SignRequestStatus _SignRequestStatus);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<SignRequestStatus> _SignRequestStatuss);
      
   }
}
