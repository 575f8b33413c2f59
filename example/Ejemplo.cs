/*
 * Runs a static method from a library named on the command line: the first three arguments give
 * the library path, class and method, and the rest become call arguments.
 */
using System;
using _UtilDll;

namespace _Ejemplo
{
    public class cEjemplo
    {
        public static String Saludar(String Nombre)
        {
            return "Hola, " + Nombre;
        }

        public static void Main(String[] Args)
        {
            Object Result = null;
            try
            {
                // With fewer than three arguments, indexing throws and the catch prints the
                // message; with exactly three, Args[3..] is an empty array.
                cUtilDll.ExeDllStaticMethod(Args[0], Args[1], Args[2], ref Result, Args[3..]);
                Console.WriteLine(Result);
            }
            catch (Exception _Error)
            {
                Console.WriteLine(_Error.Message);
            }
        }
    }
}
