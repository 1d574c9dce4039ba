using System;
using System.IO;

namespace LeerDatos
{
    class Program
    {
        public static void Main(string[] args)
        {
            // Variables
            // Instanciamos al flujo
            FileStream fs = null;
            // Configuramos la ubicación del flujo y el modo de acceso
            fs = new FileStream("datos.dat", FileMode.Open, FileAccess.Read);
            // Creamos utilizando a flujo un lector de datos
            BinaryReader br = new BinaryReader(fs);
            // Con el lector procedemos a leer los datos
            string elNombre = br.ReadString();
            // Reads must follow the write order: a length-prefixed string, then eight
            // little-endian bytes as Int64. A short file throws EndOfStreamException.
            long elDinero = br.ReadInt64();
            // Imprimimos los datos
            Console.WriteLine(elNombre + ": " + elDinero);
            // Cerramos el lector
            br.Close();
            // Cerramos el flujo
            fs.Close();
            // Keeps the console window open until a key is pressed; true hides the key.
            Console.Write("Pulse una tecla para continuar...");
            Console.ReadKey(true);
        }
    }
}
