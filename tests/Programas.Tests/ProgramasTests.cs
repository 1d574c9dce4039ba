/*
 * Checks a set of console programs end to end. Run starts each program's assembly under dotnet,
 * writes the test's text to its standard input and returns what it printed. Each test then
 * compares the printed text with expected lines or prefixes, or opens the files the program left
 * in its working folder with BinaryReader or File.ReadAllText. Tests share no state, except that
 * the agenda listing test needs the CrearAgendaTfnos run in the same folder to have written
 * agenda.dat first.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Programas.Tests
{
    // Each test runs a program as its own process in a new empty folder, with the test's text as
    // standard input. Every program ends in Console.ReadKey, which throws once the output is
    // written because input is redirected, so the exit code is not checked.
    public class ProgramasTests
    {
        /// <summary>
        /// Returns standard output only. The program's .dll must sit beside the test assembly in
        /// AppContext.BaseDirectory, and carpeta becomes its working directory, so relative file
        /// names such as agenda.dat resolve inside it.
        /// </summary>
        private static string Run(string programa, string entrada, string carpeta)
        {
            // UTF-8 without a byte order mark means no preamble bytes come before the first
            // character the program reads.
            var inicio = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, programa + ".dll"))
            {
                WorkingDirectory = carpeta,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardInputEncoding = new UTF8Encoding(false),
            };
            // With the C locale, .NET on Unix runs under the invariant culture, so the child
            // parses and prints numbers with '.' as the decimal point, which inputs like 3.5 and
            // expected strings like 314.15926 rely on.
            inicio.Environment["LC_ALL"] = "C.UTF-8";
            using Process proceso = Process.Start(inicio);
            proceso.StandardInput.Write(entrada);
            // Closing input after the whole text is written gives the program end of input instead
            // of leaving it waiting for more lines.
            proceso.StandardInput.Close();
            string salida = proceso.StandardOutput.ReadToEnd();
            // Standard error is drained but discarded; leaving it unread could fill its pipe and
            // block the child before it exits.
            proceso.StandardError.ReadToEnd();
            proceso.WaitForExit();
            return salida;
        }

        [Fact]
        public void CrearAgendaTfnos_EscribeNombreYTelefonoDeCadaRegistro()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;
            // Input order is file name, then name and phone for each entry, then an s or n answer
            // on whether to add another.
            Run("CrearAgendaTfnos", "agenda.dat\nAna\n912345678\ns\nLuis\n600111222\nn\n", carpeta);

            using var lector = new BinaryReader(File.OpenRead(Path.Combine(carpeta, "agenda.dat")));
            // ReadString expects a length-prefixed string, so each record must be a
            // BinaryWriter-style string followed by a 4-byte Int32.
            Assert.Equal("Ana", lector.ReadString());
            Assert.Equal(912345678, lector.ReadInt32());
            Assert.Equal("Luis", lector.ReadString());
            Assert.Equal(600111222, lector.ReadInt32());
            // Ending exactly at the stream length shows there is no extra record or trailing byte.
            Assert.Equal(lector.BaseStream.Length, lector.BaseStream.Position);
        }

        [Fact]
        public void CrearAgendaTfnos_TelefonoNoValidoVuelveAPreguntar()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;
            // "abc" is not a number, and 99999999999 is above Int32.MaxValue (2147483647), so both
            // are rejected before 600111222 is accepted.
            string salida = Run("CrearAgendaTfnos", "agenda.dat\nAna\n912345678\ns\nLuis\nabc\n99999999999\n600111222\nn\n", carpeta);

            // Prompts are printed without newlines, so three consecutive teléfono prompts show two
            // rejections for Luis.
            Assert.Contains("nombre:    teléfono:  teléfono:  teléfono:  ¿desea", salida);
            using var lector = new BinaryReader(File.OpenRead(Path.Combine(carpeta, "agenda.dat")));
            // The first record is skipped; its contents are checked in the test above.
            lector.ReadString();
            lector.ReadInt32();
            Assert.Equal("Luis", lector.ReadString());
            Assert.Equal(600111222, lector.ReadInt32());
            Assert.Equal(lector.BaseStream.Length, lector.BaseStream.Position);
        }

        [Fact]
        public void LeerDato_RepiteTrasErrorYMuestraElDoble()
        {
            // "abc" fails and the prompt repeats. 3.5 doubled is 7, which prints with no decimals.
            string salida = Run("LeerDato", "abc\n3.5\n", Directory.CreateTempSubdirectory().FullName);

            Assert.StartsWith("Dato real: Error. Dato real: 7\n", salida);
        }

        [Fact]
        public void LeerUnCaracter_MuestraElPrimerCaracter()
        {
            string salida = Run("LeerUnCaracter", "zeta\n", Directory.CreateTempSubdirectory().FullName);

            // Only the first character of "zeta" is echoed.
            Assert.StartsWith("Introduzca un carácter: z\n", salida);
        }

        [Fact]
        public void LeerUnaCadena_MuestraLaLineaLeida()
        {
            string salida = Run("LeerUnaCadena", "Hola, qué tal\n", Directory.CreateTempSubdirectory().FullName);

            Assert.StartsWith("Introduzca un texto: Hola, qué tal\n", salida);
        }

        [Fact]
        public void EscribirDatos_EscribeNombreYEntero64()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;
            // Empty input still closes standard input, so the program never waits.
            Run("EscribirDatos", "", carpeta);

            using var lector = new BinaryReader(File.OpenRead(Path.Combine(carpeta, "datos.dat")));
            Assert.Equal("un nombre", lector.ReadString());
            // ReadInt64 consumes 8 bytes. If the value were written as an Int32, the final
            // position check would fail.
            Assert.Equal(942334455L, lector.ReadInt64());
            Assert.Equal(lector.BaseStream.Length, lector.BaseStream.Position);
        }

        [Fact]
        public void ElementosVB_MuestraLaDivisionEntera()
        {
            string salida = Run("ElementosVB", "", Directory.CreateTempSubdirectory().FullName);

            Assert.StartsWith("13 20 15\n", salida);
        }

        [Fact]
        public void EscribirCars_GuardaLaLineaHastaElRetornoDeCarro()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;
            // The line ends in CRLF, and the saved text must stop before the carriage return.
            Run("EscribirCars", "Hola mundo\r\n", carpeta);

            Assert.Equal("Hola mundo", File.ReadAllText(Path.Combine(carpeta, "doc.txt")));
        }

        [Fact]
        public void EscribirCars_GuardaSoloLosPrimeros81Caracteres()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;
            // Builds 100 characters cycling a to z, with no carriage return inside the limit.
            string linea = string.Concat(Enumerable.Range(0, 100).Select(i => (char)('a' + i % 26)));
            Run("EscribirCars", linea + "\r\n", carpeta);

            // Only the first 81 characters may reach doc.txt, even though the line continues to
            // 100.
            Assert.Equal(linea.Substring(0, 81), File.ReadAllText(Path.Combine(carpeta, "doc.txt")));
        }

        [Fact]
        public void LeerDatos_MuestraElNombreYElValorDelFichero()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;
            // Writes datos.dat in the layout EscribirDatos produces. 123456789012 is above the
            // Int32 range, so only a 64-bit read shows it intact.
            using (var escritor = new BinaryWriter(File.Create(Path.Combine(carpeta, "datos.dat"))))
            {
                escritor.Write("otro nombre");
                escritor.Write(123456789012L);
            }

            Assert.StartsWith("otro nombre: 123456789012\n", Run("LeerDatos", "", carpeta));
        }

        [Fact]
        public void Estructuras_MuestraElAñoDeNacimiento()
        {
            string salida = Run("estructuras", "", Directory.CreateTempSubdirectory().FullName);

            Assert.StartsWith("2001\n", salida);
        }

        [Fact]
        public void ConverGrados_MuestraLaTablaDe6En6()
        {
            // Splitting on '\n' leaves an extra piece after the last table row.
            string[] filas = Run("ConverGrados", "", Directory.CreateTempSubdirectory().FullName).Split('\n');

            // 22 rows from -30 to 96 in steps of 6, plus that trailing piece, give 23.
            Assert.Equal(23, filas.Length);
            for (int i = 0; i < 22; i++)
            {
                int centigrados = -30 + 6 * i;
                // centigrados * 9 is integer arithmetic, and dividing by 5.0 makes it a double.
                // For -30: -270 / 5.0 + 32 = -22, formatted as -22.00.
                string fahrenheit = (centigrados * 9 / 5.0 + 32).ToString("F2", CultureInfo.InvariantCulture);
                // Both columns are right-aligned to width 10.
                Assert.Equal($"{centigrados,10} C {fahrenheit,10} F", filas[i]);
            }
            // Fixed rows pin the ends of the table, so an error shared by the loop's formula and
            // the program would still be caught. For 96: 864 / 5.0 + 32 = 204.80.
            Assert.Equal("       -30 C     -22.00 F", filas[0]);
            Assert.Equal("        96 C     204.80 F", filas[21]);
        }

        [Fact]
        public void Circulo_MuestraElAreaDeRadio10()
        {
            string salida = Run("Circulo", "", Directory.CreateTempSubdirectory().FullName);

            // pi times 10 squared, printed to five decimals.
            Assert.StartsWith("Área = 314.15926\n", salida);
        }

        [Fact]
        public void MostrarAgendaTfnos_ListaLaAgendaQueEscribioCrearAgendaTfnos()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;
            Run("CrearAgendaTfnos", "agenda.dat\nAna\n912345678\ns\nLuis\n600111222\nn\n", carpeta);

            string salida = Run("MostrarAgendaTfnos", "agenda.dat\n", carpeta);

            // The prompt is not followed by a newline. Each record prints name, phone and a blank
            // line.
            Assert.StartsWith("Nombre del fichero: Ana\n912345678\n\nLuis\n600111222\n\nFin del listado\n", salida);
        }

        [Fact]
        public void LeerCars_MuestraElContenidoDeDocTxt()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(carpeta, "doc.txt"), "Texto de prueba");

            Assert.StartsWith("Texto de prueba\n", Run("LeerCars", "", carpeta));
        }

        [Fact]
        public void FicheroInexistente_MuestraError()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;

            // The file-name prompt is printed before the error, while LeerCars has no prompt.
            Assert.StartsWith("Nombre del fichero: Error: ", Run("MostrarAgendaTfnos", "no_existe.dat\n", carpeta));
            Assert.StartsWith("Error: ", Run("LeerCars", "", carpeta));
        }

        [Fact]
        public void MatrizMulti_MuestraCincoFilasDeDiezYElMaximo()
        {
            // Values are not fixed, so the test checks only shape, range and the maximum.
            string[] filas = Run("MatrizMulti", "", Directory.CreateTempSubdirectory().FullName).Split('\n');

            double[] valores = filas.Take(5)
                .SelectMany(fila => fila.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                .Select(valor => double.Parse(valor, CultureInfo.InvariantCulture)).ToArray();
            // Ten values in a 70-character row means each value takes seven characters.
            Assert.All(filas.Take(5), fila => Assert.Equal(70, fila.Length));
            Assert.Equal(50, valores.Length);
            Assert.All(valores, valor => Assert.InRange(valor, 0, 100));
            Assert.StartsWith("Valor máximo: ", filas[5]);
            // The printed maximum must equal the largest value parsed from the rows.
            Assert.Equal(valores.Max(), double.Parse(filas[5].Substring("Valor máximo: ".Length), CultureInfo.InvariantCulture));
        }

        [Fact]
        public void MatrizUnidimensional_CalculaMediaYPorcentajes()
        {
            // "x" is stored as 0 instead of being asked again. Mean (7+0+5+9)/4 = 5.25, and 7, 5
            // and 9 count as passed, giving 3 of 4 = 75%.
            string salida = Run("MatrizUnidimensional", "4\n7\nx\n5\n9\n", Directory.CreateTempSubdirectory().FullName);

            Assert.Contains(
                "\nAlumno 1, nota: 7.00\nAlumno 2, nota: 0.00\nAlumno 3, nota: 5.00\nAlumno 4, nota: 9.00\n"
                + "Nota media: 5.25\nAprobados 75.00 %\nSuspendidos 25.00 %\n", salida);
        }

        [Fact]
        public void Metodos_MuestraFactorialesYParametros()
        {
            string salida = Run("Metodos", "", Directory.CreateTempSubdirectory().FullName);

            // 8! = 40320 is printed twice, then calls with one, two and three parameters, each
            // followed by a blank line.
            Assert.StartsWith(
                "Factorial de 8: 40320\nFactorial de 8: 40320\n"
                + "Parámetro 1 = 2\n\n"
                + "Parámetro 1 = 2\nParámetro 2 = 3.7\n\n"
                + "Parámetro 1 = 2\nParámetro 2 = 3.7\nParámetro 3 = 8.125\n\n", salida);
        }

        [Fact]
        public void Temperaturas_MuestraLosDiasDelMesYSusExtremos()
        {
            // Month 2 gives 28 day rows. The first row also carries the prompt, because typed
            // input is not echoed.
            string[] filas = Run("Temperaturas", "2\n", Directory.CreateTempSubdirectory().FullName).Split('\n');

            double[] dias = filas.Take(28).Select((fila, i) =>
            {
                Assert.StartsWith((i == 0 ? "Temperaturas del mes: " : "") + $"Día {i + 1,2}: ", fila);
                Assert.EndsWith(" grados", fila);
                // The temperature is the text after the last colon, without " grados".
                return double.Parse(fila.Split(':').Last().Replace(" grados", ""), CultureInfo.InvariantCulture);
            }).ToArray();
            Assert.StartsWith("T. Min: ", filas[28]);
            Assert.Equal(dias.Min(), double.Parse(filas[28].Substring("T. Min: ".Length), CultureInfo.InvariantCulture));
            Assert.StartsWith("T. Máx: ", filas[29]);
            Assert.Equal(dias.Max(), double.Parse(filas[29].Substring("T. Máx: ".Length), CultureInfo.InvariantCulture));
        }

        [Fact]
        public void NumeroNoValido_VuelveAPreguntar()
        {
            string carpeta = Directory.CreateTempSubdirectory().FullName;

            // 0 and "x" are rejected, so the prompt appears three times before 1 is accepted and 5
            // is read as the only value.
            Assert.StartsWith(
                "Número de elementos de la matriz: Número de elementos de la matriz: Número de elementos de la matriz: "
                + "Introducir los valores de la matriz.\n",
                Run("MatrizUnidimensional", "0\nx\n1\n5\n", carpeta));
            // 13 is not a month, "feb" is not a number and 99999999999 overflows, so the fourth
            // prompt accepts 2.
            Assert.StartsWith(
                "Temperaturas del mes: Temperaturas del mes: Temperaturas del mes: Temperaturas del mes: Día  1: ",
                Run("Temperaturas", "13\nfeb\n99999999999\n2\n", carpeta));
        }
    }
}
