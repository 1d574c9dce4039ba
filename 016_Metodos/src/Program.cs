/*
 * Computes the factorial of 8 twice, once with a loop and once by recursion, and prints both
 * results. It then prints argument lists of one, two and three values, and waits for a key.
 */
using System;

namespace Metodos
{
    class Program
    {
        public static long factorialnr(int n)
        {
            long resultado = 0;
            if(n==0) return 1;
            resultado = 1;
            while (n > 0)
            {
                checked
                {
                    // n is widened to long before the multiply, and checked makes an overflow (21!
                    // and above) throw OverflowException instead of wrapping.
                    resultado = n * resultado;
                    n--;
                }
            }
            return resultado;
        }

        public static long factorial(int n)
        {
            // Recursion stops at 0, so 3 becomes 3*2*1*1 = 6.
            if (n == 0) return 1;
            else return checked(n * factorial(n - 1));
        }

        public static void visualizar(params object[] matriz)
        {
            int i = 0;
            foreach (var item in matriz)
            {
                // Incremented before printing so that numbering starts at 1.
                i++;
                Console.WriteLine("Parámetro "+ i + " = " + item);
            }
            Console.WriteLine();
        }

        public static void Main(string[] args)
        {
            int fact = 8;
            long resultado=0;
            resultado = factorialnr(fact);
            Console.WriteLine("Factorial de " + fact + ": " + resultado);
            resultado = factorial(fact);
            Console.WriteLine("Factorial de " + fact + ": " + resultado);
            visualizar(2);
            visualizar(2, 3.7);
            visualizar(2, 3.7, 8.125);
            Console.Write("Press any key to continue . . . ");
            Console.ReadKey(true);
        }
    }
}
