/*
 * Reads one console line and parses it as an int or a double, storing the value through the ref
 * parameter and returning true only when parsing succeeds. On a format or overflow error it
 * returns false.
 */
using System;

namespace LeerDato
{
    public class Leer
    {
        public static bool DatoInt(ref int dato)
        {
            String linea = null;

            try
            {
                linea = Console.ReadLine();
                // Parse runs before the assignment, so on failure the caller's variable keeps its
                // previous value.
                dato = int.Parse(linea);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        } // Fin de DatoInt
        public static bool DatoDouble(ref double dato)
        {
            String linea = null;

            try
            {
                linea = Console.ReadLine();
                dato = double.Parse(linea);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        } // Fin de DatoDouble

    }
}
