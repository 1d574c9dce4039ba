using System;

namespace LeerUnaCadena
{
    internal class Program
    {
        public static void Main(string[] args)
        {
            // ReadLine returns null at end of input, which WriteLine prints as an empty line.
            string texto = null;

            // Mostrar un mensaje para leer el texto.
            Console.Write("Introduzca un texto: ");

            // Leer el texto que se ha introducido.
            texto = Console.In.ReadLine();

            // Mostrar el texto introducido por el usuario.
            Console.WriteLine(texto);

            Console.Write("Pulse una tecla para continuar...");
            // true keeps the pressed key from being echoed; ReadKey throws if input is redirected,
            // so this pause needs a real console.
            Console.ReadKey(true);
        }
    }
}
