/*
 * Builds one personal record from a nested date struct, fills in its fields, prints the birth year
 * and then waits for a key.
 */
using System;

namespace estructuras
{
    struct t_fecha
    {
        public short día;
        public short mes;
        public short año;
    }

    /// <summary>
    /// Holds a t_fecha by value, so the date fields can be set straight through
    /// programador.fechaNacimiento.
    /// </summary>
    struct t_ficha
    {
        public string nombre;
        public string dirección;
        public long teléfono;
        public long DNI;
        public t_fecha fechaNacimiento;
        public string[] asignatura;
    }

    class Program
    {
        public static void Main(string[] args)
        {
            t_ficha programador;
            programador = new t_ficha();

            programador.nombre = "Un nombre"; //Como el primer elemento es una cadena, se inicializa así
            programador.dirección = "Una dirección";
            programador.teléfono = 111222333444;
            programador.DNI = 11111111;
            programador.fechaNacimiento.día = 1;
            programador.fechaNacimiento.mes = 1;
            programador.fechaNacimiento.año = 2001;
            // Makes eleven slots, all left null.
            programador.asignatura = new string[11];

            Console.WriteLine(programador.fechaNacimiento.año);

            Console.Write("Pulse una tecla para continuar...");
            // Passing true stops the pressed key from being echoed.
            Console.ReadKey(true);
        }
    }
}
