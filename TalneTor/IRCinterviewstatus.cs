/*
 * Specifies how RCInterviewStatus objects, keyed by an int InterviewStatusId, are fetched and
 * changed, with a schema string as every method's first parameter. Fetches return a DataTable, a
 * typed list or one object. Changes are inserts, updates and deletes for one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCinterviewstatus
   {
      /// <summary>
      /// This overload takes only the schema. The overload below it adds a condition string and
      /// params values, so the same DataTable result can either cover every row or be filtered.
      /// </summary>
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCInterviewStatus> GetListObject(String schema);
      List<RCInterviewStatus> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCInterviewStatus> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      RCInterviewStatus GetObject(String schema,  int InterviewStatusId);
      RCInterviewStatus GetObject(String schema,  String condition, params Object[] parameters);
      RCInterviewStatus GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCInterviewStatus _RCInterviewStatus);
      void InsertAllSubmit(String schema, List<RCInterviewStatus> _RCInterviewStatuss);
      int Update(String schema, RCInterviewStatus _RCInterviewStatus);
      void UpdateAllSubmit(String schema, List<RCInterviewStatus> _RCInterviewStatuss);      
      int Update(String schema, RCInterviewStatus _RCInterviewStatus, String condition);
      int DeleteOnSubmit(String schema,  int InterviewStatusId );
      int DeleteOnSubmit(String schema,  RCInterviewStatus _RCInterviewStatus);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCInterviewStatus> _RCInterviewStatuss);
      
   }
}
