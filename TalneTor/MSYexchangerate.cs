/*
 * Reads and writes rows of the SYExchangeRate table in a schema the caller names, sending every
 * statement through the injected IDataContext. The select methods either return a raw DataTable or
 * turn rows into SYExchangeRate objects. They use Query or QuerySingle for whole rows, and convert
 * a DataTable when the caller picks the columns or a page. Insert, update and delete build SQL
 * text with the schema and any caller condition spliced in. Record values are bound as named
 * parameters, passed as alternating name and value arguments. The list methods at the end of each
 * region loop over the single-item methods, running one statement per item.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ElleDor;
using System;

namespace TalneTor
{
    public class MSYexchangerate : ISYexchangerate
    {
        /// <summary>
        /// The only dependency of the class. It is set once in the constructor and used by every
        /// query and command below.
        /// </summary>
        private IDataContext _dataContext;
        public MSYexchangerate(IDataContext dataContext)
        {
            _dataContext = dataContext;
        }
        #region SELECT
        /// <summary>
        /// The schema is concatenated in front of the bracketed table name, so it must be a valid
        /// schema identifier. The whole table comes back unfiltered.
        /// </summary>
        public DataTable GetDataTable(string schema)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[SYExchangeRate]");
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The condition is appended after a space and must carry its own keyword, such as WHERE or
        /// ORDER BY. The parameter array goes to GetData unchanged.
        /// </summary>
        public DataTable GetDataTable(string schema, string condition, params object[] parameters)
        {
            try
            {
                return this._dataContext.GetData("SELECT * FROM " + schema + ".[SYExchangeRate] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }
        public List<SYExchangeRate> GetListObject(string schema)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SYExchangeRate] A";
                // The Query result is materialised with ToList, so the caller receives a list
                // rather than a lazy sequence.
                return this._dataContext.Query<SYExchangeRate>(sqlSelect).ToList();
            }
            catch
            {
                throw;
            }
        }
        public List<SYExchangeRate> GetListObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SYExchangeRate] A " + condition;
                // Here the parameters pass through SqlParamBuilder.Build before reaching Query. By
                // contrast, GetDataTable and the condition overload of DeleteOnSubmit hand the raw
                // array to the data context. The condition may refer to the alias A.
                return this._dataContext.Query<SYExchangeRate>(sqlSelect, SqlParamBuilder.Build(parameters)).ToList();
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// The columns argument replaces A.*, and both columns and condition can use the alias A.
        /// </summary>
        public List<SYExchangeRate> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters)
        {
            try
            {
                DataTable dt;
                // Paging is off whenever take is zero or negative. For example, take=0 with
                // skip=40 fetches every matching row and ignores skip. With take=20 and skip=40,
                // the else branch calls GetDataRows, which receives skip before take, the reverse
                // of this method's parameter order.
                if (take <= 0 || (take == 0 && skip == 0))
                {
                    dt = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SYExchangeRate] A " + condition, parameters);
                }
                else
                {
                    dt = this._dataContext.GetDataRows("SELECT " + columns + " FROM " + schema + ".[SYExchangeRate] A " + condition, skip, take, parameters);
                }

                // Both branches yield a DataTable, which the ToList extension converts into typed
                // objects.
                return dt.ToList<SYExchangeRate>();
            }
            catch
            {
                throw;
            }
        }
        public SYExchangeRate GetObject(string schema, Guid ExchangeRateId)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SYExchangeRate] A WHERE ExchangeRateId=@ExchangeRateId ";
                // The anonymous object's property name must match the @ExchangeRateId placeholder
                // for the key to bind.
                return this._dataContext.QuerySingle<SYExchangeRate>(sqlSelect, new { ExchangeRateId = ExchangeRateId });
            }
            catch
            {
                throw;
            }
        }
        public SYExchangeRate GetObject(string schema, string condition, params object[] parameters)
        {
            try
            {
                string sqlSelect = "SELECT A.* FROM " + schema + ".[SYExchangeRate] A " + condition;
                // Unlike GetObjectLimit, there is no row-count check here, so the empty-result
                // case is left to QuerySingle.
                return this._dataContext.QuerySingle<SYExchangeRate>(sqlSelect, SqlParamBuilder.Build(parameters));
            }
            catch
            {
                throw;
            }
        }
        public SYExchangeRate GetObjectLimit(string schema, string columns, string condition, params object[] parameters)
        {
            try
            {
                DataTable table = this._dataContext.GetData("SELECT " + columns + " FROM " + schema + ".[SYExchangeRate] A " + condition, parameters);
                // A null return signals that no row matched. The count check keeps ToObject from
                // being called on an empty table.
                if (table.Rows.Count > 0)
                {
                    return table.ToObject<SYExchangeRate>();
                }

                return null;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region INSERT
        public bool InsertOnSubmit(string schema, SYExchangeRate _SYExchangeRate)
        {
            try
            {
                // RateDate and CreateDate are passed through ConvertDateString before binding,
                // while the other values are bound as they are. ExchangeRateId comes from the
                // caller and is not generated here.
                this._dataContext.ExecuteNonQuery("INSERT INTO " + schema + ".[SYExchangeRate](ExchangeRateId, CurrencyCode, RateDate, BuyRate, SellRate, TransferRate, Source, CreateUser, CreateDate) VALUES(@ExchangeRateId, @CurrencyCode, @RateDate, @BuyRate, @SellRate, @TransferRate, @Source, @CreateUser, @CreateDate)", "@ExchangeRateId", _SYExchangeRate.ExchangeRateId, "@CurrencyCode", _SYExchangeRate.CurrencyCode, "@RateDate", this._dataContext.ConvertDateString(_SYExchangeRate.RateDate), "@BuyRate", _SYExchangeRate.BuyRate, "@SellRate", _SYExchangeRate.SellRate, "@TransferRate", _SYExchangeRate.TransferRate, "@Source", _SYExchangeRate.Source, "@CreateUser", _SYExchangeRate.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_SYExchangeRate.CreateDate));
                // True is the only value this method returns, because any exception is rethrown
                // instead of being turned into false.
                return true;
            }
            catch
            {
                throw;
            }
        }

        public void InsertAllSubmit(string schema, List<SYExchangeRate> _SYExchangeRates)
        {
            // One INSERT runs per item, in list order. If one throws, the loop ends and later
            // items are not attempted.
            foreach (var _SYExchangeRate in _SYExchangeRates)
            {
                this.InsertOnSubmit(schema, _SYExchangeRate);
            }
        }
        #endregion

        #region UPDATE
        public int Update(string schema, SYExchangeRate _SYExchangeRate)
        {
            try
            {
                // Matches the row by ExchangeRateId and overwrites every other column, including
                // CreateUser and CreateDate. The key is bound last, but it is matched by its name.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SYExchangeRate] SET CurrencyCode=@CurrencyCode, RateDate=@RateDate, BuyRate=@BuyRate, SellRate=@SellRate, TransferRate=@TransferRate, Source=@Source, CreateUser=@CreateUser, CreateDate=@CreateDate WHERE ExchangeRateId=@ExchangeRateId", "@CurrencyCode", _SYExchangeRate.CurrencyCode, "@RateDate", this._dataContext.ConvertDateString(_SYExchangeRate.RateDate), "@BuyRate", _SYExchangeRate.BuyRate, "@SellRate", _SYExchangeRate.SellRate, "@TransferRate", _SYExchangeRate.TransferRate, "@Source", _SYExchangeRate.Source, "@CreateUser", _SYExchangeRate.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_SYExchangeRate.CreateDate), "@ExchangeRateId", _SYExchangeRate.ExchangeRateId); ;
            }
            catch
            {
                throw;
            }
        }

        public void UpdateAllSubmit(string schema, List<SYExchangeRate> _SYExchangeRates)
        {
            // The results of Update are discarded, so an item whose key matches no row goes
            // unnoticed.
            foreach (var _SYExchangeRate in _SYExchangeRates)
            {
                this.Update(schema, _SYExchangeRate);
            }
        }
        public int Update(string schema, SYExchangeRate _SYExchangeRate, string condition)
        {
            try
            {
                // This overload also sets ExchangeRateId and selects rows through the condition
                // instead of the key. Every row the condition matches gets the same values. The
                // condition needs its own WHERE, and with an empty condition the statement has no
                // filter.
                return this._dataContext.ExecuteNonQuery("UPDATE " + schema + ".[SYExchangeRate] SET ExchangeRateId=@ExchangeRateId, CurrencyCode=@CurrencyCode, RateDate=@RateDate, BuyRate=@BuyRate, SellRate=@SellRate, TransferRate=@TransferRate, Source=@Source, CreateUser=@CreateUser, CreateDate=@CreateDate " + condition, "@ExchangeRateId", _SYExchangeRate.ExchangeRateId, "@CurrencyCode", _SYExchangeRate.CurrencyCode, "@RateDate", this._dataContext.ConvertDateString(_SYExchangeRate.RateDate), "@BuyRate", _SYExchangeRate.BuyRate, "@SellRate", _SYExchangeRate.SellRate, "@TransferRate", _SYExchangeRate.TransferRate, "@Source", _SYExchangeRate.Source, "@CreateUser", _SYExchangeRate.CreateUser, "@CreateDate", this._dataContext.ConvertDateString(_SYExchangeRate.CreateDate)); ;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region DELETE
        public int DeleteOnSubmit(string schema, Guid ExchangeRateId)
        {
            try
            {
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SYExchangeRate] WHERE ExchangeRateId=@ExchangeRateId", "@ExchangeRateId", ExchangeRateId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, SYExchangeRate _SYExchangeRate)
        {
            try
            {
                // Only ExchangeRateId is read from the object. The other fields play no part in
                // which row is removed.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SYExchangeRate] WHERE ExchangeRateId=@ExchangeRateId", "@ExchangeRateId", _SYExchangeRate.ExchangeRateId);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteOnSubmit(string schema, string condition, params object[] parameters)
        {
            try
            {
                // The array reaches ExecuteNonQuery as it is, in the same slot where the other
                // calls here pass name/value pairs.
                return this._dataContext.ExecuteNonQuery("DELETE FROM " + schema + ".[SYExchangeRate] " + condition, parameters);
            }
            catch
            {
                throw;
            }
        }

        public void DeleteAllSubmit(string schema, List<SYExchangeRate> _SYExchangeRates)
        {
            // Delegates to the object overload, so only each item's ExchangeRateId matters. A
            // throw stops the loop.
            foreach (var _SYExchangeRate in _SYExchangeRates)
            {
                this.DeleteOnSubmit(schema, _SYExchangeRate);
            }
        }
        #endregion
    }
}
