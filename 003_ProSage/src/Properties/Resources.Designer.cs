namespace Pro.Sage.Properties
{


    /// <summary>
    ///    Une classe de ressource fortement typée pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///    Retourne l'instance mise en cache de ResourceManager utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pro.Sage.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///    Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///    les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///    Recherche une chaîne localisée semblable à le champ {0} existe déjà.
        /// </summary>
        internal static string ExceptionSageFieldAreadyExistsFormat
        {
            get
            {
                return ResourceManager.GetString("ExceptionSageFieldAreadyExistsFormat", resourceCulture);
            }
        }

        /// <summary>
        ///    Recherche une chaîne localisée semblable à {0}.
        /// </summary>
        internal static string ExceptionSageObjectNotFoundFormat
        {
            get
            {
                return ResourceManager.GetString("ExceptionSageObjectNotFoundFormat", resourceCulture);
            }
        }

        /// <summary>
        ///    Recherche une chaîne localisée semblable à  / .
        /// </summary>
        internal static string ExceptionSageObjectNotFoundSeparatorString
        {
            get
            {
                return ResourceManager.GetString("ExceptionSageObjectNotFoundSeparatorString", resourceCulture);
            }
        }
    }
}
