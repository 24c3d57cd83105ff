/*
 * Describes the query and change operations for RCHeadcountBudgetSubDept objects, keyed by a Guid,
 * with a schema string leading every parameter list. Results come as a DataTable, a typed list or
 * a single object. The write methods handle one object or a list at a time.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCheadcountbudgetsubdept
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCHeadcountBudgetSubDept> GetListObject(String schema);
      List<RCHeadcountBudgetSubDept> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCHeadcountBudgetSubDept> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      /// <summary>
      /// The key parameter is a Guid named BudgetId, the same name and type that IRCheadcountbudget
      /// uses for its own key.
      /// </summary>
      RCHeadcountBudgetSubDept GetObject(String schema,  Guid BudgetId);
      RCHeadcountBudgetSubDept GetObject(String schema,  String condition, params Object[] parameters);
      RCHeadcountBudgetSubDept GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      /// <summary>
      /// InsertOnSubmit returns a bool for one object, while InsertAllSubmit returns void. A caller
      /// inserting a list therefore gets no outcome value back from this interface.
      /// </summary>
      bool InsertOnSubmit(String schema, RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept);
      void InsertAllSubmit(String schema, List<RCHeadcountBudgetSubDept> _RCHeadcountBudgetSubDepts);
      int Update(String schema, RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept);
      void UpdateAllSubmit(String schema, List<RCHeadcountBudgetSubDept> _RCHeadcountBudgetSubDepts);      
      int Update(String schema, RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept, String condition);
      int DeleteOnSubmit(String schema,  Guid BudgetId );
      int DeleteOnSubmit(String schema,  RCHeadcountBudgetSubDept _RCHeadcountBudgetSubDept);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCHeadcountBudgetSubDept> _RCHeadcountBudgetSubDepts);
      
   }
}
