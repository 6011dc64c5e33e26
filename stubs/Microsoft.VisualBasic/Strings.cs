// Stand-in for the Visual Basic runtime's Microsoft.VisualBasic module functions that Form1 calls, with VB's meaning.
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public static class Strings
	{
		public static int Asc(char String) => String;

		public static int InStr(string String1, string String2) => string.IsNullOrEmpty(String1) ? 0 : String1.IndexOf(String2 ?? "", StringComparison.Ordinal) + 1;

		public static string Left(string str, int Length) => str == null ? "" : str.Substring(0, Math.Min(Length, str.Length));

		public static int Len(string Expression) => Expression?.Length ?? 0;

		public static string Mid(string str, int Start, int Length) => Start > Len(str) ? "" : str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));

		public static string Replace(string Expression, string Find, string Replacement) => string.IsNullOrEmpty(Expression) ? null : string.IsNullOrEmpty(Find) ? Expression : Expression.Replace(Find, Replacement ?? "");

		public static string Space(int Number) => new string(' ', Number);

		public static string[] Split(string Expression, string Delimiter) => string.IsNullOrEmpty(Delimiter) ? new[] { Expression ?? "" } : (Expression ?? "").Split(new[] { Delimiter }, StringSplitOptions.None);

		public static string Trim(string str) => str?.Trim(' ', '\u3000') ?? "";
	}

	public static class Interaction
	{
		public static void MsgBox(object Prompt) => MessageBox.Show(Conversions.ToString(Prompt), Application.ProductName);
	}

	public static class Information
	{
		public static int UBound(Array Array, int Rank = 1) => Array.GetUpperBound(Rank - 1);
	}

	public static class DateAndTime
	{
		public static DateTime Now => DateTime.Now;

		public static int Second(DateTime TimeValue) => TimeValue.Second;
	}

	public static class Conversion
	{
		public static double Val(object Expression)
		{
			if (!(Expression is string text))
			{
				return Convert.ToDouble(Expression);
			}
			Match number = Regex.Match(Regex.Replace(text, "[ \t\r\n]", ""), @"^[+-]?(\d+\.?\d*|\.\d+)([eEdD][+-]?\d+)?");
			return number.Success ? double.Parse(number.Value.Replace('d', 'e').Replace('D', 'e'), System.Globalization.CultureInfo.InvariantCulture) : 0;
		}
	}
}
