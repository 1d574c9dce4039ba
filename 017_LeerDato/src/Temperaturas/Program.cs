using System;

namespace Temperaturas;

class Program {
    /// <summary>
    /// Index 0 is skipped because days run from 1 to dias. Seeding with tmes[1] assumes dias &gt;=
    /// 1.
    /// </summary>
    public static void MinMax(int dias, double[] tmes, ref double min, ref double max) {
        min = tmes[1];
        max = tmes[1];
        for (int d = 1; d <= dias; d++) {
            if (tmes[d] < min) min = tmes[d];
            if (tmes[d] > max) max = tmes[d];
        }
    }

    public static void Main(string[] args) {
        //Dias de cada mes del año
        int[] diasm = new int[13] { 0, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
        double[,] tmes = new double[13, 32];
        int mes = 0;
        int dia = 0;

        //Se rellena la matriz tmes con valores aleatorios
        Random rnd = new Random();
        for (mes = 1; mes <= 12; mes++) {
            for (dia = 1; dia <= diasm[mes]; dia++) {
                // Each value falls in [0, 40); day 0 and days past diasm[mes] stay 0.
                tmes[mes, dia] = rnd.NextDouble() * 40;
            }
        }

        //Pedir el mes del cual quiere ver los datos (Del 1 al 12)
        do {
            Console.Write("Temperaturas del mes: ");
            // The return value is ignored. After bad input, mes keeps its last value, which is 13
            // when the loop first runs, so the prompt repeats.
            LeerDato.Leer.DatoInt(ref mes);
        } while (mes < 1 || mes > 12); //Si el mes no es válido, vuelve a preguntar

        //Se crea un vector con las temperaturas del mes pedido
        double[] temprmes = new double[32];
        for (dia = 1; dia <= diasm[mes]; dia++) {
            Console.WriteLine("Día {0,2:D}: {1,5:F2} grados", dia, tmes[mes, dia]);
            // The copy keeps the 1-based day index, which MinMax relies on.
            temprmes[dia] = tmes[mes, dia];
        }

        double tmin = 0;
        double tmax = 0;
        MinMax(diasm[mes], temprmes, ref tmin, ref tmax);

        Console.Write("T. Min: {0,5:F2}\n", tmin);
        Console.Write("T. Máx: {0,5:F2}\n", tmax);

        Console.Write("Pulse una tecla para continuar...");
        Console.ReadKey(true);
    } //Main
} //Class
