using System;

namespace LeerUnCaracter
{
	class Program
	{
		public static void Main(string[] args)
		{
			// Console.Read waits for Enter and takes only the first character typed; at end of
			// input it returns -1, which Convert.ToChar rejects with an exception.
			char caracter = '\0';
			// Solicita al usuario que introduzca un carácter. Preste atención
			// a la sintaxis: detrás del texto no hay salto de línea.
			Console.Write("Introduzca un carácter: ");
			// Lee el carácter introducido por el teclado.
			caracter = Convert.ToChar(Console.Read());
			// Imprime el carácter leído.
			Console.WriteLine(caracter);
			// Imprime el mensaje para pulsar una tecla y, a continuación, espera
			// hasta que esta es pulsada.
			Console.Write("Pulse una tecla para continuar...");
			// Passing true keeps the pressed key from being shown on screen.
			Console.ReadKey(true);
		}
	}
}
