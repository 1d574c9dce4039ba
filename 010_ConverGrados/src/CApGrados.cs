/*
 * Prints a Celsius-to-Fahrenheit table by reusing one CGrados object, setting each loop value into
 * it and reading the converted value back.
 */
using System;

namespace ConverGrados
{
    class CApGrados
    {
        private const int limInferior = -30;
        private const int limSuperior = 100;
        private const int incremento = 6;

        public static void Main(String[] args)
        {
            CGrados cGrad = new CGrados();
            int gradosCen;
            float gradosFah = 0;

            // Steps from -30 by 6, so the last row is 96 C and 100 itself is never printed.
            for (gradosCen = limInferior; gradosCen <= limSuperior; gradosCen += incremento)
            {
                cGrad.CentígradosAsignar(gradosCen);
                gradosFah = cGrad.FahrenheitObtener();
                Console.Write("{0,10:D} C {1,10:F2} F\n", gradosCen, gradosFah);
            }

            Console.Write("Press any key to continue . . . ");
            Console.ReadKey(true);
        }
    }
}
