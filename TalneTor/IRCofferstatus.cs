/*
 * Describes the read and write members for RCOfferStatus objects keyed by an int OfferStatusId,
 * with a schema string leading each parameter list. Queries return a DataTable, a typed list or a
 * single object. Changes work on one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCofferstatus
   {
      /// <summary>
      /// Returns rows as an untyped DataTable, whereas GetListObject returns the same kind of query
      /// as typed RCOfferStatus objects. Callers pick whichever shape suits their code.
      /// </summary>
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCOfferStatus> GetListObject(String schema);
      List<RCOfferStatus> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCOfferStatus> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      RCOfferStatus GetObject(String schema,  int OfferStatusId);
      RCOfferStatus GetObject(String schema,  String condition, params Object[] parameters);
      RCOfferStatus GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCOfferStatus _RCOfferStatus);
      void InsertAllSubmit(String schema, List<RCOfferStatus> _RCOfferStatuss);
      int Update(String schema, RCOfferStatus _RCOfferStatus);
      void UpdateAllSubmit(String schema, List<RCOfferStatus> _RCOfferStatuss);      
      int Update(String schema, RCOfferStatus _RCOfferStatus, String condition);
      int DeleteOnSubmit(String schema,  int OfferStatusId );
      int DeleteOnSubmit(String schema,  RCOfferStatus _RCOfferStatus);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCOfferStatus> _RCOfferStatuss);
      
   }
}
