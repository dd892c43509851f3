/*
 * String extensions that delete apostrophes, swap them for one char, or map each char through a
 * function.
 */
using System;
using System.Linq;

namespace Varia
{
	public static class Rozszerzenia
	{
		public static string UsuńApostrof(this string napis)
		{
			return napis.Replace("'", "");
		}

		public static string UsuńApostrof(this string napis, char zamiennik)
		{
			return napis.Replace('\'', zamiennik);
		}

		/// <summary>
		/// f sees every character, not only apostrophes.
		/// </summary>
		public static string UsuńApostrof(this string napis, Func<char, char> f)
		{
			return new string(napis.Select(f).ToArray());
		}
	}
}
