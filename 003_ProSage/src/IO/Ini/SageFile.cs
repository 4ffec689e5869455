using Pro.IO.Ini;

namespace Pro.Sage.IO.Ini
{
    /// <summary>
    /// Représente un fichier .ini contenant la configuration d'une base Sage.
    /// </summary>
    public class SageFile : IniFile
    {
        // Sage's keys and values in recent files
        private const string SectionCBase = "CBASE";
        /// <summary>
        /// Key names in section CBASE that Load and Save read and write.
        /// </summary>
        private const string KeyServeurSQL = "ServeurSQL";
        private const string KeyCreateur = "Createur";
        private const string KeyType = "Type";

        // Sage's default values in Files
        private const string CptaCreateurValue = "MA30";
        /// <summary>
        /// Default Createur and Type values for each file type. SetDefaultCreateurAndTypeValues
        /// picks the pair matching the current type.
        /// </summary>
        private const string CptaTypeValue = "CPTA";
        private const string CptaDefaultExtension = ".mae";
        private const string CialCreateurValue = "COLU";
        private const string CialTypeValue = "CIAL";
        private const string CialDefaultExtension = ".gcm";
        private const string ImmoCreateurValue = "MIMO";
        private const string ImmoTypeValue = "IMMO";
        private const string ImmoDefaultExtension = ".imo";
        private const string TresCreateurValue = "MOPA";
        private const string TresTypeValue = "TRES";
        private const string TresDefaultExtension = ".mdp";
        private const string FtrsCreateurValue = "FINA";
        private const string FtrsTypeValue = "FTRS";
        private const string FtrsDefaultExtension = ".trs";

        // Privates attributes
        private SageFileType _type;
        private string _serveurSqlValue;
        private string _createurValue;
        private string _typeValue;

        #region Constructors
        /// <summary>
        /// Initialise une nouvelle instance de 'SageFile' avec un chemin et un type spécifiés.
        /// </summary>
        /// <param name="path">Chemin d'accès au fichier .ini.</param>
        /// <param name="type">Type d'extension d'un fichier de Sage.</param>
        public SageFile(string path, SageFileType type)
            : this(path, type, string.Empty)
        {
            
        }

        /// <summary>
        /// Initialise une nouvelle instance de 'SageFile' avec un chemin, un type et une valeur de clé spécifiés.
        /// </summary>
        /// <param name="path">Chemin d'accès au fichier .ini.</param>
        /// <param name="type">Type d'extension d'un fichier de Sage.</param>
        /// <param name="value">Valeur de la clé ServeurSQL.</param>
        public SageFile(string path, SageFileType type, string value) : base(path)
        {
            // ServeurSqlValue comes from the argument, while Createur and Type always start from
            // the defaults for the given type. An undefined type throws ArgumentException after
            // the base constructor has run.
            _type = type;
            _serveurSqlValue = value;

            SetDefaultCreateurAndTypeValues(_type);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Obtient ou définit le type d'extension d'un fichier de Sage.
        /// </summary>
        public SageFileType Type
        {
            get { return _type; }
            set
            {
                _type = value;
                // Setting Type overwrites Createur and Type with that type's defaults, which
                // discards any values read by Load.
                SetDefaultCreateurAndTypeValues(_type);
            }
        }

        /// <summary>
        /// Obtient ou définit le la valeur contenue dans la clé 'ServeurSql' de la section 'CBASE' dans le fichier .ini lus par Sage..
        /// </summary>
        public string ServeurSqlValue
        {
            get { return _serveurSqlValue; }
            set { _serveurSqlValue = value; }
        }

        /// <summary>
        /// Obtient la valeur contenue dans la clé 'Createur' de la section 'CBASE' dans le fichier .ini lus par Sage..
        /// </summary>
        public string CreateurValue
        {
            get { return _createurValue; }
        }

        /// <summary>
        /// Obtient la valeur contenue dans la clé 'Type' de la section 'CBASE' dans le fichier .ini lus par Sage..
        /// </summary>
        public string TypeValue
        {
            get { return _typeValue; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Load replaces all three values with what the file holds, including Createur and Type.
        /// They may then differ from the defaults of the Type property.
        /// </summary>
        public void Load()
        {
            _serveurSqlValue = ReadValue(SectionCBase, KeyServeurSQL);
            _createurValue = ReadValue(SectionCBase, KeyCreateur);
            _typeValue = ReadValue(SectionCBase, KeyType);
        }

        /// <summary>
        /// Save writes all three keys. Createur and Type carry the type defaults unless Load has
        /// run since the last Type change.
        /// </summary>
        public void Save()
        {
            WriteValue(SectionCBase, KeyServeurSQL, _serveurSqlValue);
            WriteValue(SectionCBase, KeyCreateur, _createurValue);
            WriteValue(SectionCBase, KeyType, _typeValue);
        }

        /// <summary>
        /// Maps a file type to its default extension, for example CIAL to ".gcm". An undefined
        /// value throws ArgumentException.
        /// </summary>
        public static string GetDefaultExtension(SageFileType type)
        {
            switch (type)
            {
                case SageFileType.CPTA:
                    return SageFile.CptaDefaultExtension;
                case SageFileType.CIAL:
                    return SageFile.CialDefaultExtension;
                case SageFileType.IMMO:
                    return SageFile.ImmoDefaultExtension;
                case SageFileType.TRES:
                    return SageFile.TresDefaultExtension;
                case SageFileType.FTRS:
                    return SageFile.FtrsDefaultExtension;
                default:
                    throw new System.ArgumentException();
            }
        }

        private void SetDefaultCreateurAndTypeValues(SageFileType type)
        {
            switch (type)
            {
                case SageFileType.CPTA:
                    _createurValue = CptaCreateurValue;
                    _typeValue = CptaTypeValue;
                    break;
                case SageFileType.CIAL:
                    _createurValue = CialCreateurValue;
                    _typeValue = CialTypeValue;
                    break;
                case SageFileType.IMMO:
                    _createurValue = ImmoCreateurValue;
                    _typeValue = ImmoTypeValue;
                    break;
                case SageFileType.TRES:
                    _createurValue = TresCreateurValue;
                    _typeValue = TresTypeValue;
                    break;
                case SageFileType.FTRS:
                    _createurValue = FtrsCreateurValue;
                    _typeValue = FtrsTypeValue;
                    break;
                default:
                    throw new System.ArgumentException();
            }
        }
        #endregion
    }
}
