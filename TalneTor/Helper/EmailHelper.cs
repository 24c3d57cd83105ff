/*
 * Builds HTML email bodies from templates and sends them over SMTP. ReplaceTemplate fills {Name}
 * placeholders, first from the public properties of a data object and then from caller-supplied
 * key/value pairs. Images and byte arrays among those pairs become inline base64 <img> tags
 * through the private converters. The two sender methods post an HTML body to one SMTP server with
 * SSL and login credentials, and report the outcome as a bool instead of throwing.
 */
using System.Reflection;
using System.Security.Cryptography;
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace TalneTor.Helper
{
    public static class EmailHelper
    {
        /// <summary>
        /// Every occurrence of a matching placeholder is replaced, and a null value turns it into
        /// an empty string. Placeholders with no matching name stay in the text unchanged.
        /// </summary>
        public static string ReplaceTemplate<T>(
            string template,
            T data,
            Dictionary<string, string>? propertyFormats = null,
            params (string Key, object? Value)[] extraParameters)
        {
            // A null or empty template is returned as is, so no reflection runs and
            // extraParameters are ignored.
            if (string.IsNullOrEmpty(template))
                return template;

            if (data != null)
            {
                var dataType = typeof(T);
                // Properties come from the declared type T, not from data's runtime type. A
                // property that exists only on a derived class, passed in as its base type, is
                // never filled in.
                var dataProperties = dataType.GetProperties();

                foreach (var prop in dataProperties)
                {
                    string placeholder = $"{{{prop.Name}}}";

                    object? value = prop.GetValue(data, null);
                    string stringValue = string.Empty;

                    if (value != null)
                    {
                        // A format keyed by the property name goes through composite formatting:
                        // format "N2" on 1234.5 builds "{0:N2}" and gives "1,234.50" under an
                        // en-US culture, since separators follow the current culture.
                        if (propertyFormats != null && propertyFormats.TryGetValue(prop.Name, out string? format))
                        {
                            stringValue = string.Format($"{{0:{format}}}", value);
                        }
                        else
                        {
                            stringValue = value.ToString();
                        }
                    }

                    // string.Replace is ordinal and case-sensitive, so {title} is not filled by a
                    // property named Title.
                    template = template.Replace(placeholder, stringValue);
                }
            }

            // Extra pairs run after the properties. A key that repeats a property name therefore
            // finds its placeholder already gone. A property value that itself contains {Key} text
            // is replaced here too.
            if (extraParameters != null)
            {
                foreach (var param in extraParameters)
                {
                    string placeholder = $"{{{param.Key}}}";
                    string stringValue = string.Empty;

                    if (param.Value != null)
                    {
                        // An image becomes a whole <img> element rather than plain text, so its
                        // placeholder must sit where an element may appear in the HTML.
                        if (param.Value is Image img)
                        {
                            stringValue = ConvertImageToBase64Html(img);
                        }
                        else if (param.Value is byte[] bytes)
                        {
                            // Raw bytes are always labelled image/png by the default argument,
                            // whatever format they actually hold.
                            stringValue = ConvertBytesToBase64Html(bytes);
                        }
                        else
                        {
                            stringValue = param.Value.ToString();
                        }
                    }

                    template = template.Replace(placeholder, stringValue);
                }
            }

            return template;
        }


        // Chuyển Image sang chuỗi Base64 nhúng HTML
        private static string ConvertImageToBase64Html(Image image)
        {
            using (var ms = new MemoryStream())
            {
                // The image is saved in its own raw format when it is JPEG, GIF or BMP and as PNG
                // otherwise, so the bytes match the MIME type chosen below.
                var format = image.RawFormat;
                if (!format.Equals(ImageFormat.Jpeg) && !format.Equals(ImageFormat.Gif) && !format.Equals(ImageFormat.Bmp))
                    format = ImageFormat.Png;
                image.Save(ms, format);
                string base64 = Convert.ToBase64String(ms.ToArray());
                string mimeType = GetMimeType(format);
                return $"<img src=\"data:{mimeType};base64,{base64}\" />";
            }
        }

        // Chuyển byte[] sang chuỗi Base64 nhúng HTML
        private static string ConvertBytesToBase64Html(byte[] bytes, string mimeType = "image/png")
        {
            string base64 = Convert.ToBase64String(bytes);
            return $"<img src=\"data:{mimeType};base64,{base64}\" />";
        }

        // Xác định MIME type dựa vào ImageFormat
        private static string GetMimeType(ImageFormat format)
        {
            if (format.Equals(ImageFormat.Jpeg)) return "image/jpeg";
            if (format.Equals(ImageFormat.Png)) return "image/png";
            if (format.Equals(ImageFormat.Gif)) return "image/gif";
            if (format.Equals(ImageFormat.Bmp)) return "image/bmp";
            // Only reached for formats other than the four above; ConvertImageToBase64Html has
            // already mapped every other format to PNG, so it never gets here.
            return "image/png"; // default
        }

        /// <summary>
        /// Sends one HTML message with SSL, logging in with the given user and password. True means
        /// Send returned; false means any exception occurred, including a malformed address
        /// rejected by MailAddress or To.Add, and that exception is discarded.
        /// </summary>
        public static bool SendAmazonEmail(
            string toEmail,
            string subject,
            string body,
            string fromEmail,
            string amzSmtp,
            int amzSmtpPort,
            string amzUser,
            string amzPassword)
        {
            try
            {
                var mail = new MailMessage
                {
                    From = new MailAddress(fromEmail),
                    Subject = subject,
                    Body = body,
                    IsBodyHtml = true
                };
                // MailAddressCollection.Add accepts a comma-separated list, so toEmail may name
                // several recipients.
                mail.To.Add(toEmail);

                using (var smtp = new SmtpClient(amzSmtp, amzSmtpPort))
                {
                    smtp.Credentials = new System.Net.NetworkCredential(amzUser, amzPassword);
                    smtp.EnableSsl = true;
                    smtp.Send(mail);
                    return true;
                }
            }
           catch (Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// Runs exactly the same steps as the method above, with the same parameters and the same
        /// true/false results.
        /// </summary>
        public static bool SendEmail(
         string toEmail,
         string subject,
         string body,
         string fromEmail,
        string amzSmtp,
         int amzSmtpPort,
         string amzUser,
         string amzPassword)
        {
            try
            {
                var mail = new MailMessage
                {
                    From = new MailAddress(fromEmail),
                    Subject = subject,
                    Body = body,
                    IsBodyHtml = true
                };
                mail.To.Add(toEmail);

                using (var smtp = new SmtpClient(amzSmtp, amzSmtpPort))
                {
                    smtp.Credentials = new System.Net.NetworkCredential(amzUser, amzPassword);
                    smtp.EnableSsl = true;
                    smtp.Send(mail);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
