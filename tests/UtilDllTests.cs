/*
 * Tests the static-method invoker against this test assembly itself: Ruta locates the compiled
 * assembly and Clase names this class, with Unir as a static target and Instancia as an instance
 * one.
 */
using System;
using _UtilDll;
using Xunit;

namespace _UtilDllPruebas
{
    public class cUtilDllPruebas
    {
        const String Clase = "_UtilDllPruebas.cUtilDllPruebas";
        static String Ruta = typeof(cUtilDllPruebas).Assembly.Location;

        public static String Unir(String A, String B)
        {
            return A + B;
        }

        public void Instancia()
        {
        }

        [Fact]
        public void InvocaMetodoEstatico()
        {
            Object Result = null;
            // Success returns true and hands the method's return value out through Result, so "a"
            // and "b" yield "ab".
            Assert.True(cUtilDll.ExeDllStaticMethod(Ruta, Clase, "Unir", ref Result, new Object[] { "a", "b" }));
            Assert.Equal("ab", Result);
        }

        [Theory]
        [InlineData("NoExiste", "Unir", "No Existe la clase en la libreria")]
        [InlineData(Clase, "NoExiste", "No Existe el Método en la clase")]
        [InlineData(Clase, "Instancia", "El Método no es Estático")]
        public void LanzaErrores(String ClassName, String MethodName, String Mensaje)
        {
            Object Result = null;
            // Each case expects a plain Exception, with its message naming the lookup that failed.
            Assert.Equal(Mensaje, Assert.Throws<Exception>(() => cUtilDll.ExeDllStaticMethod(Ruta, ClassName, MethodName, ref Result, null)).Message);
        }
    }
}
