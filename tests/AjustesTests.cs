using System.IO;
using Xunit;

namespace RenmeTia.Tests
{
    public class AjustesTests
    {
        [Fact]
        public void GuardarSobrescribeYCargarLoDevuelve()
        {
            var ruta = Path.GetTempFileName();
            new Ajustes { carpetaJuego = "/juegos/una/carpeta/larga" }.Guardar(ruta);
            // The shorter path written over the longer one checks that saving replaces the whole
            // file, with no leftover tail.
            new Ajustes { carpetaJuego = "/juegos/uno" }.Guardar(ruta);
            Assert.Equal("/juegos/uno", Ajustes.Cargar(ruta).carpetaJuego);
            File.Delete(ruta);
        }

        [Fact]
        public void CargarSinArchivoNullOCorruptoDaAjustesPorDefecto()
        {
            var ruta = Path.GetTempFileName();
            // GetTempFileName creates the file, so deleting it tests the missing-file case.
            File.Delete(ruta);
            Assert.Null(Ajustes.Cargar(ruta).carpetaJuego);
            foreach (var json in new[] { "null", "{roto" })
            {
                File.WriteAllText(ruta, json);
                Assert.Null(Ajustes.Cargar(ruta).carpetaJuego);
            }
            File.Delete(ruta);
        }
    }
}
