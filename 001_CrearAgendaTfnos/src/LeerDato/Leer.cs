using System;
namespace LeerDato
{
   public class Leer
   {
      /// <summary>
      /// Returns false and leaves dato unchanged when the line is not an integer or is outside
      /// int range.
      /// </summary>
      public static bool DatoInt(ref int dato)
      {
         string s = null;
         try {
           s = Console.ReadLine();       // lee la línea, y la pasa a la variable s (cadena).
           dato = System.Int32.Parse(s); // transforma la cadena de caracteres s, en entero, si no puede genera una excepción "FormatException".
           return(true);                 // Se ha podido transformar correctamente a entero.
          }
        catch (FormatException) {return(false);} // No se ha podido transformar a entero.
        catch (OverflowException) {return(false);}
       }
      /// <summary>
      /// Same contract as DatoInt: false on bad format, dato keeps its previous value.
      /// </summary>
      public static bool DatoDouble(ref double dato)
      {
         string s = null;
         try {
           s = Console.ReadLine();
           dato = System.Double.Parse(s);
           return true; 
          }
        catch (FormatException) {return(false);}
       }
    }

}
