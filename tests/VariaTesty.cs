/*
 * xUnit tests that run the program's entry point and check its printed lines, check the
 * empty-sequence mean, and exercise all three apostrophe overloads.
 */
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Varia.Tests
{
	public class VariaTesty
	{
		[Fact]
		public void ProgramWypisujeŚredniąIStdDev()
		{
			// Invariant culture makes printed numbers use '.' as the decimal separator, matching
			// the expected strings.
			CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
			var wyjście = new StringWriter();
			Console.SetOut(wyjście);
			// The entry point is static, so the target is null; its single argument is an empty
			// args array.
			typeof(RozszerzeniaLINQ).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
			string[] linie = wyjście.ToString().Split(Environment.NewLine);
			Assert.Equal("4.6", linie[0]);
			Assert.Equal("4.6", linie[1]);
			// The standard deviation is compared after rounding to three decimals.
			Assert.Equal(3.262, double.Parse(linie[2], CultureInfo.InvariantCulture), 3);
		}

		[Fact]
		public void ŚredniaPustejSekwencjiToNaN()
		{
			Assert.Equal(double.NaN, new int[0].Średnia());
		}

		[Fact]
		public void UsuńApostrofWTrzechFormach()
		{
			Assert.Equal("OBrians", Rozszerzenia.UsuńApostrof("O'Brian's"));
			Assert.Equal("O$Brian$s", Rozszerzenia.UsuńApostrof("O'Brian's", '$'));
			Assert.Equal("O#Mrian#s", Rozszerzenia.UsuńApostrof("O'Brian's", c => c == '\'' ? '#' : c == 'B' ? 'M' : c));
		}
	}
}
