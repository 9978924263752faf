using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("MovieThumb")]
[assembly: AssemblyDescription("Finds cover pictures for video files through an image search service and saves the chosen one as a JPEG beside the video.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("MovieThumb")]
[assembly: AssemblyProduct("MovieThumb")]
[assembly: AssemblyCopyright("Copyright © MovieThumb 2026")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: InternalsVisibleTo("MovieThumb.Tests")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
