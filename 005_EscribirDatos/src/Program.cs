using System;
using System.IO;

namespace EscribirDatos
{
    class Program
    {
        public static void Main(string[] args)
        {
            //Creamos el stream hacia el archivo
            FileStream f = null;
            // FileMode.Create overwrites any existing datos.dat.
            f = 
             new FileStream("datos.dat",
                            FileMode.Create,
                            FileAccess.Write);

            //Creamos un BinaryWriter sobre el stream
            BinaryWriter w = 
                new BinaryWriter(f);

            //Empezamos a escribir
            w.Write("un nombre");
            // The long literal forces the 8-byte Int64 overload; the string before it is written
            // with a length prefix, so readers must use ReadString then ReadInt64.
            w.Write(942334455L);

            //Cerramos los archivos
            w.Close();
            f.Close();

        Console.Write("Pulse una tecla para continuar...");
        Console.ReadKey(true);
        }
    }
}
