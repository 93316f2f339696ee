// Stand-ins for the clinic's small support libraries (AppcationExceptions, Translator,
// SupportLibrary, Communication): small working replacements doing what their callers need.
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace AppcationExceptions
{
    public class CommonException : Exception
    {
        public CommonException(string message) : base(message) { }
    }
}

namespace Translator
{
    /// <summary>Turns an exception into the text shown to the user.</summary>
    public static class ExceptionTranslator
    {
        public static string Translate(AppcationExceptions.CommonException ex) { return ex.Message; }
        public static string UnknowException(Exception ex) { return "Lỗi không xác định: " + ex.Message; }
    }
}

namespace SupportLibrary.Forms
{
    public static class ExMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text, "Thông báo"); }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace Communication.Commons.Defines
{
    /// <summary>How numbers, ids and dates are written on the reports.</summary>
    public static class FunctionCommon
    {
        static readonly NumberFormatInfo money = new NumberFormatInfo { NumberGroupSeparator = ".", NumberDecimalSeparator = "," };

        /// <summary>Writes a number with its thousands grouped (1500000 gives 1.500.000); text that is no number is kept.</summary>
        public static void ModifyNumber(string number, ref string result)
        {
            decimal value;
            result = decimal.TryParse(number, NumberStyles.Number, CultureInfo.CurrentCulture, out value)
                ? value.ToString("#,##0.##", money) : number;
        }

        public static string IntIdToString(int id) { return id.ToString("D6"); }

        public static string DateTimeToString(DateTime date) { return date.ToString("dd-MM-yyyy"); }
    }
}

namespace Communication.Supports
{
    /// <summary>Search on Vietnamese text: case and accents are not told apart.</summary>
    public class DataSearch<T>
    {
        /// <summary>True where the text holds the searched key.</summary>
        public bool CheckString(string key, string text)
        {
            return Plain(text).Contains(Plain(key));
        }

        static string Plain(string text)
        {
            StringBuilder plain = new StringBuilder();
            foreach (char c in text.ToLowerInvariant().Replace('đ', 'd').Normalize(NormalizationForm.FormD))
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark) plain.Append(c);
            return plain.ToString();
        }
    }
}
