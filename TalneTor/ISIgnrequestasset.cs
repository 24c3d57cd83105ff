/*
 * Defines read and write members for SignRequestAsset objects keyed by a Guid Id, each taking a
 * schema string first. Queries yield a DataTable, a typed list or one object. Changes work on one
 * object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface ISIgnrequestasset
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<SignRequestAsset> GetListObject(String schema);
      List<SignRequestAsset> GetListObject(String schema,  String condition, params Object[] parameters);
      /// <summary>
      /// The take and skip counts page through the rows that match the condition. The columns
      /// string chooses which fields to read, and the condition's values arrive in the params
      /// array.
      /// </summary>
      List<SignRequestAsset> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      SignRequestAsset GetObject(String schema,  Guid Id);
      SignRequestAsset GetObject(String schema,  String condition, params Object[] parameters);
      SignRequestAsset GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, SignRequestAsset _SignRequestAsset);
      void InsertAllSubmit(String schema, List<SignRequestAsset> _SignRequestAssets);
      int Update(String schema, SignRequestAsset _SignRequestAsset);
      void UpdateAllSubmit(String schema, List<SignRequestAsset> _SignRequestAssets);      
      int Update(String schema, SignRequestAsset _SignRequestAsset, String condition);
      int DeleteOnSubmit(String schema,  Guid Id );
      int DeleteOnSubmit(String schema,  SignRequestAsset _SignRequestAsset);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<SignRequestAsset> _SignRequestAssets);
      
   }
}
