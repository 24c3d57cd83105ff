/*
 * Gives schema-scoped read and write access to ElleDor.IVCurrency records. Unlike the Guid-keyed
 * interfaces beside it, the key here is a string CurrencyCode, so System is not imported. This
 * string key overlaps with the condition-string overloads of GetObject and DeleteOnSubmit.
 */
using System.Collections.Generic;
using System.Data;

namespace TalneTor
{
    public interface IIVcurrency
    {
        DataTable GetDataTable(string schema);

        DataTable GetDataTable(string schema, string condition, params object[] parameters);

        List<ElleDor.IVCurrency> GetListObject(string schema);

        List<ElleDor.IVCurrency> GetListObject(string schema, string condition, params object[] parameters);

        List<ElleDor.IVCurrency> GetListObjectLimit(string schema, string columns, string condition, int take, int skip, params object[] parameters);

        /// <summary>
        /// Two strings bind here, not to the condition overload: for GetObject(s, x), C# prefers
        /// this normal form over the expanded params form. To reach the condition overload without
        /// parameter values, pass new object[0] explicitly.
        /// </summary>
        ElleDor.IVCurrency GetObject(string schema, string CurrencyCode);

        ElleDor.IVCurrency GetObject(string schema, string condition, params object[] parameters);

        ElleDor.IVCurrency GetObjectLimit(string schema, string columns, string condition, params object[] parameters);

        bool InsertOnSubmit(string schema, ElleDor.IVCurrency _IVCurrency);

        void InsertAllSubmit(string schema, List<ElleDor.IVCurrency> _IVCurrencys);

        int Update(string schema, ElleDor.IVCurrency _IVCurrency);

        void UpdateAllSubmit(string schema, List<ElleDor.IVCurrency> _IVCurrencys);

        int Update(string schema, ElleDor.IVCurrency _IVCurrency, string condition);

        /// <summary>
        /// The same binding rule applies as for GetObject: DeleteOnSubmit(s, x) with two strings
        /// treats x as a CurrencyCode.
        /// </summary>
        int DeleteOnSubmit(string schema, string CurrencyCode);

        int DeleteOnSubmit(string schema, ElleDor.IVCurrency _IVCurrency);

        int DeleteOnSubmit(string schema, string condition, params object[] parameters);

        void DeleteAllSubmit(string schema, List<ElleDor.IVCurrency> _IVCurrencys);
    }
}
