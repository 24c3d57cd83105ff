using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Dapper;

namespace TalneTor
{
/// <summary>
/// MultiQueryBuilder - tiện ích gộp nhiều SQL thành 1 batch request.
///
/// Cách dùng:
///   var result = await _dataContext
///       .MultiQuery()
///       .Add("SELECT * FROM dbo.Product WHERE Id = @Id", new { Id = 1 })
///       .Add("SELECT TOP 10 * FROM dbo.Product WHERE CategoryId = @CatId ORDER BY Id DESC", new { CatId = 5 })
///       .Add("SELECT * FROM dbo.[Level] ORDER BY Id")
///       .ReadAsync&lt;Product, Product, global::ElleDor.Level&gt;();
///
/// Lưu ý:
///   - Tham số của mỗi câu SQL được đổi tên với tiền tố _qN_ để tránh xung đột tên.
///   - Các câu SQL được nối bằng ";" và gửi đi trong 1 lần gọi.
/// </summary>
#region  Multi Query (gộp nhiều SQL thành 1 request)

public class MultiQueryBuilder
{
    private readonly IDataContext _dc;

    // MỖI SQL entry lưu riêng biến và tham số
    private class QueryEntry
    {
        public string Sql { get; set; }
        public object Param { get; set; }
    }

    /// <summary>
    /// Entries keep their Add order. That order fixes both the statement order in the batch and the
    /// index used in parameter prefixes.
    /// </summary>
    private readonly List<QueryEntry> _entries = new List<QueryEntry>();

    /// <summary>
    /// The constructor is internal, so instances are made only from within this assembly.
    /// </summary>
    internal MultiQueryBuilder(IDataContext dc)
    {
        _dc = dc;
    }

    ///  Thêm 1 câu SQL + tham số (Dapper-style: new { Id = 1 })
    public MultiQueryBuilder Add(string sql, object param = null)
    {
        _entries.Add(new QueryEntry { Sql = sql, Param = param });
        // Returns the same builder so calls can be chained. Entries are never removed, so every
        // read re-sends all of them.
        return this;
    }

    /// <summary>
    /// GHÉP TẤT CẢ SQL THÀNH 1 CHUỖI DUY NHẤT VÀ GỘP TẤT CẢ
    /// THAM SỐ VÀO 1 DynamicParameters
    /// </summary>
    private (string Sql, DynamicParameters Params) Build()
    {
        var sb = new StringBuilder();
        var finalParams = new DynamicParameters();

        // idx is the position in _entries, so the same parameter name in two entries gets two
        // distinct names. For example, CatId in the entry at index 1 becomes @_q1_CatId.
        for (int idx = 0; idx < _entries.Count; idx++)
        {
            var entry = _entries[idx];
            string sql = entry.Sql;

            // Entries without parameters are appended unchanged.
            if (entry.Param != null)
            {
                foreach (var kv in GetParamValues(entry.Param))
                {
                    var name = kv.Key;
                    var newName = $"_q{idx}_{name}";
                    // \b stops a rename of @Id from touching @IdList, and IgnoreCase matches
                    // whatever case the SQL uses. Only names found on the parameter object are
                    // rewritten.
                    sql = Regex.Replace(sql, "@" + name + @"\b", "@" + newName, RegexOptions.IgnoreCase);

                    var rawValue = kv.Value;
                    finalParams.Add(newName, rawValue);
                }
            }

            // The separator goes only between entries. Two entries give "A;\nB", and an empty
            // builder gives an empty string.
            if (idx > 0) sb.Append(";\n");
            sb.Append(sql);
        }

        return (sb.ToString(), finalParams);
    }

    private static IEnumerable<KeyValuePair<string, object>> GetParamValues(object param)
    {
        if (param is DynamicParameters || param is IEnumerable<KeyValuePair<string, object>>)
        {
            var copy = new DynamicParameters(param);
            return copy.ParameterNames
                .Select(n => new KeyValuePair<string, object>(n, copy.Get<object>(n)))
                .ToList();
        }

        return param.GetType()
            .GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(pi => pi.CanRead && pi.GetIndexParameters().Length == 0)
            .Select(pi => new KeyValuePair<string, object>(pi.Name, pi.GetValue(param)))
            .ToList();
    }

    /// Đọc 2 result-set: result[0] và result[1]
    public async Task<MultiQueryResult<T1, T2>> ReadAsync<T1, T2>()
    {
        var (sql, p) = Build();
        // Dapper's ReadAsync buffers by default, so each sequence holds its rows once the grid
        // reader is done.
        return await _dc.QueryMultipleAsync<MultiQueryResult<T1, T2>>(sql, p, async gr =>
        {
            // The grid reader moves forward only. The initializer runs left to right, so Result1
            // gets the first result set, Result2 the second, and so on.
            return new MultiQueryResult<T1, T2>
            {
                Result1 = await gr.ReadAsync<T1>(),
                Result2 = await gr.ReadAsync<T2>(),
            };
        });
    }

    public async Task<MultiQueryResult<T1, T2, T3>> ReadAsync<T1, T2, T3>()
    {
        var (sql, p) = Build();
        return await _dc.QueryMultipleAsync<MultiQueryResult<T1, T2, T3>>(sql, p, async gr =>
        {
            return new MultiQueryResult<T1, T2, T3>
            {
                Result1 = await gr.ReadAsync<T1>(),
                Result2 = await gr.ReadAsync<T2>(),
                Result3 = await gr.ReadAsync<T3>(),
            };
        });
    }

    public async Task<MultiQueryResult<T1, T2, T3, T4>> ReadAsync<T1, T2, T3, T4>()
    {
        var (sql, p) = Build();
        return await _dc.QueryMultipleAsync<MultiQueryResult<T1, T2, T3, T4>>(sql, p, async gr =>
        {
            return new MultiQueryResult<T1, T2, T3, T4>
            {
                Result1 = await gr.ReadAsync<T1>(),
                Result2 = await gr.ReadAsync<T2>(),
                Result3 = await gr.ReadAsync<T3>(),
                Result4 = await gr.ReadAsync<T4>(),
            };
        });
    }

    public async Task<MultiQueryResult<T1, T2, T3, T4, T5>> ReadAsync<T1, T2, T3, T4, T5>()
    {
        var (sql, p) = Build();
        return await _dc.QueryMultipleAsync<MultiQueryResult<T1, T2, T3, T4, T5>>(sql, p, async gr =>
        {
            return new MultiQueryResult<T1, T2, T3, T4, T5>
            {
                Result1 = await gr.ReadAsync<T1>(),
                Result2 = await gr.ReadAsync<T2>(),
                Result3 = await gr.ReadAsync<T3>(),
                Result4 = await gr.ReadAsync<T4>(),
                Result5 = await gr.ReadAsync<T5>(),
            };
        });
    }

    public async Task<MultiQueryResult<T1, T2, T3, T4, T5, T6>> ReadAsync<T1, T2, T3, T4, T5, T6>()
    {
        var (sql, p) = Build();
        return await _dc.QueryMultipleAsync<MultiQueryResult<T1, T2, T3, T4, T5, T6>>(sql, p, async gr =>
        {
            return new MultiQueryResult<T1, T2, T3, T4, T5, T6>
            {
                Result1 = await gr.ReadAsync<T1>(),
                Result2 = await gr.ReadAsync<T2>(),
                Result3 = await gr.ReadAsync<T3>(),
                Result4 = await gr.ReadAsync<T4>(),
                Result5 = await gr.ReadAsync<T5>(),
                Result6 = await gr.ReadAsync<T6>(),
            };
        });
    }

    /// <summary>
    /// Đọc N result-set bằng dynamic, trả về danh sách IEnumerable&lt;object&gt;.
    /// Dùng khi không xác định trước số lượng hoặc kiểu của từng câu SQL.
    /// </summary>
    public async Task<List<IEnumerable<object>>> ReadDynamicAsync()
    {
        var (sql, p) = Build();
        return await _dc.QueryMultipleAsync<List<IEnumerable<object>>>(sql, p, async gr =>
        {
            var results = new List<IEnumerable<object>>();
            // Reads until Dapper marks the reader consumed. The list gets one entry per result
            // set, in Add order, including sets with no rows.
            while (!gr.IsConsumed)
            {
                results.Add(await gr.ReadAsync());
            }

            return results;
        });
    }
}

#endregion
/// <summary>
/// Kết quả gộp nhiều result-set từ MultiQueryBuilder.
///
/// Ví dụ:
///   var result = await _dataContext.MultiQuery()
///       .Add(...)
///       .ReadAsync&lt;Product, Product, global::ElleDor.Level&gt;();
///   result.Result1  // IEnumerable&lt;Product&gt;
///   result.Result2  // ...
///</summary>
public class MultiQueryResult<T1, T2>
{
    /// <summary>
    /// Result1 holds the first result set and Result2 the second, in the order of Add.
    /// </summary>
    public IEnumerable<T1> Result1 { get; set; }
    public IEnumerable<T2> Result2 { get; set; }
}

public class MultiQueryResult<T1, T2, T3>
{
    public IEnumerable<T1> Result1 { get; set; }
    public IEnumerable<T2> Result2 { get; set; }
    public IEnumerable<T3> Result3 { get; set; }
}

public class MultiQueryResult<T1, T2, T3, T4>
{
    public IEnumerable<T1> Result1 { get; set; }
    public IEnumerable<T2> Result2 { get; set; }
    public IEnumerable<T3> Result3 { get; set; }
    public IEnumerable<T4> Result4 { get; set; }
}

public class MultiQueryResult<T1, T2, T3, T4, T5>
{
    public IEnumerable<T1> Result1 { get; set; }
    public IEnumerable<T2> Result2 { get; set; }
    public IEnumerable<T3> Result3 { get; set; }
    public IEnumerable<T4> Result4 { get; set; }
    public IEnumerable<T5> Result5 { get; set; }
}

public class MultiQueryResult<T1, T2, T3, T4, T5, T6>
{
    public IEnumerable<T1> Result1 { get; set; }
    public IEnumerable<T2> Result2 { get; set; }
    public IEnumerable<T3> Result3 { get; set; }
    public IEnumerable<T4> Result4 { get; set; }
    public IEnumerable<T5> Result5 { get; set; }
    public IEnumerable<T6> Result6 { get; set; }
}
}
