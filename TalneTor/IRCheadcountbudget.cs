/*
 * Defines the members an implementing class needs to query and change RCHeadcountBudget objects
 * keyed by a Guid BudgetId, each member taking a schema string first. Lookups return a DataTable,
 * a list or one object. Inserts, updates and deletes work on a single object or on a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCheadcountbudget
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCHeadcountBudget> GetListObject(String schema);
      List<RCHeadcountBudget> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCHeadcountBudget> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      RCHeadcountBudget GetObject(String schema,  Guid BudgetId);
      RCHeadcountBudget GetObject(String schema,  String condition, params Object[] parameters);
      RCHeadcountBudget GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCHeadcountBudget _RCHeadcountBudget);
      void InsertAllSubmit(String schema, List<RCHeadcountBudget> _RCHeadcountBudgets);
      int Update(String schema, RCHeadcountBudget _RCHeadcountBudget);
      void UpdateAllSubmit(String schema, List<RCHeadcountBudget> _RCHeadcountBudgets);      
      /// <summary>
      /// Takes a condition string alongside the object. Both Update overloads return an int, while
      /// UpdateAllSubmit returns void, so only single-object updates hand a value back to the
      /// caller.
      /// </summary>
      int Update(String schema, RCHeadcountBudget _RCHeadcountBudget, String condition);
      int DeleteOnSubmit(String schema,  Guid BudgetId );
      int DeleteOnSubmit(String schema,  RCHeadcountBudget _RCHeadcountBudget);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCHeadcountBudget> _RCHeadcountBudgets);
      
   }
}
