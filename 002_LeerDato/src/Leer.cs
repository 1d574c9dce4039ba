/*
 * Reads one console line and parses it as an int or a double into the caller's ref variable,
 * returning true on success and false for malformed or out-of-range text.
 */
using System;

namespace LeerDato
{
    public class Leer
    {
        public static bool DatoInt(ref int dato)
        {
            String cadena = null;

            try
            {
                cadena = Console.ReadLine();
                // The ref variable is assigned only when parsing succeeds, so after a false result
                // the caller's variable keeps its previous value.
                dato = int.Parse(cadena);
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
        }
        public static bool DatoDouble(ref double dato)
        {
            String cadena = null;

            try
            {
                cadena = Console.ReadLine();
                // double.Parse uses the current culture's number format, so the decimal separator
                // that is accepted depends on system settings.
                dato = double.Parse(cadena);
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
        }
    }
}
