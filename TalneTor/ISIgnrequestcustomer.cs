/*
 * Gives the contract for reading and writing SignRequestCustomer objects keyed by a Guid Id, each
 * member taking a schema string first. Reads produce a DataTable, a typed list or a single object.
 * Writes handle one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface ISIgnrequestcustomer
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<SignRequestCustomer> GetListObject(String schema);
      List<SignRequestCustomer> GetListObject(String schema,  String condition, params Object[] parameters);
      List<SignRequestCustomer> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      SignRequestCustomer GetObject(String schema,  Guid Id);
      SignRequestCustomer GetObject(String schema,  String condition, params Object[] parameters);
      SignRequestCustomer GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, SignRequestCustomer _SignRequestCustomer);
      void InsertAllSubmit(String schema, List<SignRequestCustomer> _SignRequestCustomers);
      int Update(String schema, SignRequestCustomer _SignRequestCustomer);
      void UpdateAllSubmit(String schema, List<SignRequestCustomer> _SignRequestCustomers);      
      /// <summary>
      /// This Update overload takes a condition string next to the object, but no params array. Any
      /// values the condition needs must already be part of the string.
      /// </summary>
      int Update(String schema, SignRequestCustomer _SignRequestCustomer, String condition);
      int DeleteOnSubmit(String schema,  Guid Id );
      int DeleteOnSubmit(String schema,  SignRequestCustomer _SignRequestCustomer);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<SignRequestCustomer> _SignRequestCustomers);
      
   }
}
