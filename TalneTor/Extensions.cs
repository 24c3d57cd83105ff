/*
 * Replaces each tab, carriage return or line feed in a string with replaceWith, a single space by
 * default; null or empty input gives an empty string.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System;

namespace TalneTor
{
    public static class Extensions
    {
        public static string NormalizeString(this string input, string replaceWith = " ")
        {
            if (!string.IsNullOrEmpty(input))
            {
                return Regex.Replace(input, @"[\t\r\n]", replaceWith);
            }
            else
                return string.Empty;
        }
    }
}
