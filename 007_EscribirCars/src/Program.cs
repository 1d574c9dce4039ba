/*
 * Copies one typed line, at most 81 characters, into a newly created or truncated doc.txt, then
 * waits for a key.
 */
using System;
using System.IO;

namespace EscribirCars
{
    internal class Program
    {
        public static void Main(string[] args)
        {
            FileStream fichero = null;
            byte[] datos = new byte[81];
            int i=0;
            int leo=0;
            try
            {
                fichero = new FileStream("doc.txt", FileMode.Create, FileAccess.Write);
                Console.WriteLine("Escriba el texto que desea" + "almacenar en el fichero:");
                leo = Console.Read();

                // Stops at carriage return (13), which is not stored, or when the buffer fills.
                while (leo != 13 && i < datos.Length)
                {
                    datos[i] = Convert.ToByte(leo);
                    i++;
                    leo = Console.Read();
                }

                // Writes only the i bytes read; an empty line leaves an empty file.
                fichero.Write(datos, 0, i);
            }
            catch (IOException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            finally
            {
                // Stays null if opening failed, so there is nothing to close.
                if (fichero != null)
                   fichero.Close();
            }

            Console.Write("Pulse una tecla para continuar...");
            Console.ReadKey(true);
        }
    }
}
