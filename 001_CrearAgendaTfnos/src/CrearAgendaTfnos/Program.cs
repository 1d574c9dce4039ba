/*
Algoritmo para crear una agenda de teléfonos.
La clase Console proporciona la capacidad de indicar la posición del 
cursor, y la capacidad de Borrar toda la ventana de la consola entre otras cosas. (un chorrón de clases). 
*/
using System;
using System.IO;
using LeerDato;

namespace CrearAgendaTfnos
{
  class Program
    {
      public static void CrearFichero (string fichero)
      {
        BinaryWriter f = null; 
        char fin = 's';
        int numero = 0;
        bool continua;
        
        /* Abre el fichero. Utilizando el constructor BinaryWriter, que pide  
           como parametro un objeto Stream, el cual se ha construido con el constructor FileStream 
        */
        
        try {
         // FileMode.Create overwrites an existing file, so each run starts an empty phone book.
         f = new BinaryWriter(new FileStream(fichero,FileMode.Create,FileAccess.Write)); 
         
         do
           {
            string nombre;
            
            // Entrada de datos del registro
            // -----------------------------
            Console.Write("nombre:    "); nombre  = Console.ReadLine();
            // Asks again until the line is a whole number within int range.
            do {Console.Write("teléfono:  ");} while (!LeerDato.Leer.DatoInt(ref numero));
            
            // Escribe el registro al fichero
            // ------------------------------
            f.Write(nombre);   // escribe una cadena (cadena + el numero de carac. al principio) al fichero.
                               // el numero de carac. al principio me sirve para luego saber donde está el campo cadena del record que se ha leido.
                            
            f.Write(numero);   // escribe un entero al fichero.
               
            Console.Write("¿desea escribir otro registro? (s/n) "); 
            // Read takes only the first character; the following ReadLine discards the rest of the
            // line so the next name prompt does not read it. Anything but lowercase 's' ends the
            // loop.
            fin = Convert.ToChar(Console.Read());  Console.ReadLine();
            continua = (fin == 's');
           }
          while (continua); // el bucle se repite si continua es verdadero
         }      
       
         finally {if (f != null) f.Close();}              // Cerrar fichero
      } // CrearFichero


      public static void Main(string[] args)
      {
       try {
        string fichero; 
        
        Console.Write ("Nombre del fichero: ");
        fichero = Console.ReadLine();
       
        // Any exception from file creation or writing reaches the catch below after the finally
        // has closed the file.
        CrearFichero(fichero);
       } // try
       catch (Exception e) {Console.WriteLine("Error: " + e.Message);}
      
       Console.Write("Pulse una tecla para continuar...");
       Console.ReadKey(true);
                  
      } // main
    } // class
} //namespace
