/*
 * Gives the contract for querying and changing RCJobRequestStatus objects keyed by an int
 * StatusId, each member taking a schema string first. Results are a DataTable, a list or one
 * object. Inserts, updates and deletes cover single objects and lists.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCjobrequeststatus
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCJobRequestStatus> GetListObject(String schema);
      List<RCJobRequestStatus> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCJobRequestStatus> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      /// <summary>
      /// Unlike the Guid keys of IRCjobrequest, this status type is looked up by an int. Callers
      /// pass StatusId directly, or use the condition overload below it.
      /// </summary>
      RCJobRequestStatus GetObject(String schema,  int StatusId);
      RCJobRequestStatus GetObject(String schema,  String condition, params Object[] parameters);
      RCJobRequestStatus GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCJobRequestStatus _RCJobRequestStatus);
      void InsertAllSubmit(String schema, List<RCJobRequestStatus> _RCJobRequestStatuss);
      int Update(String schema, RCJobRequestStatus _RCJobRequestStatus);
      void UpdateAllSubmit(String schema, List<RCJobRequestStatus> _RCJobRequestStatuss);      
      int Update(String schema, RCJobRequestStatus _RCJobRequestStatus, String condition);
      int DeleteOnSubmit(String schema,  int StatusId );
      int DeleteOnSubmit(String schema,  RCJobRequestStatus _RCJobRequestStatus);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCJobRequestStatus> _RCJobRequestStatuss);
      
   }
}
