/*
 * Writes a message to the console, with an optional "[prefix]: " in front; error messages print
 * red on white, and the colours are reset only in that case.
 */
using System;

namespace Zentalia.Base.Domain.Helps
{
	public static class Extensions
	{
		/// <summary>
		/// Hiển thị message lên console
		/// </summary>
		public static void WriteConsoleLine(this String msg, string prefix = null, bool isError = false)
		{
			if (!string.IsNullOrEmpty(prefix))
				msg = $"[{prefix}]: " + msg;

			if (isError)
			{
				Console.BackgroundColor = ConsoleColor.White;
				Console.ForegroundColor = ConsoleColor.Red;
			}
			Console.WriteLine(msg);

			if (isError)
				Console.ResetColor();
		}
	}
}
