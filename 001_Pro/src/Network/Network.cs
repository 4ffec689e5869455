using System;

namespace Pro.Network
{
    /// <summary>
    /// Représente le type de ressource.
    /// </summary>
    public enum ResourceType
    {
        /// <summary>
        /// Tout type de ressource.
        /// </summary>
        Any = 0x0,
        
        /// <summary>
        /// Disque.
        /// </summary>
        Disk = 0x1,
        
        /// <summary>
        /// Impression.
        /// </summary>
        Print = 0x2,
    }

    /// <summary>
    /// Représente l'emplacement de la ressource.
    /// </summary>
    public enum ResourceScope
    {
        /// <summary>
        /// Ressource connectée.
        /// </summary>
        Connected = 0x01,

        /// <summary>
        /// Ressource publique.
        /// </summary>
        GlobalNet = 0x02,

        /// <summary>
        /// Ressource enregistrée en mémoire.
        /// </summary>
        Remembered = 0x03,

        /// <summary>
        /// Ressource récente.
        /// </summary>
        Recent = 0x04,

        /// <summary>
        /// Ressource du contexte de sécurité.
        /// </summary>
        Context = 0x05,
    }

    /// <summary>
    /// Représente la description de l'utilisation de la ressource.
    /// </summary>
    public enum ResourceUsage
    {
        /// <summary>
        /// Ressource connectable.
        /// </summary>
        Connectable = 0x0001,

        /// <summary>
        /// Ressource contenant des ressources connectables et des conteneurs.
        /// </summary>
        Container = 0x0002,

        /// <summary>
        /// Ressource non locale.
        /// </summary>
        NoLocalDevice = 0x0004,

        /// <summary>
        /// Ressource soeur.
        /// </summary>
        Sibling = 0x0008,

        /// <summary>
        /// Ressource connectée à un conteneur.
        /// </summary>
        Attached = 0x0010,

        /// <summary>
        /// Utilisation tous azimuts de la ressource.
        /// </summary>
        All = 0x0013
    }

    /// <summary>
    /// Représente le type de ressource à afficher.
    /// </summary>
    public enum ResourceDisplayType
    {
        /// <summary>
        /// Type de ressource générique.
        /// </summary>
        Generic = 0x00000000,

        /// <summary>
        /// Un domaine dans lequel un serveur est en cours d'exécution.
        /// </summary>
        Domain = 0x00000001,

        /// <summary>
        /// Un serveur sur le réseau.
        /// </summary>
        Server = 0x00000002,

        /// <summary>
        /// Un partage réseau.
        /// </summary>
        Share = 0x00000003,

        /// <summary>
        /// Un fichier sur le réseau.
        /// </summary>
        File = 0x00000004,

        /// <summary>
        /// Un groupe de réseaux.
        /// </summary>
        Group = 0x00000005,

        /// <summary>
        /// Un réseau.
        /// </summary>
        Network = 0x00000006,

        /// <summary>
        /// Une ressource de niveau supérieur dans une énumération de réseau.
        /// </summary>
        Root = 0x00000007,

        /// <summary>
        /// Un ressource de partage administrative.
        /// </summary>
        ShareAdmin = 0x00000008,

        /// <summary>
        /// Un répertoire.
        /// </summary>
        Directory = 0x00000009,

        /// <summary>
        /// Une arborescence de répertoires.
        /// </summary>
        Tree = 0x0000000a,

        /// <summary>
        /// Un conteneur NDS ou AFP.
        /// </summary>
        NdsContainer = 0x0000000b
    }
}
