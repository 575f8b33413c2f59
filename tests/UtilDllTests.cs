using System;
using _UtilDll;
using Xunit;

namespace _UtilDllPruebas
{
    public class cUtilDllPruebas
    {
        // Metodos que la libreria invoca sobre este mismo ensamblado
        public static String Unir(String A, String B)
        {
            return A + B;
        }

        public String Instancia()
        {
            return "";
        }

        static String Ruta = typeof(cUtilDllPruebas).Assembly.Location;

        [Fact]
        public void InvocaMetodoEstatico()
        {
            Object Result = null;
            Assert.True(cUtilDll.ExeDllStaticMethod(Ruta, "_UtilDllPruebas.cUtilDllPruebas", "Unir", ref Result, new Object[] { "a", "b" }));
            Assert.Equal("ab", Result);
        }

        [Theory]
        [InlineData("_UtilDllPruebas.NoExiste", "Unir", "No Existe la clase en la libreria")]
        [InlineData("_UtilDllPruebas.cUtilDllPruebas", "NoExiste", "No Existe el Método en la clase")]
        [InlineData("_UtilDllPruebas.cUtilDllPruebas", "Instancia", "El Método no es Estático")]
        public void LanzaErrores(String ClassName, String MethodName, String Mensaje)
        {
            Object Result = null;
            Exception _Error = Assert.Throws<Exception>(() => cUtilDll.ExeDllStaticMethod(Ruta, ClassName, MethodName, ref Result, null));
            Assert.Equal(Mensaje, _Error.Message);
        }
    }
}
