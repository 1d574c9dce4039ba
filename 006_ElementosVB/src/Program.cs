/*
 * Declares a few variables, builds two strings by concatenation, computes a mixed subtraction and
 * division, prints three integers to the console and then waits for a key press before exiting.
 */
using System;
namespace ElementosVB
{
    internal class Program
    {
        private const double pi = 3.1415926;
        private static short día;
        private static short mes;
        private static short año = 2001;
        public static void Main(string[] args)
        {
            string  nombre, mensaje;
            string apellidos;
            int edad = 3;
            mensaje = "Hola";
            apellidos = " amigos";
            // The int is converted to text before concatenation, giving "3 amigos", which the next
            // assignment replaces with "Hola amigos".
            nombre = edad + apellidos;
            nombre = mensaje + apellidos;
            int número;
            int dividendo;
            int divisor;
            dividendo = 20;
            divisor = 15;
            // Integer division binds tighter than subtraction: 15 / 2 truncates to 7, so número is
            // 20 - 7 = 13, not 2.5.
            número = checked(dividendo - divisor / 2);
            // With the values above this prints "13 20 15".
            Console.WriteLine("{0} {1} {2}", número, dividendo, divisor);
            Console.Write("Pulse una tecla para continuar . . . ");
            // Passing true keeps the pressed key from being echoed.
            Console.ReadKey(true);
        }
    }// fin clase principal
}
