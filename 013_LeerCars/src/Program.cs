/*
 * Reads at most 81 bytes from doc.txt in the working directory, turns them into a string and
 * prints it, reporting I/O errors and closing the file if it was opened.
 */
using System;
using System.IO;

namespace LeerCars
{
    class Program
    {
        public static void Main(string[] args)
        {
            FileStream InFile = null;
            char[] cadena = new char[81];
            byte[] byteArray = new byte[81];
            int bytes = 0;

            try
            {
                InFile = new FileStream("doc.txt", FileMode.Open, FileAccess.Read);
                // One Read may return fewer than 81 bytes; bytes keeps the real count, 0 for an
                // empty file.
                bytes = InFile.Read(byteArray, 0, 81);
                // Array.Copy widens each byte to the char of the same numeric value, with no text
                // decoding.
                Array.Copy(byteArray, cadena, byteArray.Length);

                // Crea una cadena de bytes carácteres
                string s = new String(cadena, 0, bytes);

                // Muestra la cadena poseída en el array cadena
                Console.WriteLine(s);
            }
            catch (IOException e)
            {
                // A missing doc.txt throws FileNotFoundException, an IOException, so it is
                // reported here.
                Console.WriteLine("Error: " + e.Message);
            }
            finally
            {
                if (InFile != null)
                    InFile.Close();
            }

            Console.Write("Pulse una tecla para continuar...");
            Console.ReadKey(true);
        }
    }
}
