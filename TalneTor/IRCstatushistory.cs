/*
 * Declares a contract for RCStatusHistory objects keyed by a Guid HistoryId, each operation taking
 * a schema string first. Reads come back as a DataTable, a typed list or one object. Writes handle
 * a single object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCstatushistory
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCStatusHistory> GetListObject(String schema);
      List<RCStatusHistory> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCStatusHistory> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      RCStatusHistory GetObject(String schema,  Guid HistoryId);
      RCStatusHistory GetObject(String schema,  String condition, params Object[] parameters);
      RCStatusHistory GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCStatusHistory _RCStatusHistory);
      /// <summary>
      /// The list methods InsertAllSubmit, UpdateAllSubmit and DeleteAllSubmit all return void.
      /// Their single-object counterparts return a bool or an int that the caller can check.
      /// </summary>
      void InsertAllSubmit(String schema, List<RCStatusHistory> _RCStatusHistorys);
      int Update(String schema, RCStatusHistory _RCStatusHistory);
      void UpdateAllSubmit(String schema, List<RCStatusHistory> _RCStatusHistorys);      
      int Update(String schema, RCStatusHistory _RCStatusHistory, String condition);
      int DeleteOnSubmit(String schema,  Guid HistoryId );
      int DeleteOnSubmit(String schema,  RCStatusHistory _RCStatusHistory);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCStatusHistory> _RCStatusHistorys);
      
   }
}
