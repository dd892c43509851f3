using System;
using System.Collections.Generic;
using System.Linq;

namespace Varia
{
	#region "20200523"
	public static class RozszerzeniaLINQ
    {

        /// <summary>
        /// Sums the elements converted to double, then divides by the count; an empty sequence
        /// gives 0/0, that is NaN.
        /// </summary>
        public static double Średnia<T>(this IEnumerable<T> dane)
        {

            var e = dane.GetEnumerator();

            double ś = 0;
            int c = 0;
            while(e.MoveNext() )
            {
                c++;
                double liczba = Convert.ToDouble(e.Current);
                ś += liczba;
            }

            ś /= c;

            return ś;
        }


        /// <summary>
        /// Enumerates the data twice (once inside Średnia), so the sequence must yield the same
        /// elements each time; divides by n, not n−1.
        /// </summary>
        public static double StdDev<T>(this IEnumerable<T> dane)
        {
            var e = dane.GetEnumerator();

            double ś = dane.Średnia();
            double stdev = 0;
            int c = 0;
            while (e.MoveNext())
            {
                c++;
                double liczba = Convert.ToDouble(e.Current);
                double diff = liczba - ś;
                stdev += diff * diff;
            }

            // For {1,2,3,8,9}: mean 4.6, squared deviations sum to 53.2, divided by 5 gives 10.64,
            // root about 3.26.
            stdev /= c;

            return Math.Sqrt(stdev);
        }
    }
	#endregion

	class Program
	{
		static void Main_1(string[] args)
		{
			string prosteNapis = "O'Brian";
			prosteNapis = Rozszerzenia.UsuńApostrof(prosteNapis);
			Console.WriteLine(prosteNapis);

			prosteNapis = "O'Brian";
			prosteNapis = Rozszerzenia.UsuńApostrof(prosteNapis, '$');
			Console.WriteLine(prosteNapis);

			prosteNapis = "O'Brian";
			// Maps the apostrophe to '#' and 'B' to 'M', leaving other characters unchanged.
			Func<char,char> f = (c) => 
			{
				switch (c)
				{
					case '\'':
						return '#';
					case 'B':
						return 'M';
					default:
						return c;
				}
			};

			prosteNapis = Rozszerzenia.UsuńApostrof(prosteNapis, f);
			Console.WriteLine(prosteNapis);

		}

		static void Main(string[] args)
		{
			var x = new List<int>() { 1,2,3,8,9 };
			// Prints 4.6, as Średnia does below.
			double å = x.Average();
			Console.WriteLine(å);

			double ś = x.Średnia();
			Console.WriteLine(ś);

			double stddev = x.StdDev();
			Console.WriteLine(stddev);

		}
	}
}
