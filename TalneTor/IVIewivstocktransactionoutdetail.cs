using ElleDor;
using System.Collections.Generic;

namespace TalneTor
{
    /// <summary>
    /// Read-only contract for the view_IVStockTransactionOutDetail view, in the schema the caller
    /// names. The view is aliased A, so a condition may use A.column.
    /// </summary>
    public interface IVIewivstocktransactionoutdetail
    {
        List<view_IVStockTransactionOutDetail> GetListObject(string schema, string condition, params object[] parameters);
        view_IVStockTransactionOutDetail GetObject(string schema, string condition, params object[] parameters);
    }
}
