/*
 * Holds shared constants for HTTP requests, field limits and separators, and maps an EncodingType
 * value to an encoding name.
 */
using System;

namespace cyleria
{
    public static class Consts
    {
        private static readonly string[] EncStrType = new[] { "windows-1251", "utf-8", "iso-8859-1", "windows-1253", "windows-1250", "iso-8859-15", "windows-1252" };

        public static string GetEncodingName(TaldaVia.EncodingType encodingType) {
            // The enum's integer value indexes EncStrType directly, so the array order must follow
            // the enum's numeric values; a value of 7 or more throws IndexOutOfRangeException.
            return EncStrType[Convert.ToInt32(encodingType)];
        }

        public const char Slash = '/';
        public const string Crlf = "\r\n";
        public static string DividerLine = "===================================";
        public static string DefaultContentType = "application/x-www-form-urlencoded";
        public static string Get = "GET";
        public static string Post = "POST";
        public static int MaxFieldLength = 1999;
        public static string DefaultSeparator = "|";
        // ReSharper disable InconsistentNaming
        public static string CaptchaKey = "YOUR_CAPTCHA_API_KEY";
        public static string CaptchaKeyIgor = "YOUR_SECOND_CAPTCHA_API_KEY";
        // ReSharper restore InconsistentNaming
        public static string CaptchaUrl = "http://antigate.com/";
    }

}
