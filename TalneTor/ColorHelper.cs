using System;

namespace TalneTor
{
    /// <summary>
    /// Every method reads exactly the first six hex digits after any leading '#'; shorter input
    /// such as "#F00" throws, non-hex digits throw, and characters past the sixth are ignored.
    /// </summary>
    public class ColorHelper
    {
        /// <summary>
        /// Tính toán màu chữ phù hợp dựa trên màu nền
        /// </summary>
        /// <param name="hexColor">Màu nền dạng hex (VD: "#FF0000" hoặc "FF0000")</param>
        /// <returns>Màu chữ phù hợp (đen hoặc trắng)</returns>
        public static string GetBestTextColor(string hexColor)
        {
            // Loại bỏ ký tự # nếu có
            hexColor = hexColor.TrimStart('#');

            // Chuyển đổi hex sang RGB
            int r = Convert.ToInt32(hexColor.Substring(0, 2), 16);
            // Example: "#FF0000" gives brightness 76.245, so white text; "#FFFF00" gives 225.93,
            // so black. Exactly 128 also yields white.
            int g = Convert.ToInt32(hexColor.Substring(2, 2), 16);
            int b = Convert.ToInt32(hexColor.Substring(4, 2), 16);

            // Tính độ sáng theo công thức YIQ
            double brightness = (r * 299 + g * 587 + b * 114) / 1000.0;

            // Trả về màu chữ tương ứng
            return brightness > 128 ? "#000000" : "#FFFFFF";
        }

        /// <summary>
        /// Tính toán màu chữ phù hợp dựa trên màu nền (phiên bản nâng cao)
        /// </summary>
        /// <param name="hexColor">Màu nền dạng hex</param>
        /// <param name="darkColor">Màu chữ cho nền sáng (mặc định đen)</param>
        /// <param name="lightColor">Màu chữ cho nền tối (mặc định trắng)</param>
        /// <returns>Màu chữ phù hợp</returns>
        public static string GetBestTextColor(string hexColor, string darkColor = "#000000", string lightColor = "#FFFFFF")
        {
            // A call with only hexColor binds to the one-parameter overload above, since C#
            // prefers the candidate that needs no default arguments.
            hexColor = hexColor.TrimStart('#');

            int r = Convert.ToInt32(hexColor.Substring(0, 2), 16);
            int g = Convert.ToInt32(hexColor.Substring(2, 2), 16);
            int b = Convert.ToInt32(hexColor.Substring(4, 2), 16);

            double brightness = (r * 299 + g * 587 + b * 114) / 1000.0;

            // Trả về màu chữ tùy chỉnh
            return brightness > 128 ? darkColor : lightColor;
        }

        /// <summary>
        /// Tính toán tỷ lệ tương phản giữa hai màu
        /// </summary>
        /// <param name="color1">Màu 1</param>
        /// <param name="color2">Màu 2</param>
        /// <returns>Tỷ lệ tương phản</returns>
        public static double GetContrastRatio(string color1, string color2)
        {
            double luminance1 = GetRelativeLuminance(color1);
            double luminance2 = GetRelativeLuminance(color2);

            double lighter = Math.Max(luminance1, luminance2);
            double darker = Math.Min(luminance1, luminance2);

            // The +0.05 keeps the divisor above zero; the result runs from 1 for equal colours to
            // 21 for black on white (1.05 / 0.05). Argument order does not matter.
            return (lighter + 0.05) / (darker + 0.05);
        }

        /// <summary>
        /// Tính độ sáng tương đối của màu (WCAG 2.0)
        /// </summary>
        private static double GetRelativeLuminance(string hexColor)
        {
            hexColor = hexColor.TrimStart('#');

            double r = Convert.ToInt32(hexColor.Substring(0, 2), 16) / 255.0;
            double g = Convert.ToInt32(hexColor.Substring(2, 2), 16) / 255.0;
            double b = Convert.ToInt32(hexColor.Substring(4, 2), 16) / 255.0;

            // Chuyển đổi theo WCAG 2.0
            r = r <= 0.03928 ? r / 12.92 : Math.Pow((r + 0.055) / 1.055, 2.4);
            g = g <= 0.03928 ? g / 12.92 : Math.Pow((g + 0.055) / 1.055, 2.4);
            b = b <= 0.03928 ? b / 12.92 : Math.Pow((b + 0.055) / 1.055, 2.4);

            // Weights sum to 1, so the result lies between 0 for black and 1 for white.
            return 0.2126 * r + 0.7152 * g + 0.0722 * b;
        }

        /// <summary>
        /// Kiểm tra xem màu nền và màu chữ có đủ tương phản không (theo WCAG)
        /// </summary>
        /// <param name="backgroundColor">Màu nền</param>
        /// <param name="textColor">Màu chữ</param>
        /// <param name="largeText">Có phải chữ lớn không</param>
        /// <returns>True nếu đủ tương phản</returns>
        public static bool IsAccessible(string backgroundColor, string textColor, bool largeText = false)
        {
            double ratio = GetContrastRatio(backgroundColor, textColor);
            // Bounds are inclusive: a ratio of exactly 4.5, or 3.0 for large text, passes.
            return largeText ? ratio >= 3.0 : ratio >= 4.5;
        }
    }
}
