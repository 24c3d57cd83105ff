/*
 * Sets out a read and write contract for RCCandidateSource objects keyed by an int SourceId, with
 * a schema string as the first argument of every method. Queries come back untyped as a DataTable
 * or typed as objects. Changes cover insert, update and delete for one object or a list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCcandidatesource
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCCandidateSource> GetListObject(String schema);
      List<RCCandidateSource> GetListObject(String schema,  String condition, params Object[] parameters);
      List<RCCandidateSource> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      /// <summary>
      /// This overload looks up by the int key directly. The overload below it selects by a
      /// condition string, with values in the params array; because the array is params, a caller
      /// with no values can leave it off.
      /// </summary>
      RCCandidateSource GetObject(String schema,  int SourceId);
      RCCandidateSource GetObject(String schema,  String condition, params Object[] parameters);
      RCCandidateSource GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCCandidateSource _RCCandidateSource);
      void InsertAllSubmit(String schema, List<RCCandidateSource> _RCCandidateSources);
      int Update(String schema, RCCandidateSource _RCCandidateSource);
      void UpdateAllSubmit(String schema, List<RCCandidateSource> _RCCandidateSources);      
      int Update(String schema, RCCandidateSource _RCCandidateSource, String condition);
      int DeleteOnSubmit(String schema,  int SourceId );
      int DeleteOnSubmit(String schema,  RCCandidateSource _RCCandidateSource);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCCandidateSource> _RCCandidateSources);
      
   }
}
