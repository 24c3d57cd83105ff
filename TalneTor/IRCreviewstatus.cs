/*
 * Sets out how RCReviewStatus objects, keyed by an int ReviewStatusId, are read and written, with
 * a schema string first in every method. Reads yield a DataTable, a list or one object. Writes
 * insert, update or delete one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCreviewstatus
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCReviewStatus> GetListObject(String schema);
      List<RCReviewStatus> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCReviewStatus> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      RCReviewStatus GetObject(String schema,  int ReviewStatusId);
      /// <summary>
      /// Because parameters is declared params, leaving it out passes an empty array. Writing null
      /// explicitly passes a null array instead, and implementations receive whichever of the two
      /// the caller chose.
      /// </summary>
      RCReviewStatus GetObject(String schema,  String condition, params Object[] parameters);
      RCReviewStatus GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCReviewStatus _RCReviewStatus);
      void InsertAllSubmit(String schema, List<RCReviewStatus> _RCReviewStatuss);
      int Update(String schema, RCReviewStatus _RCReviewStatus);
      void UpdateAllSubmit(String schema, List<RCReviewStatus> _RCReviewStatuss);      
      int Update(String schema, RCReviewStatus _RCReviewStatus, String condition);
      int DeleteOnSubmit(String schema,  int ReviewStatusId );
      int DeleteOnSubmit(String schema,  RCReviewStatus _RCReviewStatus);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCReviewStatus> _RCReviewStatuss);
      
   }
}
