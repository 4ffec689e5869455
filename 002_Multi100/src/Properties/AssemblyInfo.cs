using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Multi 100")]
[assembly: AssemblyDescription("Déclarations TVA, bilan, compte de profits et pertes et dépôts eTVA / eCDF à partir d'un dossier Sage 100")]
[assembly: AssemblyProduct("Multi 100")]
[assembly: AssemblyCompany("Multi 100")]
[assembly: ComVisible(false)]
[assembly: Guid("5b0d7a0e-2f52-4c7e-9a51-3c6de0f1a8b4")]
[assembly: AssemblyVersion("3.6.0.0")]
[assembly: AssemblyFileVersion("3.6.0.0")]
[assembly: InternalsVisibleTo("Tests")]
