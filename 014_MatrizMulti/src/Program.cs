using System;



namespace MatrizMulti
{
    class Program
    {
        public static void Main(string[] args)
        { // Número de filas.
            
            
            int f = 5;

            // Número de columas.
            int c = 10;

            // Matriz de números en coma flotante (reales). 
            double[, ] valor = new double[f, c];
            // Índices.
            int i, j;
            // Generador de números aleatorios. 
            Random random = new Random();
            // Relleno de la matriz valor con números aleatorios. 
            for (i = 0; i < f; i++) {
                for (j = 0; j < c; j++)
                {
                    // NextDouble is in [0, 1), so each value lies in [0, 100); 0.5 becomes 50.00.
                    valor[i, j] = random.NextDouble()* 100;
                }
        }
            // Cálculo del valor máximo de la matriz valor. 
            double maximo = 0.0;
            // Seeding the maximum with the first cell instead of keeping 0.0 means the scan never
            // relies on a value outside the table; with f and c at least 1 this cell always
            // exists.
            maximo = valor[0, 0];
            // Impresión de la matriz valor y del valor máximo. 

            for (i = 0; i < f; i++) {
                for (j = 0; j < c; j++) { 
                // Width 7 with two decimals keeps columns aligned, since " 100.00" is the widest
                // value possible.
                Console.Write("{0,7:F2}", valor[i, j]);
                    if (valor[i, j] > maximo)
                        maximo = valor[i, j];
            }
            // Ends the row after its c values are printed.
            Console.WriteLine();
            }
            Console.Write("Valor máximo: {0,7:F2}\n", maximo);
            Console.Write("Pulse una tecla para continuar...");
            Console.ReadKey(true);
            }
        }
}
