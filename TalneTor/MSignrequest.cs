/*
 * Reads and writes rows of the SignRequest table in a schema the caller names, sending every
 * statement through the injected IDataContext. Each method builds its SQL text by joining the
 * schema, plus any caller-supplied column list or condition, straight into the statement. It then
 * returns a DataTable, maps rows to SignRequest objects, or reports the result of a write.
 * Parameters travel as flat name/value arrays: Query and QuerySingle get them after
 * SqlParamBuilder.Build, while GetData, GetDataRows and ExecuteNonQuery get the raw array. The
 * batch methods loop over the single-row methods, so each item runs as its own statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ElleDor;
using Newtonsoft.Json;

namespace TalneTor
{
    public class MSIgnrequest : ISIgnrequest
    {
        /// <summary>
        /// The only state the class holds; every read and write goes through it, and no connection
        /// is opened or closed in this class.
        /// </summary>
        private IDataContext _dataContext;
        /// <summary>
        /// The context is stored as given with no null check, so a null context only surfaces as an
        /// exception on the first database call.
        /// </summary>
        public MSIgnrequest(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        /// <summary>
        /// Returns all columns of all rows; with schema "dbo" the statement reads SELECT * FROM
        /// dbo.[SignRequest].
        /// </summary>
        public System.Data.DataTable GetDataTable(string schema)
        {
            var result = new DataTable();
            try
            {
                result = _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequest]");
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        public System.Data.DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            var result = new DataTable();
            try
            {

                result = _dataContext.GetData("SELECT * FROM " + schema + ".[SignRequest] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Maps every row to a SignRequest with no parameters; the alias A is the same one
        /// conditions may use in the filtered overloads.
        /// </summary>
        public List<SignRequest> GetListObject(string schema)
        {

            var sr = new List<SignRequest>();
            try
            {
                var strQuery = "SELECT A.* FROM " + schema + ".[SignRequest] A";
                sr = _dataContext.Query<SignRequest>(strQuery, null).ToList();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        public List<SignRequest> GetListObject(string schema, string condition, params object[] parameters)
        {

            var sr = new List<SignRequest>();
            try
            {
                var strQuery = "SELECT A.* FROM " + schema + ".[SignRequest] A " + condition;
                sr = _dataContext.Query<SignRequest>(strQuery, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Reads only the columns given as SQL text, e.g. "A.Id, A.Title", then turns the resulting
        /// DataTable into objects with ToList.
        /// </summary>
        public List<SignRequest> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {

            var sr = new List<SignRequest>();
            var dt = new DataTable();
            try
            {
                // Any take of zero or below loads every matching row, whatever skip is.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequest] A " + condition, parameters);
                }
                else
                {
                    // GetDataRows receives skip before take, the reverse of this method's own
                    // parameters: take=20, skip=40 becomes GetDataRows(sql, 40, 20, ...).
                    dt = _dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SignRequest] A " + condition, skip, take, parameters);
                }
                sr = dt.ToList<SignRequest>();
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// The key is bound through an anonymous object rather than a name/value array; how a
        /// missing or repeated row is reported is left to the context's QuerySingle.
        /// </summary>
        public SignRequest GetObject(string schema, Guid Id)
        {
            var sr = new SignRequest();
            try
            {
                sr = _dataContext.QuerySingle<SignRequest>("SELECT A.* FROM " + schema + ".[SignRequest] A WHERE Id=@Id ", new { Id = Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Same single-row mapping as the Guid overload, with the caller supplying the whole
        /// condition and its name/value pairs.
        /// </summary>
        public SignRequest GetObject(string schema, string condition, params object[] parameters)
        {
            var sr = new SignRequest();
            try
            {

                sr = _dataContext.QuerySingle<SignRequest>("SELECT A.* FROM " + schema + ".[SignRequest] A " + condition, SqlParamBuilder.Build(parameters));
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Unlike GetObject, an empty result yields null rather than reaching QuerySingle, so
        /// callers must check for null.
        /// </summary>
        public SignRequest GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {

            var sr = new SignRequest();
            var dt = new DataTable();
            try
            {
                dt = _dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SignRequest] A " + condition, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Reached only when at least one row came back; ToObject turns the table into
                    // a single SignRequest.
                    sr = dt.ToObject<SignRequest>();
                }
                else
                {
                    sr = null;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return sr;
        }
        /// <summary>
        /// Inserts one row with all fifteen columns, Id included, so the key must already be set on
        /// the object.
        /// </summary>
        public bool InsertOnSubmit(string schema, SignRequest _SignRequest)
        {
            var result = false;
            // strCols, strParams and the pairs in _params must name the same columns; adding a
            // column means editing all three.
            var strCols = "Id, Title, Description, IsPublic, FK_Template, FK_Status, CreateUser, CreateDate, Active, DesignStatus, FinalDesign, FK_Customer, RequestCode, FK_Sale, FK_SaleAdmin";
            var strParams = "@Id, @Title, @Description, @IsPublic, @FK_Template, @FK_Status, @CreateUser, @CreateDate, @Active, @DesignStatus, @FinalDesign, @FK_Customer, @RequestCode, @FK_Sale, @FK_SaleAdmin";
            // Pairs alternate name then value, 30 elements for 15 columns: element 0 is "@Id",
            // element 1 the Id. CreateDate goes through the context's ConvertDateString before it
            // is bound.
            var _params = new object[]
            {
                "@Id", _SignRequest.Id,
                "@Title", _SignRequest.Title,
                "@Description", _SignRequest.Description,
                "@IsPublic", _SignRequest.IsPublic,
                "@FK_Template", _SignRequest.FK_Template,
                "@FK_Status", _SignRequest.FK_Status,
                "@CreateUser", _SignRequest.CreateUser,
                "@CreateDate", _dataContext.ConvertDateString(_SignRequest.CreateDate),
                "@Active", _SignRequest.Active,
                "@DesignStatus", _SignRequest.DesignStatus,
                "@FinalDesign", _SignRequest.FinalDesign,
                "@FK_Customer", _SignRequest.FK_Customer,
                "@RequestCode", _SignRequest.RequestCode,
                "@FK_Sale", _SignRequest.FK_Sale,
                "@FK_SaleAdmin", _SignRequest.FK_SaleAdmin
            };
            try
            {
                _dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SignRequest](" + strCols + ") VALUES(" + strParams + ")", _params);
                // Set only after ExecuteNonQuery returns; a failure leaves as an exception, so
                // false never reaches the caller.
                result = true;
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Inserts item by item with separate statements and opens no transaction here; an
        /// exception on one item ends the loop and later items are not tried.
        /// </summary>
        public void InsertAllSubmit(string schema, List<SignRequest> _SignRequests)
        {
            try
            {
                foreach (var _SignRequest in _SignRequests)
                {
                    InsertOnSubmit(schema, _SignRequest);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Overwrites every column except Id on the row whose Id matches, including CreateUser and
        /// CreateDate, so the object must be fully loaded; returns the count ExecuteNonQuery
        /// reports.
        /// </summary>
        public int Update(string schema, SignRequest _SignRequest)
        {
            var result = -1;
            var strCols = "Title=@Title, Description=@Description, IsPublic=@IsPublic, FK_Template=@FK_Template, FK_Status=@FK_Status, CreateUser=@CreateUser, CreateDate=@CreateDate, Active=@Active, DesignStatus=@DesignStatus, FinalDesign=@FinalDesign, FK_Customer=@FK_Customer, RequestCode=@RequestCode, FK_Sale=@FK_Sale, FK_SaleAdmin=@FK_SaleAdmin";
            // The @Id pair sits last because Id is used only in the WHERE clause, not in the SET
            // list.
            var _params = new object[]
            {
                "@Title", _SignRequest.Title,
                "@Description", _SignRequest.Description,
                "@IsPublic", _SignRequest.IsPublic,
                "@FK_Template", _SignRequest.FK_Template,
                "@FK_Status", _SignRequest.FK_Status,
                "@CreateUser", _SignRequest.CreateUser,
                "@CreateDate", _dataContext.ConvertDateString(_SignRequest.CreateDate),
                "@Active", _SignRequest.Active,
                "@DesignStatus", _SignRequest.DesignStatus,
                "@FinalDesign", _SignRequest.FinalDesign,
                "@FK_Customer", _SignRequest.FK_Customer,
                "@RequestCode", _SignRequest.RequestCode,
                "@FK_Sale", _SignRequest.FK_Sale,
                "@FK_SaleAdmin", _SignRequest.FK_SaleAdmin,
                "@Id", _SignRequest.Id
            };
            try
            {
                result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequest] SET " + strCols + " WHERE Id=@Id", _params);
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Runs one Update per item and ignores each returned count, so an item that matched no row
        /// goes unnoticed; the first exception stops the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<SignRequest> _SignRequests)
        {
            try
            {
                foreach (var _SignRequest in _SignRequests)
                {
                    Update(schema, _SignRequest);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes all fifteen columns, Id included, onto every row the condition matches; if it
        /// matches three rows, all three get this object's values and Id. The condition must carry
        /// its own WHERE, and an empty one reaches the whole table.
        /// </summary>
        public int Update(string schema, SignRequest _SignRequest, string condition)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SignRequest] SET Id=@Id, Title=@Title, Description=@Description, IsPublic=@IsPublic, FK_Template=@FK_Template, FK_Status=@FK_Status, CreateUser=@CreateUser, CreateDate=@CreateDate, Active=@Active, DesignStatus=@DesignStatus, FinalDesign=@FinalDesign, FK_Customer=@FK_Customer, RequestCode=@RequestCode, FK_Sale=@FK_Sale, FK_SaleAdmin=@FK_SaleAdmin " + condition, new object[] { "@Id", _SignRequest.Id, "@Title", _SignRequest.Title, "@Description", _SignRequest.Description, "@IsPublic", _SignRequest.IsPublic, "@FK_Template", _SignRequest.FK_Template, "@FK_Status", _SignRequest.FK_Status, "@CreateUser", _SignRequest.CreateUser, "@CreateDate", _dataContext.ConvertDateString(_SignRequest.CreateDate), "@Active", _SignRequest.Active, "@DesignStatus", _SignRequest.DesignStatus, "@FinalDesign", _SignRequest.FinalDesign, "@FK_Customer", _SignRequest.FK_Customer, "@RequestCode", _SignRequest.RequestCode, "@FK_Sale", _SignRequest.FK_Sale, "@FK_SaleAdmin", _SignRequest.FK_SaleAdmin });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Deletes by key and returns the count the context reports.
        /// </summary>
        public int DeleteOnSubmit(string schema, Guid Id)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequest] WHERE Id=@Id", new object[] { "@Id", Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Only the object's Id is used; its other properties play no part.
        /// </summary>
        public int DeleteOnSubmit(string schema, SignRequest _SignRequest)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequest] WHERE Id=@Id", new object[] { "@Id", _SignRequest.Id });
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// The raw name/value array goes straight to ExecuteNonQuery; an empty condition leaves a
        /// bare DELETE that applies to every row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            var result = -1;
            try
            {
                result = _dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SignRequest] " + condition, parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Deletes through the object overload one item at a time, ignoring each count; an
        /// exception on any item stops the rest.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<SignRequest> _SignRequests)
        {
            try
            {
                foreach (var _SignRequest in _SignRequests)
                {
                    DeleteOnSubmit(schema, _SignRequest);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
