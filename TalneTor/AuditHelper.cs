/*
 * Records audit changes by comparing two objects, or two keyed lists, property by property through
 * reflection. Each value is first turned into a display string by FormatValue, and two values
 * count as changed only when those strings differ. So differences that formatting hides, such as
 * decimals past two places, seconds fractions or text past 200 characters, are never recorded. The
 * object comparisons match public readable properties of two possibly different types by
 * case-insensitive name and fill one MgAuditLog with parallel column, old-value and new-value
 * lists. The list comparisons index both lists by a string key and emit Delete, Add and Update
 * MgDetailChangeLog entries.
 */
using MongoDB.Driver;
using MongoDB.Driver.Linq;
using ElleDor.MongoDb;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace TalneTor
{
    public class AuditHelper
    {
        /// <summary>
        /// Turns any value into the display string that all comparisons in this class use, so the
        /// order of the type checks decides which format a value gets.
        /// </summary>
        public static string FormatValue(object value)
        {
            // Null, DateTime.MinValue, false and blank strings all render as "[ ]", so a change
            // between any two of them is not detected as a change.
            if (value == null) return "[ ]"; // hiển thị ngắn gọn khi null

            // --- 1️⃣ Xử lý các kiểu ngày giờ ---
            if (value is DateTime dt)
                return dt == DateTime.MinValue ? "[ ]" : dt.ToString("dd/MM/yyyy HH:mm:ss");

            // The custom format prints the clock time without the offset, and "/" and ":" are
            // replaced by the current culture's date and time separators.
            if (value is DateTimeOffset dto)
                return dto == DateTimeOffset.MinValue ? "[ ]" : dto.ToString("dd/MM/yyyy HH:mm:ss");

            // --- 2️⃣ Xử lý các kiểu logic ---
            if (value is bool b)
                return b ? "[X]" : "[ ]";

            if (value is bool?)
            {
                var nullableBool = (bool?)value;
                return nullableBool.HasValue ? (nullableBool.Value ? "[X]" : "[ ]") : "[-]";
            }

            // --- 3️⃣ Xử lý kiểu đặc biệt ---
            if (value is Guid guid)
                return guid.ToString().ToUpper();

            // Prints the name and the numeric value, e.g. a member Red = 2 gives "Red (2)"; an
            // underlying value outside the int range makes Convert.ToInt32 throw.
            if (value is Enum enumVal)
                return $"{enumVal} ({Convert.ToInt32(enumVal)})";

            // --- 4️⃣ Xử lý kiểu số (kể cả int?, decimal?) ---
            switch (Type.GetTypeCode(value.GetType()))
            {
                // Integral types use the current culture's group separator, e.g. 1234567 becomes
                // "1,234,567" under an English culture.
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Byte:
                case TypeCode.SByte:
                    return string.Format("{0:N0}", value); // có phân tách nghìn, bỏ phần thập phân
                // N2 rounds to two decimals, so 10.001m and 10.004m both give "10.00" and compare
                // as equal.
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return string.Format("{0:N2}", value); // có phân tách nghìn, giữ 2 chữ số thập phân
            }

            // --- 5️⃣ Xử lý chuỗi ---
            if (value is string str)
            {
                // Trimming comes before the empty check and the length cut, so changes only in
                // leading or trailing whitespace are not detected.
                str = str.Trim();
                if (string.IsNullOrEmpty(str)) return "[ ]";
                // Only the first 200 characters are kept; a 250-character string becomes those 200
                // plus "...", and edits after position 200 do not show as differences.
                return str.Length > 200 ? str.Substring(0, 200) + "..." : str;
            }

            // --- 6️⃣ Xử lý mảng ---
            if (value is Array arr)
            {
                // Each element is formatted recursively and joined with commas and no brackets, so
                // nested arrays flatten into one comma list.
                var items = arr.Cast<object>().Select(FormatValue);
                return string.Join(",", items);
            }

            // --- 7️⃣ Mặc định: trả về string thường ---
            return value.ToString();

        }

        /// <summary>
        /// Lambdas such as x =&gt; x.Name give a member access directly, while value-type members
        /// are boxed to object and arrive wrapped in a conversion. Any other body, such as a method
        /// call, throws. For x =&gt; x.A.B only "B" is returned.
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T, object>> expr)
        {
            if (expr.Body is MemberExpression memberExpression)
                return memberExpression.Member.Name;

            if (expr.Body is UnaryExpression unaryExpression && unaryExpression.Operand is MemberExpression operand)
                return operand.Member.Name;

            throw new InvalidOperationException("Invalid property expression");
        }
        // ✅ Hàm kiểm tra kiểu dữ liệu tương thích (cho phép nullable)
        private static bool AreTypesCompatible(Type type1, Type type2)
        {
            // int and int? count as compatible, but int and long do not; reference types must be
            // exactly the same type.
            if (type1 == type2) return true;

            // Cho phép so sánh giữa nullable và non-nullable
            var underlyingType1 = Nullable.GetUnderlyingType(type1) ?? type1;
            var underlyingType2 = Nullable.GetUnderlyingType(type2) ?? type2;

            return underlyingType1 == underlyingType2;
        }
        /// <summary>
        /// Compares every readable public property of T1 except the skipped ones. A property is
        /// ignored when T2 has no property of that name or when its type is incompatible. Results
        /// follow the order in which reflection lists T1's properties.
        /// </summary>
        public static MgAuditLog CompareObjectSkip<T1, T2>(
    T1 oldObj, T2 newObj,
    List<Expression<Func<T1, object>>> propertiesToSkip)
        {
            // With either side null, an empty MgAuditLog is returned and no reflection is done.
            if (oldObj == null || newObj == null)
                return new MgAuditLog();

            // ✅ Danh sách property cần bỏ qua (theo T1)
            var skipNames = propertiesToSkip != null
                ? new HashSet<string>(
                    propertiesToSkip.Select(GetPropertyName<T1>),
                    StringComparer.OrdinalIgnoreCase)
                : new HashSet<string>();

            // ✅ Lấy map property (tên -> PropertyInfo) của cả 2 kiểu
            var propsOld = typeof(T1)
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead)
                .ToDictionary(p => p.Name, p => p, StringComparer.OrdinalIgnoreCase);

            // Both maps use case-insensitive keys, so "Name" and "NAME" match across the two
            // types. A type with two properties differing only in case makes ToDictionary throw.
            var propsNew = typeof(T2)
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead)
                .ToDictionary(p => p.Name, p => p, StringComparer.OrdinalIgnoreCase);

            var changes = new MgAuditLog();

            // ✅ So sánh dựa trên property giao nhau
            foreach (var pair in propsOld)
            {
                string propName = pair.Key;

                // 🔸 Bỏ qua nếu nằm trong danh sách Skip
                if (skipNames.Contains(propName))
                    continue;

                // 🔸 Nếu newObj không có property đó, bỏ qua
                if (!propsNew.ContainsKey(propName))
                    continue;

                var propOld = pair.Value;
                var propNew = propsNew[propName];

                // ✅ Kiểm tra kiểu dữ liệu có tương thích không
                if (!AreTypesCompatible(propOld.PropertyType, propNew.PropertyType))
                    continue;

                // Getter exceptions are not caught and abort the whole comparison.
                var oldVal = propOld.GetValue(oldObj);
                var newVal = propNew.GetValue(newObj);

                string oldFormatted = FormatValue(oldVal);
                string newFormatted = FormatValue(newVal);

                if (oldFormatted != newFormatted)
                {
                    // The three lists are filled in step, so index i in each one describes the
                    // same property.
                    changes.ChangedColumns.Add(propName);
                    changes.OldValues.Add(oldFormatted);
                    changes.NewValues.Add(newFormatted);
                }
            }

            return changes;
        }

        /// <summary>
        /// Checks only the listed properties, in list order; a null or empty list returns an empty
        /// log rather than comparing everything. Listing the same property twice records it twice.
        /// </summary>
        public static MgAuditLog CompareObjectInclude<T1, T2>(
     T1 oldObj, T2 newObj,
     List<Expression<Func<T1, object>>> propertiesToCheck)
        {
            if (oldObj == null || newObj == null)
                return new MgAuditLog();

            if (propertiesToCheck == null || propertiesToCheck.Count == 0)
                return new MgAuditLog(); // không có property nào để check

            // ✅ Lấy map property của cả 2 kiểu
            var propsOld = typeof(T1)
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead)
                .ToDictionary(p => p.Name, p => p, StringComparer.OrdinalIgnoreCase);

            var propsNew = typeof(T2)
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead)
                .ToDictionary(p => p.Name, p => p, StringComparer.OrdinalIgnoreCase);

            var changes = new MgAuditLog();

            // ✅ Chỉ check các property được yêu cầu
            foreach (var expr in propertiesToCheck)
            {
                // An expression that is not a property access throws here. The recorded column
                // name is the one the expression uses, even though lookup ignores case.
                string propName = GetPropertyName(expr);

                // 🔸 Bỏ qua nếu property không tồn tại trong một trong hai kiểu
                if (!propsOld.ContainsKey(propName) || !propsNew.ContainsKey(propName))
                    continue;

                var propOld = propsOld[propName];
                var propNew = propsNew[propName];

                // ✅ Kiểm tra kiểu dữ liệu có tương thích không
                if (!AreTypesCompatible(propOld.PropertyType, propNew.PropertyType))
                    continue;

                var oldVal = propOld.GetValue(oldObj);
                var newVal = propNew.GetValue(newObj);

                string oldFormatted = FormatValue(oldVal);
                string newFormatted = FormatValue(newVal);

                // ✅ Chỉ khi giá trị thực sự khác nhau
                if (oldFormatted != newFormatted)
                {
                    changes.ChangedColumns.Add(propName);
                    changes.OldValues.Add(oldFormatted);
                    changes.NewValues.Add(newFormatted);
                }
            }

            return changes;
        }

        /// <summary>
        /// Keys present only in the old list become Delete, keys present only in the new list
        /// become Add, and shared keys are compared property by property into Update. Both lists
        /// must be non-null.
        /// </summary>
        public static List<MgDetailChangeLog> CompareDetailsSkip<T>(
    List<T> oldList,
    List<T> newList,
    Func<T, string> keySelector,
    List<Expression<Func<T, object>>> propertiesToSkip = null
)
        {
            var changes = new List<MgDetailChangeLog>();
            var skipNames = new HashSet<string>();

            if (propertiesToSkip != null)
            {
                // Unlike CompareObjectSkip, unrecognised expressions are dropped instead of
                // throwing, and names match case-sensitively.
                foreach (var expr in propertiesToSkip)
                {
                    if (expr.Body is MemberExpression m)
                        skipNames.Add(m.Member.Name);
                    else if (expr.Body is UnaryExpression u && u.Operand is MemberExpression op)
                        skipNames.Add(op.Member.Name);
                }
            }

            // Two items with the same key, or a null key, make ToDictionary throw, so keys must be
            // unique within each list.
            var oldDict = oldList.ToDictionary(keySelector, x => x);
            var newDict = newList.ToDictionary(keySelector, x => x);

            // Delete
            foreach (var key in oldDict.Keys)
            {
                if (!newDict.ContainsKey(key))
                {
                    // Every Delete entry is added before any Add or Update entry; Delete and Add
                    // entries carry only the key and the action.
                    changes.Add(new MgDetailChangeLog
                    {
                        DetailId = key,
                        Action = "Delete",
                    });
                }
            }

            // Add + Update
            foreach (var key in newDict.Keys)
            {
                if (!oldDict.ContainsKey(key))
                {
                    changes.Add(new MgDetailChangeLog
                    {
                        DetailId = key,
                        Action = "Add",
                    });
                    continue;
                }

                var o = oldDict[key];
                var n = newDict[key];

                var changeCols = new List<string>();
                var oldVals = new List<string>();
                var newVals = new List<string>();

                // Parameterless GetProperties returns public instance and static properties, and
                // none are filtered by CanRead.
                foreach (var p in typeof(T).GetProperties())
                {
                    if (skipNames.Contains(p.Name))
                        continue;

                    var valOld = p.GetValue(o);
                    var valNew = p.GetValue(n);

                    string fold = FormatValue(valOld);
                    string fnew = FormatValue(valNew);

                    if (fold != fnew)
                    {
                        changeCols.Add(p.Name);
                        oldVals.Add(fold);
                        newVals.Add(fnew);
                    }
                }

                // Unchanged rows produce no entry. For example, old {Qty=1, Price=10.00m} and new
                // {Qty=2, Price=10.001m} record only Qty, "1" to "2", because both prices format
                // as "10.00".
                if (changeCols.Count > 0)
                {
                    changes.Add(new MgDetailChangeLog
                    {
                        DetailId = key,
                        Action = "Update",
                        ChangedColumns = changeCols,
                        OldValues = oldVals,
                        NewValues = newVals,
                    });
                }
            }

            return changes;
        }


        /// <summary>
        /// Same Delete/Add/Update flow as CompareDetailsSkip, but a null or empty include list
        /// compares every property instead of none.
        /// </summary>
        public static List<MgDetailChangeLog> CompareDetailsInclude<T>(
    List<T> oldList,
    List<T> newList,
    Func<T, string> keySelector,
    List<Expression<Func<T, object>>> propertiesToInclude = null
)
        {
            var changes = new List<MgDetailChangeLog>();

            // Tập các property cần so sánh
            var selectedProps = new HashSet<string>();

            // If no expression yields a member name, the set stays empty and the comparison falls
            // back to all properties.
            if (propertiesToInclude != null)
            {
                foreach (var expr in propertiesToInclude)
                {
                    if (expr.Body is MemberExpression m)
                        selectedProps.Add(m.Member.Name);
                    else if (expr.Body is UnaryExpression u && u.Operand is MemberExpression op)
                        selectedProps.Add(op.Member.Name);
                }
            }

            // Duplicate or null keys in either list throw here.
            var oldDict = oldList.ToDictionary(keySelector, x => x);
            var newDict = newList.ToDictionary(keySelector, x => x);

            // -------------------------------
            // 1) Phát hiện xoá
            // -------------------------------
            foreach (var key in oldDict.Keys)
            {
                if (!newDict.ContainsKey(key))
                {
                    changes.Add(new MgDetailChangeLog
                    {
                        DetailId = key,
                        Action = "Delete"
                    });
                }
            }

            // -------------------------------
            // 2) Phát hiện thêm + cập nhật
            // -------------------------------
            foreach (var key in newDict.Keys)
            {
                if (!oldDict.ContainsKey(key))
                {
                    changes.Add(new MgDetailChangeLog
                    {
                        DetailId = key,
                        Action = "Add"
                    });
                    continue;
                }

                var o = oldDict[key];
                var n = newDict[key];

                var changeCols = new List<string>();
                var oldVals = new List<string>();
                var newVals = new List<string>();

                // A non-empty selection restricts comparison to the listed names, matched
                // case-sensitively.
                foreach (var p in typeof(T).GetProperties())
                {
                    // ★ Nếu có danh sách property thì chỉ so sánh property trong đó
                    if (selectedProps.Count > 0 && !selectedProps.Contains(p.Name))
                        continue;

                    var old = p.GetValue(o);
                    var nw = p.GetValue(n);

                    string fold = FormatValue(old);
                    string fnew = FormatValue(nw);

                    if (fold != fnew)
                    {
                        changeCols.Add(p.Name);
                        oldVals.Add(fold);
                        newVals.Add(fnew);
                    }
                }

                if (changeCols.Count > 0)
                {
                    changes.Add(new MgDetailChangeLog
                    {
                        DetailId = key,
                        Action = "Update",
                        ChangedColumns = changeCols,
                        OldValues = oldVals,
                        NewValues = newVals
                    });
                }
            }

            return changes;
        }


    }

}
