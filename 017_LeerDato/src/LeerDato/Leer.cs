using System;

namespace LeerDato;

/// <summary>
/// Reads one line from the console and tries to parse it; each method reports success through its
/// return value.
/// </summary>
public class Leer {
    /// <summary>
    /// On a FormatException or OverflowException, dato keeps its previous value and false is
    /// returned. Null (end of input) throws instead.
    /// </summary>
    public static bool DatoInt(ref int dato) {
        string d = null;

        try {
            d = Console.ReadLine();
            dato = Int32.Parse(d);
            return true;
        } catch (FormatException) {
            return false;
        } catch (OverflowException) {
            return false;
        }
    } // Leer_Dato_Int

    /// <summary>
    /// Parsing follows the current culture, so the decimal separator depends on the machine's
    /// settings.
    /// </summary>
    public static bool DatoDouble(ref double dato) {
        string d = null;

        try {
            d = Console.ReadLine();
            dato = double.Parse(d);
            return true;
        } catch (FormatException) {
            return false;
        }
    } // Leer_Dato_Double
}
