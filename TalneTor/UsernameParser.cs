namespace TalneTor
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;

    public class UsernameParser
    {
        public static string ParseUsername(string fullName)
        {
            if (string.IsNullOrWhiteSpace(fullName))
                return string.Empty;

            // Chuẩn hóa: chữ thường, bỏ dấu, xóa ký tự đặc biệt
            fullName = Utils.ConvertToUnSign(fullName);
            // Lowercasing happens before the marks are stripped. FormD decomposition does not
            // split đ into a base letter, so a đ that is still present here is later dropped by
            // the regex.
            string normalizedName = RemoveDiacritics(fullName.ToLower().Trim());

            // Tách họ, tên
            string[] parts = normalizedName.Split(' ').Where(s => !string.IsNullOrEmpty(s)).ToArray();
            if (parts.Length == 0)
                return string.Empty;

            // Tên phải là từ cuối cùng
            string firstName = parts.Last();

            // Lấy chữ cái đầu của họ, tên đệm
            string middleInitials = string.Empty;
            // A one-word name yields just that word. Otherwise each earlier word adds its first
            // character, so "nguyen van an" gives "an" + "nv" = "annv".
            if (parts.Length > 1)
                middleInitials = string.Concat(parts.Take(parts.Length - 1).Select(part => part[0]));

            // Ghép lại: Tên + Họ + Tên đệm
            string username = firstName + middleInitials;

            // Xóa ký tự không hợp lệ
            username = Regex.Replace(username, "[^a-z0-9]", "");

            // Giới hạn 20 ký tự
            username = username.Substring(0, Math.Min(username.Length, 20));

            // This can be empty when no a-z or 0-9 character survives. Two different names can
            // produce the same username.
            return username;
        }


        private static string RemoveDiacritics(string text)
        {
            // FormD separates each base letter from its accent marks so that the marks can be
            // dropped one by one. The text is recomposed to FormC afterwards.
            string normalized = text.Normalize(NormalizationForm.FormD);
            var sb = new StringBuilder();

            foreach (char c in normalized)
            {
                var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }

            return sb.ToString().Normalize(NormalizationForm.FormC);
        }


    }
}
