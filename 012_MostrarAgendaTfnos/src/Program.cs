/*
 * Reads a file of records, each a length-prefixed string then a 32-bit integer, and prints each
 * pair until the file ends; Main asks for the file name and reports any other error.
 */
using System;
using System.IO;

namespace MostrarAgendaTfnos
{
    class Program
    {
        public static void MostrarFichero(string fichero) {
            BinaryReader br = null;
            try
            {
                br = new BinaryReader(new FileStream(fichero,FileMode.Open,FileAccess.Read));
                String nombre;
                int tfno;
                // Ends only when a read passes the end of the stream and throws
                // EndOfStreamException, including partway through a record.
                while(true)
                {
                    nombre = br.ReadString();
                    tfno = br.ReadInt32();
                    Console.WriteLine(nombre);
                    Console.WriteLine(tfno);
                    Console.WriteLine();
                }
            }
            catch(EndOfStreamException)
            {
                Console.WriteLine("Fin del listado");
            }
            finally
            {
                // br stays null when opening the file fails, so this check avoids a
                // NullReferenceException.
                if(br!=null)
                    br.Close();
            }
        }

        public static void Main(string[] args)
        {
            try
            {
                Console.Write("Nombre del fichero: ");
                String fichero = Console.ReadLine();
                MostrarFichero(fichero);
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: " + e.Message);
            }
            Console.Write("Pulse una tecla para continuar...");
            Console.ReadKey(true);
        }
    }
}
