/*
 * Reads and writes rows of the IVCurrency table in a caller-chosen schema through an injected
 * IDataContext, keyed by the string CurrencyCode. It follows the same pattern as the
 * cost-adjustment class: the SQL is built by joining the schema and an optional caller-written
 * condition onto a fixed statement, values are bound as named parameters, single-row methods run
 * one statement each, and the list methods loop over them. Exceptions are rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ElleDor;
using System.Data.SqlClient;
using System.Linq;

namespace TalneTor
{
    /// <summary>
    /// Mo ta cho lop MIVcurrency
    /// </summary>
    public class MIVcurrency : IIVcurrency
    {
        /// <summary>
        /// Holds the data context given to the constructor, and every method runs its SQL through
        /// it.
        /// </summary>
        private IDataContext _dataContext;
        public MIVcurrency(IDataContext dataContext)
        {
            this._dataContext = dataContext;
        }
        /// <summary>
        /// Returns every currency row, unfiltered.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                string sqlCommand = "SELECT * FROM " + schema + ".[IVCurrency]";
                return _dataContext.GetData(sqlCommand);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition follows the table name with no alias, so it must not use A, and the
        /// parameters are passed to GetData as given.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlCommand = "SELECT * FROM " + schema + ".[IVCurrency] " + condition;
                return _dataContext.GetData(sqlCommand, parameters);
            }
            catch
            {
                throw;

            }
        }

        public List<IVCurrency> GetListObject(string schema)
        {
            try
            {

                var commandStmt = "SELECT A.* FROM " + schema + ".[IVCurrency] A";

                // Null is passed because the statement has no placeholders.
                return _dataContext.Query<IVCurrency>(commandStmt, null).ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Aliases the table as A for the condition and builds the parameters into a parameter set
        /// with SqlParamBuilder.Build.
        /// </summary>
        public List<IVCurrency> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var commandStmt = "SELECT A.* FROM " + schema + ".[IVCurrency] A " + condition;

                return _dataContext.Query<IVCurrency>(commandStmt, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<IVCurrency> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                string command;
                // A take of zero or less returns all matching rows and ignores skip. Only a
                // positive take goes through GetDataRows, which receives skip before take.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    command = "SELECT " + columns + " FROM " + schema + ".[IVCurrency] A " + condition;
                    dt = _dataContext.GetData(command, parameters);
                }
                else
                {
                    command = "SELECT " + columns + " FROM " + schema + ".[IVCurrency] A " + condition;
                    dt = _dataContext.GetDataRows(command, skip, take, parameters);
                }
                return dt.ToList<IVCurrency>();

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up one row by key. Because CurrencyCode is a string, a call with only a schema and
        /// one string binds here and not to the condition overload, since C# prefers the non-params
        /// form; pass at least one parameter or an explicit array to reach the condition overload.
        /// </summary>
        public IVCurrency GetObject(string schema, string CurrencyCode)
        {
            try
            {
                var commandStmt = "SELECT A.* FROM " + schema + ".[IVCurrency] A WHERE CurrencyCode=@CurrencyCode ";

                // The anonymous object's property name provides the @CurrencyCode parameter.
                return _dataContext.QuerySingle<IVCurrency>(commandStmt, new { CurrencyCode });

            }
            catch { throw; }
        }
        public IVCurrency GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                var commandStmt = "SELECT A.* FROM " + schema + ".[IVCurrency] A " + condition;

                return _dataContext.QuerySingle<IVCurrency>(commandStmt, SqlParamBuilder.Build(parameters));
            }

            catch { throw; }

        }

        /// <summary>
        /// Returns null when no row matches, so ToObject is reached only when there is at least one
        /// row.
        /// </summary>
        public IVCurrency GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                string command;
                command = "SELECT " + columns + " FROM " + schema + ".[IVCurrency] A " + condition;
                DataTable dt = _dataContext.GetData(command, parameters);
                if (dt.Rows.Count > 0)
                {
                    return dt.ToObject<IVCurrency>();
                }
                return null;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts the six columns, taking the key from the object. Returns true whenever no
        /// exception is thrown and discards the row count.
        /// </summary>
        public bool InsertOnSubmit(string schema, IVCurrency _IVCurrency)
        {
            try
            {
                string command = @"INSERT INTO " + schema + ".[IVCurrency](CurrencyCode, CurrencyName, Symbol, IsBaseCurrency, DecimalPlaces, Inactive) VALUES(@CurrencyCode, @CurrencyName, @Symbol, @IsBaseCurrency, @DecimalPlaces, @Inactive)";
                _dataContext.ExecuteNonQuery(command, "@CurrencyCode", _IVCurrency.CurrencyCode, "@CurrencyName", _IVCurrency.CurrencyName, "@Symbol", _IVCurrency.Symbol, "@IsBaseCurrency", _IVCurrency.IsBaseCurrency, "@DecimalPlaces", _IVCurrency.DecimalPlaces, "@Inactive", _IVCurrency.Inactive);
                return true;
            }
            catch { throw; }
        }

        /// <summary>
        /// Inserts in list order with no transaction here; an exception stops the loop, so later
        /// items are not attempted.
        /// </summary>
        public void InsertAllSubmit(string schema, List<IVCurrency> _IVCurrencys)
        {
            foreach (IVCurrency _IVCurrency in _IVCurrencys)
            {
                InsertOnSubmit(schema, _IVCurrency);
            }
        }
        /// <summary>
        /// Updates the five non-key columns of the row with this CurrencyCode and returns 0 if no
        /// such row exists; a code cannot be renamed through this overload.
        /// </summary>
        public int Update(string schema, IVCurrency _IVCurrency)
        {
            try
            {
                string command = @"UPDATE " + schema + ".[IVCurrency] SET CurrencyName=@CurrencyName, Symbol=@Symbol, IsBaseCurrency=@IsBaseCurrency, DecimalPlaces=@DecimalPlaces, Inactive=@Inactive WHERE CurrencyCode=@CurrencyCode";
                return _dataContext.ExecuteNonQuery(command, "@CurrencyName", _IVCurrency.CurrencyName, "@Symbol", _IVCurrency.Symbol, "@IsBaseCurrency", _IVCurrency.IsBaseCurrency, "@DecimalPlaces", _IVCurrency.DecimalPlaces, "@Inactive", _IVCurrency.Inactive, "@CurrencyCode", _IVCurrency.CurrencyCode);
            }
            catch { throw; }
        }
        /// <summary>
        /// Updates in list order and ignores each row count; the first exception ends the loop.
        /// </summary>
        public void UpdateAllSubmit(string schema, List<IVCurrency> _IVCurrencys)
        {
            foreach (IVCurrency _IVCurrency in _IVCurrencys)
            {
                Update(schema, _IVCurrency);
            }
        }


        /// <summary>
        /// This overload also writes CurrencyCode, so it is the one that can change a code. Rows
        /// are selected only by condition, which can use only the six parameters bound here, and an
        /// empty condition updates every row.
        /// </summary>
        public int Update(string schema, IVCurrency _IVCurrency, string condition)
        {
            try
            {
                string command = @"UPDATE " + schema + ".[IVCurrency] SET CurrencyCode=@CurrencyCode, CurrencyName=@CurrencyName, Symbol=@Symbol, IsBaseCurrency=@IsBaseCurrency, DecimalPlaces=@DecimalPlaces, Inactive=@Inactive " + condition;
                return _dataContext.ExecuteNonQuery(command, "@CurrencyCode", _IVCurrency.CurrencyCode, "@CurrencyName", _IVCurrency.CurrencyName, "@Symbol", _IVCurrency.Symbol, "@IsBaseCurrency", _IVCurrency.IsBaseCurrency, "@DecimalPlaces", _IVCurrency.DecimalPlaces, "@Inactive", _IVCurrency.Inactive);
            }
            catch { throw; }
        }


        /// <summary>
        /// The same overload rule as GetObject applies: a schema plus one string lands here as a
        /// key, not as a condition. Both catch blocks rethrow unchanged.
        /// </summary>
        public int DeleteOnSubmit(string schema, string CurrencyCode)
        {
            try
            {
                string command = @"DELETE FROM " + schema + ".[IVCurrency] WHERE CurrencyCode=@CurrencyCode";
                return _dataContext.ExecuteNonQuery(command, "@CurrencyCode", CurrencyCode);
            }
            catch (SqlException)
            {
                throw;
            }
            catch (Exception)
            {
                throw;

            }
        }
        public int DeleteOnSubmit(string schema, IVCurrency _IVCurrency)
        {
            try
            {
                string command = @"DELETE FROM " + schema + ".[IVCurrency] WHERE CurrencyCode=@CurrencyCode";
                return _dataContext.ExecuteNonQuery(command, "@CurrencyCode", _IVCurrency.CurrencyCode);
            }
            catch { throw; }
        }

        /// <summary>
        /// The table has no alias here, and an empty condition removes every currency row.
        /// </summary>
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                string command = @"DELETE FROM " + schema + ".[IVCurrency] " + condition;
                return _dataContext.ExecuteNonQuery(command, parameters);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes each currency by its code in list order, and the first exception ends the loop.
        /// </summary>
        public void DeleteAllSubmit(string schema, List<IVCurrency> _IVCurrencys)
        {
            foreach (IVCurrency _IVCurrency in _IVCurrencys)
            {
                DeleteOnSubmit(schema, _IVCurrency);
            }
        }
    }
}
