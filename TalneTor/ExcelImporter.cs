using ClosedXML.Excel;
using TalneTor.ExtEntities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace TalneTor
{
    /// <summary>
    /// Maps worksheet rows onto objects of T by matching header text to property names or
    /// ExcelColumn names. Cells that cannot be converted are skipped without any error being
    /// reported.
    /// </summary>
    public static class ExcelImporter
    {
        /// <summary>
        /// Đọc Excel, map theo tên cột ở header (hàng 1).
        /// Hàng 2 trở đi là dữ liệu.
        /// </summary>
        public static List<T> ImportFromExcelWithHeader<T>(Stream excelStream, int sheetIndex = 1) where T : new()
        {
            // sheetIndex is 1-based, as in ClosedXML. Only rows with at least one non-empty mapped
            // cell produce an object. If two properties share an ExcelColumn name (compared
            // trimmed and case-insensitive), building the dictionary throws before any row is
            // read.
            var result = new List<T>();

            using (var workbook = new XLWorkbook(excelStream))
            {
                var ws = workbook.Worksheet(sheetIndex);
                // An empty sheet yields null here. Falling back to 0 makes both loops run zero
                // times, so an empty list is returned.
                var lastRow = ws.LastRowUsed()?.RowNumber() ?? 0;
                var lastCol = ws.LastColumnUsed()?.ColumnNumber() ?? 0;

                if (ws == null)
                    throw new Exception("Sheet không tồn tại");

                // Lấy tất cả property của entity
                var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

                // Tạo map: index cột -> PropertyInfo
                var columnMap = new Dictionary<int, PropertyInfo>();

                // Tạo dictionary: ExcelName -> PropertyInfo (xử lý header tiếng Việt).
                var excelNameToProp = properties
                    .Where(p => p.GetCustomAttribute<ExcelColumnAttribute>() != null)
                    .ToDictionary(p => p.GetCustomAttribute<ExcelColumnAttribute>().Name.Trim(),
                                  p => p,
                                  StringComparer.OrdinalIgnoreCase);

                // Duyệt header từ cột 1.
                // Với mỗi cột, lấy giá trị trim từ hàng 1.
                // Ưu tiên lookup dict excelName -> property; nếu không có, fallback so sánh property.Name.
                // Ghi mapping columnIndex -> PropertyInfo vào columnMap.
                for (int col = 1; col <= lastCol; col++)
                {
                    // Blank or whitespace header cells map no column, so the data below them is
                    // never read.
                    var cellValue = ws.Cell(1, col).GetValue<string>();
                    string propName = cellValue?.Trim();

                    if (!string.IsNullOrEmpty(propName))
                    {
                        PropertyInfo matchedProp = null;

                        // Thử lookup trong dictionary ExcelColumnAttribute
                        if (excelNameToProp.TryGetValue(propName, out matchedProp))
                        {
                            // An ExcelColumn name takes precedence over a property whose own name
                            // equals the header.
                            columnMap[col] = matchedProp;
                        }
                        else
                        {
                            // fallback theo tên property
                            matchedProp = properties.FirstOrDefault(p =>
                                string.Equals(p.Name, propName, StringComparison.OrdinalIgnoreCase));

                            // Headers that match nothing are ignored rather than raising an error.
                            if (matchedProp != null)
                                columnMap[col] = matchedProp;
                        }
                    }
                }


                // Duyệt dữ liệu từ hàng 2..lastRow
                for (int row = 2; row <= lastRow; row++)
                {
                    // Each row gets a fresh instance, so properties without a readable cell keep
                    // their constructor defaults.
                    var obj = new T();
                    bool hasAnyCellValue = false;

                    // Với mỗi cột đã được map...
                    foreach (var kvp in columnMap)
                    {
                        int columnIndex = kvp.Key;
                        var prop = kvp.Value;

                        var cell = ws.Cell(row, columnIndex);
                        // Empty cells are skipped, so the property keeps its default instead of
                        // being reset.
                        if (cell.IsEmpty()) continue;

                        // This is set before conversion, so a row whose only non-empty cells fail
                        // to convert is still returned with default values.
                        hasAnyCellValue = true;

                        // Kiểu đích (hỗ trợ Nullable<T>)
                        var targetType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;

                        // Nếu kiểu đích là DateTime => ưu tiên đọc chính xác từ cell
                        if (targetType == typeof(DateTime))
                        {
                            try
                            {
                                // Native date cells are read directly. Other content may throw
                                // here and then goes through the text path in the catch.
                                var dt = cell.GetDateTime();
                                // MinValue is taken as "no date", and the cell's text is parsed
                                // instead.
                                if (dt != DateTime.MinValue)
                                {
                                    // gán trực tiếp DateTime (xử lý cả Nullable và non-Nullable)
                                    if (Nullable.GetUnderlyingType(prop.PropertyType) != null)
                                        prop.SetValue(obj, dt);
                                    else
                                        prop.SetValue(obj, dt);
                                    continue;
                                }
                                else
                                {
                                    // Nếu cell không ra DateTime hợp lệ, thử parse chuỗi
                                    var raw = cell.GetString();
                                    // The declared property type is passed so that
                                    // Nullable<DateTime> is handled by ConvertCellValue.
                                    var parsed = ConvertCellValue(raw, prop.PropertyType);
                                    if (parsed != null)
                                        prop.SetValue(obj, parsed);
                                    continue;
                                }
                            }
                            catch
                            {
                                // nếu có lỗi khi đọc DateTime trực tiếp, thử parse chuỗi thủ công
                                var raw = cell.GetString();
                                var parsed = ConvertCellValue(raw, prop.PropertyType);
                                if (parsed != null)
                                    prop.SetValue(obj, parsed);
                                continue;
                            }
                        }

                        // Cho các kiểu khác: lấy raw string rồi convert thủ công
                        string raw2 = cell.GetString();
                        // Whitespace-only text is treated as empty and leaves the property
                        // unchanged.
                        if (string.IsNullOrWhiteSpace(raw2)) continue;

                        var converted = ConvertCellValue(raw2, prop.PropertyType);
                        // Null means the text could not be converted, and the property keeps its
                        // default.
                        if (converted != null)
                        {
                            prop.SetValue(obj, converted);
                        }
                    }

                    if (hasAnyCellValue)
                        result.Add(obj);
                }
            }

            return result;
        }

        /// <summary>
        /// Converts trimmed cell text to the target type, unwrapping Nullable&lt;T&gt;. Returns
        /// null for blank or unparseable input and never throws, so callers treat null as "leave
        /// unset".
        /// </summary>
        private static object ConvertCellValue(string raw, Type targetType)
        {
            if (string.IsNullOrWhiteSpace(raw)) return null;

            var underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;
            var s = raw.Trim();

            try
            {
                if (underlying == typeof(string))
                    return s;

                // Enum.Parse ignores case and also accepts numeric text, including numbers with no
                // named member.
                if (underlying.IsEnum)
                {
                    // Enum.Parse trong try/catch, lỗi thì trả về null
                    try { return Enum.Parse(underlying, s, true); }
                    catch { return null; }
                }

                if (underlying == typeof(Guid))
                {
                    if (Guid.TryParse(s, out var g)) return g;
                    return null;
                }

                if (underlying == typeof(bool))
                {
                    if (bool.TryParse(s, out var b)) return b;
                    // chấp nhận 1/0, y/n từ excel
                    var low = s.ToLowerInvariant();
                    // The text is lowercased first, so "YES", "Y" and "On" are accepted too.
                    if (low == "1" || low == "y" || low == "yes" || low == "true" || low == "on") return true;
                    if (low == "0" || low == "n" || low == "no" || low == "false" || low == "off") return false;
                    return null;
                }

                if (underlying == typeof(int))
                {
                    // thử parse với CurrentCulture trước, sau đó InvariantCulture
                    if (int.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var iv)) return iv;
                    if (int.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out iv)) return iv;
                    return null;
                }

                if (underlying == typeof(long))
                {
                    if (long.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var lv)) return lv;
                    if (long.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out lv)) return lv;
                    return null;
                }

                if (underlying == typeof(double))
                {
                    // The current culture is tried first, so "1,5" reads as 1.5 under a culture
                    // with comma decimals but as 15 under the invariant culture, where the comma
                    // is a group separator.
                    if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var dv)) return dv;
                    if (double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out dv)) return dv;
                    return null;
                }

                if (underlying == typeof(decimal))
                {
                    if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var dec)) return dec;
                    if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out dec)) return dec;
                    return null;
                }

                // Ambiguous day/month text is read in the current culture's order. The invariant
                // culture is tried only if that fails.
                if (underlying == typeof(DateTime))
                {
                    // Thử parse với culture hiện tại trước
                    if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out var dt)) return dt;
                    if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
                    return null;
                }

                // fallback: cố gắng Convert.ChangeType (chỉ an toàn với kiểu cơ bản)
                try
                {
                    // Covers other IConvertible types such as float or short. Anything that cannot
                    // be converted ends in the catch and yields null.
                    return Convert.ChangeType(s, underlying, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return null;
                }
            }
            catch
            {
                // Any unexpected exception still ends as null.
                return null;
            }
        }


    }
}
