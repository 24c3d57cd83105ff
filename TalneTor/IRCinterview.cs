/*
 * Lays out a contract for reading and writing RCInterview objects keyed by a Guid InterviewId,
 * each method taking a schema string first. Reads produce a DataTable, a list or one object.
 * Writes insert, update or delete a single object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCinterview
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCInterview> GetListObject(String schema);
      List<RCInterview> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCInterview> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      RCInterview GetObject(String schema,  Guid InterviewId);
      RCInterview GetObject(String schema,  String condition, params Object[] parameters);
      RCInterview GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCInterview _RCInterview);
      void InsertAllSubmit(String schema, List<RCInterview> _RCInterviews);
      int Update(String schema, RCInterview _RCInterview);
      void UpdateAllSubmit(String schema, List<RCInterview> _RCInterviews);      
      int Update(String schema, RCInterview _RCInterview, String condition);
      /// <summary>
      /// There are three DeleteOnSubmit overloads: by Guid key, by object, and by condition with
      /// params values. Each returns an int, while the list form DeleteAllSubmit returns void.
      /// </summary>
      int DeleteOnSubmit(String schema,  Guid InterviewId );
      int DeleteOnSubmit(String schema,  RCInterview _RCInterview);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCInterview> _RCInterviews);
      
   }
}
