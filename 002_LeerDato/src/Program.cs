/*
 * Prompts until the typed text parses as a double, then prints twice that value and waits for a
 * key.
 */
using System;

namespace LeerDato
{
    class Program
    {
        public static void Main(string[] args)
        {
            double real = 0;
            bool correcto = false;

            do
            {
                Console.Write("Dato real: ");
                correcto = Leer.DatoDouble(ref real); //pasado por referencia
                if (!correcto) Console.Write("Error. ") ;
            } while (!correcto);

            // For an input parsed as 2.5 this prints 5.
            Console.WriteLine(real * 2);

            Console.Write("Pulse una tecla para continuar...");
            Console.ReadKey(true);  //Lee la pulsación de tecla
        }
    }
}
