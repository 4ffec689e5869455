using System;

namespace Pro.Reflection
{
    /// <summary>
    /// Représente les utilitaires de gestion des assemblys.
    /// </summary>
    public static class Assembly
    {
        /// <summary>
        /// Retoune l'identifiant permanent de l'assembly associé à un type donné.
        /// </summary>
        /// <param name="type">Un type <see cref="Type"/>, le type de l'objet.</param>
        /// <returns>Une valeur <see cref="Guid"/>, l'identifiant permanent.</returns>
        public static Guid GetAssemblyGuid(Type type)
        {
            // Guid.Empty is returned when the assembly has no GuidAttribute, so to callers an
            // absent GUID and an empty one look the same.
            Guid guid = Guid.Empty;
            // Full qualification is needed because this class is itself named Assembly. A null
            // type throws ArgumentNullException.
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetAssembly(type);
            object[] attributes = thisAssembly.GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false);

            if (attributes.Length > 0)
            {
                // Only the first attribute is read. A value that is not a valid GUID makes the
                // Guid constructor throw FormatException.
                guid = new Guid(((System.Runtime.InteropServices.GuidAttribute)attributes[0]).Value);
            }

            return guid;
        }

        /// <summary>
        /// Retoune le nom de l'assembly associé à un type donné.
        /// </summary>
        /// <param name="type">Un type <see cref="Type"/>, le type de l'objet.</param>
        /// <returns>Une valeur <see cref="string"/>, le nom de l'assembly.</returns>
        public static string GetAssemblyTitle(Type type)
        {
            // A missing attribute gives string.Empty, never null, and the other string getters
            // below do the same.
            string title = string.Empty;
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetAssembly(type);
            object[] attributes = thisAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);

            if (attributes.Length > 0)
            {
                title = ((System.Reflection.AssemblyTitleAttribute)attributes[0]).Title;
            }

            return title;
        }

        /// <summary>
        /// Retoune la version de l'assembly associé à un type donné.
        /// </summary>
        /// <param name="type">Un type <see cref="Type"/>, le type de l'objet.</param>
        /// <returns>Une valeur <see cref="Version"/>, la version de l'assembly.</returns>
        public static Version GetAssemblyVersion(Type type)
        {
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetAssembly(type);
            return thisAssembly.GetName().Version;
        }

        /// <summary>
        /// Retoune la description de l'assembly associé à un type donné.
        /// </summary>
        /// <param name="type">Un type <see cref="Type"/>, le type de l'objet.</param>
        /// <returns>Une valeur <see cref="string"/>, la description de l'assembly.</returns>
        public static string GetAssemblyDescription(Type type)
        {
            string description = string.Empty;
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetAssembly(type);
            object[] attributes = thisAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);

            if (attributes.Length > 0)
            {
                description = ((System.Reflection.AssemblyDescriptionAttribute)attributes[0]).Description;
            }

            return description;
        }

        /// <summary>
        /// Retoune le produit de l'assembly associé à un type donné.
        /// </summary>
        /// <param name="type">Un type <see cref="Type"/>, le type de l'objet.</param>
        /// <returns>Une valeur <see cref="string"/>, le produit de l'assembly.</returns>
        public static string GetAssemblyProduct(Type type)
        {
            string product = string.Empty;
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetAssembly(type);
            object[] attributes = thisAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);

            if (attributes.Length > 0)
            {
                product = ((System.Reflection.AssemblyProductAttribute)attributes[0]).Product;
            }

            return product;
        }

        /// <summary>
        /// Retoune le copyright de l'assembly associé à un type donné.
        /// </summary>
        /// <param name="type">Un type <see cref="Type"/>, le type de l'objet.</param>
        /// <returns>Une valeur <see cref="string"/>, le copyright de l'assembly.</returns>
        public static string GetAssemblyCopyright(Type type)
        {
            string copyright = string.Empty;
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetAssembly(type);
            object[] attributes = thisAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);

            if (attributes.Length > 0)
            {
                copyright = ((System.Reflection.AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }

            return copyright;
        }

        /// <summary>
        /// Retoune la société de l'assembly associé à un type donné.
        /// </summary>
        /// <param name="type">Un type <see cref="Type"/>, le type de l'objet.</param>
        /// <returns>Une valeur <see cref="string"/>, la société de l'assembly.</returns>
        public static string GetAssemblyCompany(Type type)
        {
            string company = string.Empty;
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetAssembly(type);
            object[] attributes = thisAssembly.GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false);

            if (attributes.Length > 0)
            {
                company = ((System.Reflection.AssemblyCompanyAttribute)attributes[0]).Company;
            }

            return company;
        }
    }
}
