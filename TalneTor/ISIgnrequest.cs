/*
 * Lists the operations for reading and changing SignRequest objects keyed by a Guid Id, with a
 * schema string leading every signature. Reads return a DataTable, a list or one object. Writes
 * insert, update or delete one object or a whole list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface ISIgnrequest
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<SignRequest> GetListObject(String schema);
      List<SignRequest> GetListObject(String schema,  String condition, params Object[] parameters);
      List<SignRequest> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      /// <summary>
      /// The key here is a Guid named Id, unlike ISIgnrequestassettype and ISIgnrequeststatus,
      /// whose Id keys are ints.
      /// </summary>
      SignRequest GetObject(String schema,  Guid Id);
      SignRequest GetObject(String schema,  String condition, params Object[] parameters);
      SignRequest GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, SignRequest _SignRequest);
      void InsertAllSubmit(String schema, List<SignRequest> _SignRequests);
      int Update(String schema, SignRequest _SignRequest);
      void UpdateAllSubmit(String schema, List<SignRequest> _SignRequests);      
      int Update(String schema, SignRequest _SignRequest, String condition);
      int DeleteOnSubmit(String schema,  Guid Id );
      int DeleteOnSubmit(String schema,  SignRequest _SignRequest);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<SignRequest> _SignRequests);
      
   }
}
