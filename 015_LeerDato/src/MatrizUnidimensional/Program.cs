/*
 * Asks for a number of marks and reads that many doubles into an array. Then it prints each mark,
 * their mean, and the share of marks at or above 5 against those below.
 */
using System;
using LeerDato;

namespace MatrizUnidimensional
{
    class Program
    {
        public static void Main(string[] args)
        {
            // Variables
            int numElemMatriz = 0;
            double[] notas;
            int i, numSuspensos = 0, numAprobados, j;
            double notaMedia;

            // Leer # de elementos del array
            do
            {
                Console.Write("Número de elementos de la matriz: ");
                // A rejected entry leaves the count unchanged, starting at 0, so the loop repeats
                // until at least 1 is given; this also keeps the later divisions from dividing by
                // zero.
                Leer.DatoInt(ref numElemMatriz);
            } while (numElemMatriz < 1);

            // Creamos el vector
            notas = new double[numElemMatriz];

            i = 0;
            Console.WriteLine("Introducir los valores de la matriz.");
            for (i = 0; i < numElemMatriz; i++)
            {
                Console.Write("nota[" + i + "] = ");
                // The return value is ignored, so an unparsable entry leaves that element at 0,
                // which then counts as a fail.
                Leer.DatoDouble(ref notas[i]);
            }
            numSuspensos = 0;
            numAprobados = 0;
            notaMedia = 0;
            Console.WriteLine();
            for (i = 0; i < numElemMatriz; i++)
            {
                Console.Write("Alumno {0:D}, nota: {1:F2}\n", i + 1, notas[i]);
                //Calculo de la nota media
                notaMedia += notas[i];
                //Calculo de # suspensos y aprobados
                if (notas[i] >= 5)
                    numAprobados++;
                else
                    numSuspensos++;
            }
            Console.Write("Nota media: {0:F2}\n", notaMedia / numElemMatriz);
            //Calculo de % de suspensos y aprobados
            Console.Write("Aprobados {0:F2} %\n", (double)(numAprobados * 100) / numElemMatriz);
            // Counts are scaled by 100 as ints before the cast to double; for example, 3 passes
            // out of 4 gives 300 / 4 = 75.00.
            Console.Write("Suspendidos {0:F2} %\n", (double)(numSuspensos * 100) / numElemMatriz);

            Console.Write("Pulse una tecla para continuar...");
            Console.ReadKey(true);
        }
    }
}
