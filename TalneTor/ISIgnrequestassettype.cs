/*
 * Specifies how SignRequestAssetType objects, keyed by an int Id, are fetched and changed, with a
 * schema string first in every parameter list. Fetches return a DataTable, a list or one object.
 * Inserts, updates and deletes cover one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface ISIgnrequestassettype
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<SignRequestAssetType> GetListObject(String schema);
      List<SignRequestAssetType> GetListObject(String schema,  String condition, params Object[] parameters);
      List<SignRequestAssetType> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      /// <summary>
      /// Unlike ISIgnrequestasset, whose Id is a Guid, this type's Id is an int. Code that moves
      /// between the two cannot pass the same key value to both GetObject methods.
      /// </summary>
      SignRequestAssetType GetObject(String schema,  int Id);
      SignRequestAssetType GetObject(String schema,  String condition, params Object[] parameters);
      SignRequestAssetType GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, SignRequestAssetType _SignRequestAssetType);
      void InsertAllSubmit(String schema, List<SignRequestAssetType> _SignRequestAssetTypes);
      int Update(String schema, SignRequestAssetType _SignRequestAssetType);
      void UpdateAllSubmit(String schema, List<SignRequestAssetType> _SignRequestAssetTypes);      
      int Update(String schema, SignRequestAssetType _SignRequestAssetType, String condition);
      int DeleteOnSubmit(String schema,  int Id );
      int DeleteOnSubmit(String schema,  SignRequestAssetType _SignRequestAssetType);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<SignRequestAssetType> _SignRequestAssetTypes);
      
   }
}
