/*
 * Declares operations for RCJobRequest objects keyed by a Guid RequestId, with a schema string
 * first in every signature. Reads return a DataTable, a typed list or one object. Writes insert,
 * update or delete one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCjobrequest
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCJobRequest> GetListObject(String schema);
      List<RCJobRequest> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCJobRequest> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      RCJobRequest GetObject(String schema,  Guid RequestId);
      RCJobRequest GetObject(String schema,  String condition, params Object[] parameters);
      /// <summary>
      /// Like GetListObjectLimit, this method takes a columns string and a condition. Unlike it,
      /// there are no take or skip counts, because only a single object is returned.
      /// </summary>
      RCJobRequest GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCJobRequest _RCJobRequest);
      void InsertAllSubmit(String schema, List<RCJobRequest> _RCJobRequests);
      int Update(String schema, RCJobRequest _RCJobRequest);
      void UpdateAllSubmit(String schema, List<RCJobRequest> _RCJobRequests);      
      int Update(String schema, RCJobRequest _RCJobRequest, String condition);
      int DeleteOnSubmit(String schema,  Guid RequestId );
      int DeleteOnSubmit(String schema,  RCJobRequest _RCJobRequest);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCJobRequest> _RCJobRequests);
      
   }
}
