// Stand-in for the Visual Basic runtime's helpers that the VB compiler calls (Microsoft.VisualBasic.CompilerServices), with VB's meaning.
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DesignerGeneratedAttribute : Attribute
	{
	}

	public static class Operators
	{
		public static int CompareString(string Left, string Right, bool TextCompare) => Math.Sign(string.Compare(Left ?? "", Right ?? "", TextCompare ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal));

		public static bool ConditionalCompareObjectEqual(object Left, object Right, bool TextCompare) => CompareString(Conversions.ToString(Left), Conversions.ToString(Right), TextCompare) == 0;
	}

	public static class Conversions
	{
		public static string ToString(object Value) => Value == null ? null : Convert.ToString(Value, CultureInfo.CurrentCulture);

		public static long ToLong(string Value) => string.IsNullOrEmpty(Value) ? 0 : long.TryParse(Value, out long result) ? result : checked((long)Math.Round(double.Parse(Value, CultureInfo.CurrentCulture)));
	}

	public static class ProjectData
	{
		// VB keeps the exception for Err(); nothing here reads Err, so there is nothing to keep.
		public static void SetProjectError(Exception ex)
		{
		}

		public static void ClearProjectError()
		{
		}

		// VB's End stops the program at once, running no Dispose or Finalize (Mono's finalizer of a visible NotifyIcon
		// would wait 40 s for the tray): so does this.
		public static void EndApp() => _exit(0);

		[DllImport("libc")]
		private static extern void _exit(int status);
	}
}
