/*
 * Reads and writes rows of the IVAssemblyOutput table through an injected IDataContext. The caller
 * names the schema on every call, and the code splices it in front of the bracketed table name.
 * Reads come in three shapes: raw DataTables from GetData, typed lists or single objects from
 * Query and QuerySingle, and column-limited results from GetData or GetDataRows converted with
 * ToList or ToObject. Writes run fixed INSERT, UPDATE and DELETE statements whose values travel as
 * a flat array alternating parameter name and value. The batch methods only loop over the
 * single-row ones, and every try block rethrows, so exceptions reach the caller unchanged.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ElleDor; 

namespace TalneTor
{
    public class MIVassemblyoutput : IIVassemblyoutput
    {
        /// <summary>
        /// The only state in the class: the context handed to the constructor, which every method
        /// here uses for its statement.
        /// </summary>
        IDataContext _dataContext;
 
	    /// <summary>
	    /// Stores the context without checking it, so a null context fails only later, with a
	    /// NullReferenceException at the first query.
	    /// </summary>
	    public MIVassemblyoutput(IDataContext dataContext){
            _dataContext = dataContext;
        }

        public DataTable GetDataTable(string schema)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyOutput]");
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The condition is appended after the bare table name and a space, so it must carry its
        /// own keyword such as WHERE or ORDER BY. This overload gives the table no alias A, so a
        /// condition written against A.column does not bind here. Parameters go to GetData as
        /// passed.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params Object[] parameters)
        {
            try
            {
                return _dataContext.GetData("SELECT * FROM " + schema + ".[IVAssemblyOutput] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public List<IVAssemblyOutput> GetListObject(string schema)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVAssemblyOutput] A";
		        
            
                return _dataContext.Query<IVAssemblyOutput>(sqlCText).ToList();
            }
            catch
            {
                throw;
            }
        }

        public List<IVAssemblyOutput> GetListObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                // The condition follows the alias A, so it can refer to columns as A.FK_AssemblyId
                // and the like.
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVAssemblyOutput] A " + condition;
                // Parameters are first turned into a parameter object by SqlParamBuilder.Build,
                // because Query takes that form rather than the raw array that GetData and
                // ExecuteNonQuery receive.
                return _dataContext.Query<IVAssemblyOutput>(sqlCText, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The columns argument is a raw select list, for example "A.OutputId, A.Quantity",
        /// inserted between SELECT and FROM.
        /// </summary>
        public List<IVAssemblyOutput> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params Object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging is used only when take is positive, and then the second test always
                // holds. With take 10 and skip 20, GetDataRows receives skip 20 then take 10. With
                // take 0 or negative, GetData returns every matching row and skip is ignored.
                if (take > 0 && (take != 0 || skip != 0))
                {
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[IVAssemblyOutput] A " + condition, skip, take, parameters);
                }
                else
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVAssemblyOutput] A " + condition, parameters);
                }
                
                return dt.ToList<IVAssemblyOutput>();
            }
            catch
            {
                throw;
            }
        }
        
        public IVAssemblyOutput GetObject(string schema, Guid OutputId)
        {
            try
            {
                // The key column is unaliased, and the anonymous object below supplies @OutputId
                // through its property of the same name.
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVAssemblyOutput] A WHERE OutputId=@OutputId ";
		        
            
                return _dataContext.QuerySingle<IVAssemblyOutput>(sqlCText, new{ OutputId = OutputId});
		    }
            catch
            {
                throw;
            }
        }

        public IVAssemblyOutput GetObject(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string sqlCText = "SELECT A.* FROM " + schema + ".[IVAssemblyOutput] A " + condition;
                return _dataContext.QuerySingle<IVAssemblyOutput>(sqlCText, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }

        public IVAssemblyOutput GetObjectLimit(string schema, string columns, string condition, params Object[] parameters)
        {
            try
            {
                DataTable dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[IVAssemblyOutput] A " + condition, parameters);
            
                // With no rows the method returns null instead of calling ToObject, so callers
                // must check for null.
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVAssemblyOutput>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }

        public bool InsertOnSubmit(string schema, IVAssemblyOutput _IVAssemblyOutput)
        {
            try
            {
                // The column list and the VALUES list name the same ten fields in the same order,
                // and the pair array below binds each @name to the matching property.
                string sqlCText = "INSERT INTO " + schema + ".[IVAssemblyOutput](OutputId, FK_AssemblyId, FK_InventoryItem, Quantity, FK_GLOrder, FK_GLProductionOrder, AllocationType, LotNo, Note, LineNumber) VALUES(@OutputId, @FK_AssemblyId, @FK_InventoryItem, @Quantity, @FK_GLOrder, @FK_GLProductionOrder, @AllocationType, @LotNo, @Note, @LineNumber)";
                _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@OutputId", _IVAssemblyOutput.OutputId, "@FK_AssemblyId", _IVAssemblyOutput.FK_AssemblyId, "@FK_InventoryItem", _IVAssemblyOutput.FK_InventoryItem, "@Quantity", _IVAssemblyOutput.Quantity, "@FK_GLOrder", _IVAssemblyOutput.FK_GLOrder, "@FK_GLProductionOrder", _IVAssemblyOutput.FK_GLProductionOrder, "@AllocationType", _IVAssemblyOutput.AllocationType, "@LotNo", _IVAssemblyOutput.LotNo, "@Note", _IVAssemblyOutput.Note, "@LineNumber", _IVAssemblyOutput.LineNumber});
                // Returns true whenever ExecuteNonQuery does not throw; the affected row count is
                // not examined.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<IVAssemblyOutput> _IVAssemblyOutputs)
        {
            // Runs one INSERT per item in list order. An exception stops the loop, so the items
            // after it are never attempted. An empty list does nothing, and a null list throws at
            // the foreach.
            foreach (IVAssemblyOutput item in _IVAssemblyOutputs)
            {
                this.InsertOnSubmit(schema, item);
            }
        }

        public int Update(string schema, IVAssemblyOutput _IVAssemblyOutput)
        {
           try
            {
                // OutputId is the key here: it appears only in the WHERE clause, so it cannot
                // change. The method returns the affected count, which is 0 when no row has that
                // OutputId.
                string sqlCText = "UPDATE " + schema + ".[IVAssemblyOutput] SET FK_AssemblyId=@FK_AssemblyId, FK_InventoryItem=@FK_InventoryItem, Quantity=@Quantity, FK_GLOrder=@FK_GLOrder, FK_GLProductionOrder=@FK_GLProductionOrder, AllocationType=@AllocationType, LotNo=@LotNo, Note=@Note, LineNumber=@LineNumber WHERE OutputId=@OutputId";
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@FK_AssemblyId", _IVAssemblyOutput.FK_AssemblyId, "@FK_InventoryItem", _IVAssemblyOutput.FK_InventoryItem, "@Quantity", _IVAssemblyOutput.Quantity, "@FK_GLOrder", _IVAssemblyOutput.FK_GLOrder, "@FK_GLProductionOrder", _IVAssemblyOutput.FK_GLProductionOrder, "@AllocationType", _IVAssemblyOutput.AllocationType, "@LotNo", _IVAssemblyOutput.LotNo, "@Note", _IVAssemblyOutput.Note, "@LineNumber", _IVAssemblyOutput.LineNumber, "@OutputId", _IVAssemblyOutput.OutputId});
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<IVAssemblyOutput> _IVAssemblyOutputs)
        {
            foreach (IVAssemblyOutput item in _IVAssemblyOutputs)
            {
                this.Update(schema, item);
            }
        }

        public int Update(string schema, IVAssemblyOutput _IVAssemblyOutput, string condition)
        {
            try
            {
                // This overload also writes OutputId and takes its WHERE clause from the
                // condition, so it can change keys. An empty condition gives every row in the
                // table the same values. Only the entity's own parameters are bound, so the
                // condition can refer only to those names (for example "WHERE OutputId=@OutputId")
                // or to literals.
                string sqlCText = "UPDATE " + schema + ".[IVAssemblyOutput] SET OutputId=@OutputId, FK_AssemblyId=@FK_AssemblyId, FK_InventoryItem=@FK_InventoryItem, Quantity=@Quantity, FK_GLOrder=@FK_GLOrder, FK_GLProductionOrder=@FK_GLProductionOrder, AllocationType=@AllocationType, LotNo=@LotNo, Note=@Note, LineNumber=@LineNumber " + condition;
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[] {"@OutputId", _IVAssemblyOutput.OutputId, "@FK_AssemblyId", _IVAssemblyOutput.FK_AssemblyId, "@FK_InventoryItem", _IVAssemblyOutput.FK_InventoryItem, "@Quantity", _IVAssemblyOutput.Quantity, "@FK_GLOrder", _IVAssemblyOutput.FK_GLOrder, "@FK_GLProductionOrder", _IVAssemblyOutput.FK_GLProductionOrder, "@AllocationType", _IVAssemblyOutput.AllocationType, "@LotNo", _IVAssemblyOutput.LotNo, "@Note", _IVAssemblyOutput.Note, "@LineNumber", _IVAssemblyOutput.LineNumber});
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, Guid OutputId)
        {
            try
            {
                string sqlCText = "DELETE FROM " + schema + ".[IVAssemblyOutput] WHERE OutputId=@OutputId";
                // Returns the number of rows deleted, 0 when the id is absent.
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[]{"@OutputId", OutputId});
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, IVAssemblyOutput _IVAssemblyOutput)
        {
           try
            {
                string sqlCText = "DELETE FROM " + schema + ".[IVAssemblyOutput] WHERE OutputId=@OutputId";
                // Only OutputId is read from the entity; its other fields play no part in the
                // delete.
                return _dataContext.ExecuteNonQuery(sqlCText, new Object[]{"@OutputId", _IVAssemblyOutput.OutputId});
            }
            catch
            {
                throw;
            }
        }

        public int DeleteOnSubmit(string schema, string condition, params Object[] parameters)
        {
            try
            {
                string sqlCText = "DELETE FROM " + schema + ".[IVAssemblyOutput] " + condition;
                // Parameters reach ExecuteNonQuery unchanged. An empty condition deletes every row
                // of the table in that schema.
                return _dataContext.ExecuteNonQuery(sqlCText, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<IVAssemblyOutput> _IVAssemblyOutputs)
        {
            foreach (IVAssemblyOutput item in _IVAssemblyOutputs)
            {
                // Deletes item by item through the entity overload; the per-row counts are
                // discarded.
                this.DeleteOnSubmit(schema, item);
            }
        }
    }
}
