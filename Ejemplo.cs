/*
 * Loads settings from the first argument's file, prints the game folder, and optionally replaces
 * it.
 */
#:project src/RenmeTia.csproj
#:property PublishAot=false
using RenmeTia;

// Usage: dotnet run Ejemplo.cs -- ajustes.json [carpeta]
var ajustes = Ajustes.Cargar(args[0]);
Console.WriteLine(ajustes.carpetaJuego ?? "No game folder chosen yet.");
if (args.Length > 1)
{
    ajustes.carpetaJuego = args[1];
    // Writes back to the same path the settings were loaded from.
    ajustes.Guardar(args[0]);
}
