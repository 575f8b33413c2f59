/*
 * Loads an assembly from a path, looks up a type and a public method by name, and calls that
 * method statically, returning its value through Result.
 */
using System;
using System.Reflection;

namespace _UtilDll
{
    public class cUtilDll
    {
        public static bool ExeDllStaticMethod(String Ruta, String ClassName,
            String MethodName, ref Object Result, Object[] Params)
        {
            // Ensamblado
            Assembly _Ensamblado = Assembly.LoadFrom(Ruta);
            if (_Ensamblado == null)
            {
                throw new Exception("No Existe la libreria");
            }

            // Info Ensamblado
            foreach (Type _Tipo in _Ensamblado.GetTypes())
            {
                String sNombreTipo = _Tipo.Name;

                foreach (MethodInfo _Metodo in _Tipo.GetMethods())
                {
                    String sNombreMetodo = _Metodo.Name;
                }
            }
            // Info Ensamblado

            // MethodInfo
            MethodInfo _MetodoInformacion;
            // Needs the namespace-qualified name, such as Ns.Clase; an unmatched name yields null
            // here.
            Type _clase =_Ensamblado.GetType(ClassName);
            if (_clase == null)
            {
                throw new Exception("No Existe la clase en la libreria");
            }

            // Matches public methods by name only; an overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            _MetodoInformacion = _clase.GetMethod(MethodName);
            if (_MetodoInformacion == null)
            {
                throw new Exception("No Existe el Método en la clase");
            }

            // Invoke below passes a null target, so instance methods are refused.
            if (_MetodoInformacion.IsStatic == false)
            {
                throw new Exception("El Método no es Estático");
            }

            // Invocar el método estatico
            Result = _MetodoInformacion.Invoke(null, Params);

            // Failures leave by exception, so true is the only value returned.
            return true;
        }
    }
}
