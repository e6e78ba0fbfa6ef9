using System.Reflection;

[assembly: AssemblyTitle("TileSetMaker2")]
[assembly: AssemblyProduct("TileSetMaker2")]
[assembly: AssemblyVersion("2.0.0.0")]
