/*
 * Declares the operations a class must provide to read and change RCCandidateFile objects,
 * identified by a Guid CandidateFileId. Every signature starts with a schema string. Reads return
 * a DataTable, a typed list or a single object. Writes insert, update or delete either one object
 * or a whole list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ElleDor;

namespace TalneTor
{
   public interface IRCcandidatefile
   {
      DataTable GetDataTable(String schema);
      DataTable GetDataTable(String schema,String condition, params Object[] parameters);
      List<RCCandidateFile> GetListObject(String schema);
      List<RCCandidateFile> GetListObject(String schema,  String condition, params Object[] parameters);
      /// <summary>
      /// The columns string, together with the take and skip counts, lets a caller ask for one page
      /// of matching rows. The values that the condition needs are passed separately, through the
      /// params array.
      /// </summary>
      List<RCCandidateFile> GetListObjectLimit(String schema,  String columns, String condition, int take, int skip, params Object[] parameters);
      RCCandidateFile GetObject(String schema,  Guid CandidateFileId);
      RCCandidateFile GetObject(String schema,  String condition, params Object[] parameters);
      RCCandidateFile GetObjectLimit(String schema,  String columns, String condition, params Object[] parameters);
      bool InsertOnSubmit(String schema, RCCandidateFile _RCCandidateFile);
      void InsertAllSubmit(String schema, List<RCCandidateFile> _RCCandidateFiles);
      int Update(String schema, RCCandidateFile _RCCandidateFile);
      void UpdateAllSubmit(String schema, List<RCCandidateFile> _RCCandidateFiles);      
      int Update(String schema, RCCandidateFile _RCCandidateFile, String condition);
      int DeleteOnSubmit(String schema,  Guid CandidateFileId );
      int DeleteOnSubmit(String schema,  RCCandidateFile _RCCandidateFile);
      int DeleteOnSubmit(String schema,  String condition, params Object[] parameters);
      void DeleteAllSubmit(String schema, List<RCCandidateFile> _RCCandidateFiles);
      
   }
}
