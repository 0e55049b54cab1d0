using System.IO;
using System.Text.Json;

namespace RenmeTia
{
    /// <summary>
    /// Persistent app settings.
    /// </summary>
    public sealed class Ajustes
    {
        /// <summary>
        /// Null means no game folder chosen yet.
        /// </summary>
        public string? carpetaJuego { get; set; }

        /// <summary>
        /// Loads settings from file or returns default if file doesn't exist or is corrupt.
        /// </summary>
        public static Ajustes Cargar(string ruta)
        {
            try
            {
                if (!File.Exists(ruta)) return new Ajustes();
                var json = File.ReadAllText(ruta);
                // A JSON literal null deserializes to null, so fall back to defaults; property
                // names must match "carpetaJuego" exactly since default options are
                // case-sensitive.
                return JsonSerializer.Deserialize<Ajustes>(json) ?? new Ajustes();
            }
            catch (IOException) { return new Ajustes(); }
            catch (JsonException) { return new Ajustes(); }
        }

        /// <summary>
        /// Saves settings to file.
        /// </summary>
        public void Guardar(string ruta)
        {
            var json = JsonSerializer.Serialize(this);
            // Overwrites the whole file; a failed write throws IOException or
            // UnauthorizedAccessException to the caller.
            File.WriteAllText(ruta, json);
        }
    }
}
