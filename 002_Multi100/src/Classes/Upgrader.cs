/*
 * Migrates an installation's XML settings files in place to a newer layout. The work runs as six
 * ordered steps, and progress is reported through events. Upgrade takes the step list from
 * GenerateUpgradeList and dispatches each id to its step method. The steps read and rewrite files
 * under Settings.Default.SettingsPath, comparing them against model files under
 * Settings.Default.DefaultSettingsPath. They keep no state in the object and depend on order: the
 * companies file is moved before its contents are fixed, and each balance or statement file gets
 * its structure step before its data step.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Balance.BalanceSettings;
using Multi_100.XSD.Settings.Statement.StatementSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;
using Pro;
using Pro.Events;

namespace Multi_100.Classes
{
    /// <summary>
    /// Implements the progress and cancel contracts through the four events and Cancel at the end
    /// of the class; a caller subscribes to the events, then calls Upgrade, which does all its work
    /// synchronously on the caller's thread.
    /// </summary>
    public class Upgrader : IProgressable, ICancelable
    {
        #region Members
        /// <summary>
        /// One value per upgrade step; Upgrade's switch maps each value to the method with the same
        /// number, so adding a step takes a value here, a case in that switch and an entry in
        /// GenerateUpgradeList.
        /// </summary>
        private enum UpgradeId
        { 
            Upgrade1,
            Upgrade2,
            Upgrade3,
            Upgrade4,
            Upgrade5,
            Upgrade6
        }

        /// <summary>
        /// Set by Cancel and cleared at the start of Upgrade; it is read once, after the loop, so
        /// it does not interrupt the steps and only decides how the end is reported.
        /// </summary>
        private bool _cancel = false;
        #endregion

        #region Constructor
        public Upgrader() {
            
        }
        #endregion

        # region Public Method
        /// <summary>
        /// Raises ProgressBegin, runs every step in list order, then raises ProgressEnd with
        /// Normally, OnError or Canceled; the try wraps the whole loop, so ProgressEnd is still
        /// raised after a failing step.
        /// </summary>
        public void Upgrade() 
        {
            this.OnProgressBegin(EventArgs.Empty);

            // Elapsed time in every progress event is measured from this moment.
            DateTime startTime = DateTime.Now;

            long index = 0;
            long count = 0;

            // Reset so a Cancel call from an earlier run does not mark this run as canceled.
            this._cancel = false;
            // This starting value never reaches ProgressEnd: the branches after the try replace it
            // in every case.
            EndReason eReason = EndReason.Canceled;
            string reason = null;

            try
            {

                List<UpgradeId> upgradeList = this.GenerateUpgradeList();
                count = upgradeList.Count;

                for (index = 0; index < count; index++)
                {
                    // Each step reports twice, before with the count of finished steps and after
                    // with one more; with six steps the pairs are (0,6) and (1,6) for the first,
                    // up to (5,6) and (6,6) for the last.
                    this.OnProgress(new ProgressEventArgs(index, count, DateTime.Now - startTime));
                    switch (upgradeList[(int)index])
                    {
                        case UpgradeId.Upgrade1:
                            this.Upgrade1();
                            break;
                        case UpgradeId.Upgrade2:
                            this.Upgrade2();
                            break;
                        case UpgradeId.Upgrade3:
                            this.Upgrade3();
                            break;
                        case UpgradeId.Upgrade4:
                            this.Upgrade4();
                            break;
                        case UpgradeId.Upgrade5:
                            this.Upgrade5();
                            break;
                        case UpgradeId.Upgrade6:
                            this.Upgrade6();
                            break;
                    }
                    this.OnProgress(new ProgressEventArgs(index + 1, count, DateTime.Now - startTime));
                }
            }
            catch (Exception ex)
            {
                // A throw from any step skips all remaining steps and files, and the exception's
                // message becomes the reason text passed to ProgressEnd.
                eReason = EndReason.OnError;
                reason = ex.Message;
            }

            // A cancel takes precedence over an error: if both happened, ProgressCanceled is
            // raised and the reason becomes Canceled, while the error message still goes to
            // ProgressEnd.
            if (this._cancel)
            {
                this.OnProgressCanceled(EventArgs.Empty);
                eReason = EndReason.Canceled;
            }
            else if (eReason != EndReason.OnError)
            {
                eReason = EndReason.Normally;
            }

            this.OnProgressEnd(new ProgressEndEventArgs(eReason, reason));
        } 
        #endregion

        #region Private Methods
        #region Update
        /// <summary>
        /// The list order is the run order, and every call runs all six again, even on an
        /// installation already upgraded; steps 1 to 5 only change what still has the old form,
        /// while step 6 recopies the default files each time.
        /// </summary>
        private List<UpgradeId> GenerateUpgradeList() {
            return new List<UpgradeId>() { UpgradeId.Upgrade1, UpgradeId.Upgrade2, UpgradeId.Upgrade3, UpgradeId.Upgrade4, UpgradeId.Upgrade5, UpgradeId.Upgrade6 };
        }

        /// <summary>
        /// Upgrade for 3.2.0.0.
        /// Rename the CompaniesSettings.xml file and change the namespace in his source.
        /// </summary>
        private void Upgrade1() {
            // The companies file is looked for in the ETVA folder under the settings path, and
            // after the move directly in the settings path.
            string oldPath = PathUtils.GetFullPath(Settings.Default.SettingsPath
                                                 + "\\" + Settings.Default.ETVAFolderName
                                                 + "\\" + Settings.Default.CompaniesSettingsFileName);
            

            string newPath = PathUtils.GetFullPath(Settings.Default.SettingsPath
                                                 + "\\\\" + Settings.Default.CompaniesSettingsFileName);

            // Both checks run in one call, so a file moved by the first also gets the structure
            // fix from the second; when neither path exists the step does nothing.
            if (File.Exists(oldPath)) {
                this.UpgradeCompaniesSettingsFolder(oldPath, newPath);
            }

            if (File.Exists(newPath)) {
                this.UpgradeCompaniesSettingsStructure(newPath);
            }
        }

        /// <summary>
        /// Rewrites the old file with a default namespace declaration on its root, saves it at the
        /// new path, then deletes the old file; the delete comes after the save, so a save that
        /// throws leaves the old file in place for the next run.
        /// </summary>
        private void UpgradeCompaniesSettingsFolder(string oldPath, string newPath) {
            XmlDocument document = new XmlDocument();
            document.Load(oldPath);
            document.DocumentElement.SetAttribute("xmlns", "http://www.veldevo.example/multi100/settings/CompaniesSettings.xsd");
            document.Save(newPath);
            File.Delete(oldPath);
        }

        /// <summary>
        /// Renames SOPARFI balance and statement types of each company to SPF and saves only if
        /// something changed, so a second run finds nothing to do.
        /// </summary>
        private void UpgradeCompaniesSettingsStructure(string path) {
            bool upgraded = false;

            XmlDocument document = new XmlDocument();
            document.Load(path);
            // ChildNodes[1] takes the XML declaration as node 0 and the root as node 1; only a
            // root with exactly two children is treated, and its second child holds one node per
            // company.
            if (document.ChildNodes[1].ChildNodes.Count == 2) {
                XmlNode company = document.ChildNodes[1].ChildNodes[1];
                foreach (XmlNode node in company.ChildNodes) {
                    // Only the first Balance child of each company, and within it the first
                    // BalanceType whose text is exactly SOPARFI, is changed; the Statement branch
                    // below works the same way.
                    XmlNode balance = node.ChildNodes.Cast<XmlNode>().Where(n => n.Name == "Balance").FirstOrDefault();
                    if (balance != null) {
                        XmlNode balanceType = balance.ChildNodes.Cast<XmlNode>().Where(n => n.Name == "BalanceType" && n.InnerText == "SOPARFI").FirstOrDefault();
                        if (balanceType != null) {
                            balanceType.InnerText = "SPF";
                            upgraded = true;
                        }
                    }

                    XmlNode statement = node.ChildNodes.Cast<XmlNode>().Where(n => n.Name == "Statement").FirstOrDefault();
                    if (statement != null) {
                        XmlNode statementType = statement.ChildNodes.Cast<XmlNode>().Where(n => n.Name == "StatementType" && n.InnerText == "SOPARFI").FirstOrDefault();
                        if (statementType != null) {
                            statementType.InnerText = "SPF";
                            upgraded = true;
                        }
                    }
                }
            }

            if (upgraded)
                document.Save(path);
        }

        /// <summary>
        /// Upgrade for 4.0.0.0 => prepare ITEBO identifier.
        /// </summary>
        private void Upgrade2() {
            string path = PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.ETVAFolderName + "\\" + Settings.Default.IdentificationSettingsFileName);

            if (File.Exists(path)) {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // Only the root's second child is checked; once it is named FileReference the file
                // is left as it is, so later runs skip it.
                if (doc.ChildNodes[1].ChildNodes[1].Name == "FiduciaireCode") {
                    XmlNode node = doc.ChildNodes[1].ChildNodes[1];
                    // The new element has the same node type and namespace and copies the old
                    // one's inner XML; attributes on the old element are not carried over, and
                    // ReplaceChild keeps the element's position.
                    XmlNode newNode = doc.CreateNode(node.NodeType, "FileReference", node.NamespaceURI);
                    newNode.InnerXml = node.InnerXml;
                    doc.ChildNodes[1].ReplaceChild(newNode, node);
                    doc.Save(path);
                }
            }
        }

        /// <summary>
        /// Upgrade for 4.0.0.0 => prending default values for vatCodeInactive.
        /// </summary>
        private void Upgrade3() {
            // Model files are the .xml files in the VAT model folder under the default settings
            // path; each user file is matched to a model by file name alone.
            List<FileInfo> originDefaultFiles = this.GetModelFiles(Settings.Default.DefaultSettingsPath,
                                                                   Settings.Default.DeclarationsFolderName,
                                                                   Settings.Default.DefaultVATModel);

            DirectoryInfo root = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.DeclarationsFolderName));
            // A settings path without a Declarations folder has nothing to upgrade here;
            // Upgrade6 creates the folder and copies the default files.
            if (!root.Exists)
                return;
            // Only .xml files one folder below the Declarations folder are treated; files directly
            // in it are skipped.
            foreach (DirectoryInfo directory in root.GetDirectories()) {
                foreach (FileInfo file in directory.GetFiles("*.xml").ToList()) {
                    this.UpgradeVATData(file, originDefaultFiles);
                }
            }
        }

        private void UpgradeVATData(FileInfo file, List<FileInfo> originDefaultFiles) {
            // A file with no model of the same name is left untouched.
            FileInfo originDefaultFile = originDefaultFiles.Where(f => f.Name == file.Name).FirstOrDefault();

            if (originDefaultFile != null) {
                VATSettings originSettings = VATSettings.Deserialize(originDefaultFile.FullName);
                // The model is read by its full path, while the target is read, and written back
                // below, by its folder name and file name.
                VATSettings targetSettings = VATSettings.Deserialize(file.Directory.Name, file.Name);

                // Rewrites only when the file's Version is below the model's: a file at version 2
                // against a model at 3 is rewritten, while one at 3 or above is not, so once the
                // versions match, later runs leave the file alone.
                if (targetSettings.Version < originSettings.Version) {
                    targetSettings.CopySettings(originSettings);
                    targetSettings.Version = originSettings.Version;
                    VATSettings.Serialize(originSettings, file.Directory.Name, file.Name);
                }
            }
        }

        /// <summary>
        /// Upgrade for 4.0.0.0 => Balances change from Full/Refined => Normal/SOPARFI to Full/Short/SPF 
        /// change settings and files name, 
        /// prepare SPF Balance
        /// </summary>
        private void Upgrade4() {
            List<FileInfo> originDefaultFiles = this.GetModelFiles(Settings.Default.DefaultSettingsPath,
                                                                   Settings.Default.BalanceFolderName,
                                                                   Settings.Default.DefaultBalanceModel);

            // A missing Balance folder means there is nothing to upgrade, and the step returns.
            DirectoryInfo root = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.BalanceFolderName));
            if (!root.Exists)
                return;
            foreach (DirectoryInfo directory in root.GetDirectories()) {
                // GetFiles returns an array, so the list of files is fixed before any of them is
                // renamed; the structure step runs before the data step on the same FileInfo.
                foreach (FileInfo file in directory.GetFiles("*.xml").ToList()) {
                    this.UpgradeBalanceStructure(file);
                    this.UpgradeBalanceData(file, originDefaultFiles);
                }
            }
        }

        /// <summary>
        /// Change impacted nodes and file name.
        /// </summary>
        private void UpgradeBalanceStructure(FileInfo file) {
            // The root is taken as ChildNodes[1], after the declaration, and its children are
            // addressed by position: 0 is Id, 1 is BalanceType, 2 is Name and 4 is Language. A
            // missing position yields a null node, and the resulting exception ends the whole run.
            XmlDocument document = new XmlDocument();
            document.Load(file.FullName);

            bool upgraded = false;

            if (document.ChildNodes[1].ChildNodes[0].Name == "Id") {
                // The Id is renamed first so the later checks compare against the new Id: Normal
                // 2010 becomes Full 2010, Holding or SOPARFI 2010 become SPF 2010, SOPARFI 2011
                // becomes SPF 2011, and any other Id stays as it is.
                if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdNormal2010String) {
                    document.ChildNodes[1].ChildNodes[0].InnerText = Resources.BalanceIdFull2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdHolding2010String || document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdSOPARFI2010String) {
                    document.ChildNodes[1].ChildNodes[0].InnerText = Resources.BalanceIdSPF2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdSOPARFI2011String) {
                    document.ChildNodes[1].ChildNodes[0].InnerText = Resources.BalanceIdSPF2011String;
                    upgraded = true;
                }       
            }

            // A file without a BalanceType at position 1 gets one derived from the Id; for
            // example, an old Normal 2010 file, renamed to Full 2010 above, gets Full, while any
            // Id not listed, including every 2011 Id, gets Other.
            if (document.ChildNodes[1].ChildNodes[1].Name != "BalanceType") {
                string xmlns = document.DocumentElement.GetAttribute("xmlns");
                // The new element uses the namespace from the root's xmlns attribute, which is
                // empty if the root has none.
                XmlNode balanceTypeNode = document.CreateNode(XmlNodeType.Element, "BalanceType", xmlns);

                if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdFull2010String)
                    balanceTypeNode.InnerText = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType.Full.ToString();
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdShort2010String)
                    balanceTypeNode.InnerText = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType.Short.ToString();
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdSPF2010String)
                    balanceTypeNode.InnerText = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType.SPF.ToString();
                else
                    balanceTypeNode.InnerText = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType.Other.ToString();

                // Inserting before the old position-1 child moves it and every later child up by
                // one, so the Name and Language checks below read positions 2 and 4 of the updated
                // layout.
                document.ChildNodes[1].InsertBefore(balanceTypeNode, document.ChildNodes[1].ChildNodes[1]);
                upgraded = true;
            }
            else if (document.ChildNodes[1].ChildNodes[1].InnerText == Resources.BalanceTypeSOPARFIString) {
                document.ChildNodes[1].ChildNodes[1].InnerText = Multi_100.XSD.Settings.Balance.BalanceSettings.BalanceType.SPF.ToString();
                upgraded = true;
            }

            // For four known Ids, Name is reset to the standard name only when it differs; any
            // other Id keeps its name.
            if (document.ChildNodes[1].ChildNodes[2].Name == "Name") {
                if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdFull2010String && document.ChildNodes[1].ChildNodes[2].InnerText != Resources.BalanceNameFull2010String) {
                    document.ChildNodes[1].ChildNodes[2].InnerText = Resources.BalanceNameFull2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdShort2010String && document.ChildNodes[1].ChildNodes[2].InnerText != Resources.BalanceNameShort2010String) {
                    document.ChildNodes[1].ChildNodes[2].InnerText = Resources.BalanceNameShort2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdSPF2010String && document.ChildNodes[1].ChildNodes[2].InnerText != Resources.BalanceNameSPF2010String) {
                    document.ChildNodes[1].ChildNodes[2].InnerText = Resources.BalanceNameSPF2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.BalanceIdSPF2011String && document.ChildNodes[1].ChildNodes[2].InnerText != Resources.BalanceNameSPF2011String) {
                    document.ChildNodes[1].ChildNodes[2].InnerText = Resources.BalanceNameSPF2011String;
                    upgraded = true;
                }
            }
            
            // Only a Language of exactly UK is changed, to EN.
            if (document.ChildNodes[1].ChildNodes[4].Name == "Language" && document.ChildNodes[1].ChildNodes[4].InnerText == "UK") {
                document.ChildNodes[1].ChildNodes[4].InnerText = Multi_100.XSD.Settings.Balance.BalanceSettings.LanguageType.EN.ToString();
                upgraded = true;
            }

            // The save happens before any rename, so it writes to the path the file was loaded
            // from.
            if (upgraded) {
                document.Save(file.FullName);
            }

            string newName = file.Name;
            // The file is renamed only when its name is an old Id followed by exactly seven more
            // characters: an Id of 10 characters matches only a 17-character name. Replace then
            // swaps every occurrence of that Id in the name. The decision rests on the name alone,
            // whether or not the contents changed.
            if (file.Name.StartsWith(Resources.BalanceIdNormal2010String) && file.Name.Length == Resources.BalanceIdNormal2010String.Length + 7) {
                newName = file.Name.Replace(Resources.BalanceIdNormal2010String, Resources.BalanceIdFull2010String);
            }
            else if (file.Name.StartsWith(Resources.BalanceIdNormal2011String) && file.Name.Length == Resources.BalanceIdNormal2011String.Length + 7) {
                newName = file.Name.Replace(Resources.BalanceIdNormal2011String, Resources.BalanceIdFull2011String);
            }
            else if (file.Name.StartsWith(Resources.BalanceIdHolding2010String) && file.Name.Length == Resources.BalanceIdHolding2010String.Length + 7) {
                newName = file.Name.Replace(Resources.BalanceIdHolding2010String, Resources.BalanceIdSPF2010String);
            }
            else if (file.Name.StartsWith(Resources.BalanceIdSOPARFI2010String) && file.Name.Length == Resources.BalanceIdSOPARFI2010String.Length + 7) {
                newName = file.Name.Replace(Resources.BalanceIdSOPARFI2010String, Resources.BalanceIdSPF2010String);
            }
            else if (file.Name.StartsWith(Resources.BalanceIdSOPARFI2011String) && file.Name.Length == Resources.BalanceIdSOPARFI2011String.Length + 7) {
                newName = file.Name.Replace(Resources.BalanceIdSOPARFI2011String, Resources.BalanceIdSPF2011String);
            }
    
            string newPath = file.DirectoryName + "\\" + newName;
            // The move runs only when the computed name actually differs from the current one.
            if (file.Name != newName) {
                PathUtils.MoveToUniqueFileName(file, newPath);
            }
        }

        /// <summary>
        /// Upgrade data and full fill eventual new fields with origin default values.
        /// </summary>
        private void UpgradeBalanceData(FileInfo file, List<FileInfo> originDefaultFiles) {
            // Same matching rule as for VAT data: the model with the same file name, or nothing.
            FileInfo originDefaultFile = originDefaultFiles.Where(f => f.Name == file.Name).FirstOrDefault();

            if (originDefaultFile != null) {
                BalanceSettings originSettings = BalanceSettings.Deserialize(originDefaultFile.FullName);
                BalanceSettings targetSettings = BalanceSettings.Deserialize(file.Directory.Name, file.Name);

                // As with VAT files, a rewrite happens only when the file's Version is below the
                // model's, after which the versions match and later runs skip the file.
                if (targetSettings.Version < originSettings.Version) {
                    targetSettings.CopySettings(originSettings);
                    targetSettings.Version = originSettings.Version;
                    BalanceSettings.Serialize(originSettings, file.Directory.Name, file.Name);
                }
            }
        }

        /// <summary>
        /// Upgrade for 4.0.0.0 => Statements change from Full/Refined => Normal/SOPARFI to Full/Short/SPF 
        /// change settings and files name, 
        /// prepare SPF Statement
        /// </summary>
        private void Upgrade5() 
        {
            // Same walk as Upgrade4, over the statement folder with the statement model files.
            List<FileInfo> originDefaultFiles = this.GetModelFiles(Settings.Default.DefaultSettingsPath,
                                                                   Settings.Default.StatementFolderName,
                                                                   Settings.Default.DefaultStatementModel);

            // A missing Statement folder means there is nothing to upgrade, and the step returns.
            DirectoryInfo root = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + Settings.Default.StatementFolderName));
            if (!root.Exists)
                return;
            foreach (DirectoryInfo directory in root.GetDirectories()) {
                foreach (FileInfo file in directory.GetFiles("*.xml").ToList()) {
                    this.UpgradeStatementStructure(file);
                    this.UpgradeStatementData(file, originDefaultFiles);
                }
            }
        }

        /// <summary>
        /// Change impacted nodes and file name.
        /// </summary>
        private void UpgradeStatementStructure(FileInfo file) {
            // Mirrors UpgradeBalanceStructure with the statement resources; the root's children
            // have the same positions: Id at 0, StatementType at 1, Name at 2, Language at 4.
            XmlDocument document = new XmlDocument();
            document.Load(file.FullName);

            bool upgraded = false;

            if (document.ChildNodes[1].ChildNodes[0].Name == "Id") {
                if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdNormal2010String) {
                    document.ChildNodes[1].ChildNodes[0].InnerText = Resources.StatementIdFull2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdHolding2010String || document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdSOPARFI2010String) {
                    document.ChildNodes[1].ChildNodes[0].InnerText = Resources.StatementIdSPF2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdSOPARFI2011String) {
                    document.ChildNodes[1].ChildNodes[0].InnerText = Resources.StatementIdSPF2011String;
                    upgraded = true;
                }
            }

            // As with balances, the type is derived from the already-renamed Id, and inserting it
            // moves Name and Language to the positions checked below.
            if (document.ChildNodes[1].ChildNodes[1].Name != "StatementType") {
                string xmlns = document.DocumentElement.GetAttribute("xmlns");
                XmlNode statementTypeNode = document.CreateNode(XmlNodeType.Element, "StatementType", xmlns);

                if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdFull2010String)
                    statementTypeNode.InnerText = Multi_100.XSD.Settings.Statement.StatementSettings.StatementType.Full.ToString();
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdShort2010String)
                    statementTypeNode.InnerText = Multi_100.XSD.Settings.Statement.StatementSettings.StatementType.Short.ToString();
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdSPF2010String)
                    statementTypeNode.InnerText = Multi_100.XSD.Settings.Statement.StatementSettings.StatementType.SPF.ToString();
                else
                    statementTypeNode.InnerText = Multi_100.XSD.Settings.Statement.StatementSettings.StatementType.Other.ToString();

                document.ChildNodes[1].InsertBefore(statementTypeNode, document.ChildNodes[1].ChildNodes[1]);
                upgraded = true;
            }
            else if (document.ChildNodes[1].ChildNodes[1].InnerText == Resources.StatementTypeSOPARFIString) {
                document.ChildNodes[1].ChildNodes[1].InnerText = Multi_100.XSD.Settings.Statement.StatementSettings.StatementType.SPF.ToString();
                upgraded = true;
            }

            if (document.ChildNodes[1].ChildNodes[2].Name == "Name") {
                if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdFull2010String && document.ChildNodes[1].ChildNodes[2].InnerText != Resources.StatementNameFull2010String) {
                    document.ChildNodes[1].ChildNodes[2].InnerText = Resources.StatementNameFull2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdShort2010String && document.ChildNodes[1].ChildNodes[2].InnerText != Resources.StatementNameShort2010String) {
                    document.ChildNodes[1].ChildNodes[2].InnerText = Resources.StatementNameShort2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdSPF2010String && document.ChildNodes[1].ChildNodes[2].InnerText != Resources.StatementNameSPF2010String) {
                    document.ChildNodes[1].ChildNodes[2].InnerText = Resources.StatementNameSPF2010String;
                    upgraded = true;
                }
                else if (document.ChildNodes[1].ChildNodes[0].InnerText == Resources.StatementIdSPF2011String && document.ChildNodes[1].ChildNodes[2].InnerText != Resources.StatementNameSPF2011String) {
                    document.ChildNodes[1].ChildNodes[2].InnerText = Resources.StatementNameSPF2011String;
                    upgraded = true;
                }
            }

            if (document.ChildNodes[1].ChildNodes[4].Name == "Language" && document.ChildNodes[1].ChildNodes[4].InnerText == "UK") {
                document.ChildNodes[1].ChildNodes[4].InnerText = Multi_100.XSD.Settings.Statement.StatementSettings.LanguageType.EN.ToString();
                upgraded = true;
            }

            if (upgraded) {
                document.Save(file.FullName);
            }

            string newName = file.Name;
            // The same rename rule as for balances applies: an old statement Id followed by
            // exactly seven characters.
            if (file.Name.StartsWith(Resources.StatementIdNormal2010String) && file.Name.Length == Resources.StatementIdNormal2010String.Length + 7) {
                newName = file.Name.Replace(Resources.StatementIdNormal2010String, Resources.StatementIdFull2010String);
            }
            else if (file.Name.StartsWith(Resources.StatementIdNormal2011String) && file.Name.Length == Resources.StatementIdNormal2011String.Length + 7) {
                newName = file.Name.Replace(Resources.StatementIdNormal2011String, Resources.StatementIdFull2011String);
            }
            else if (file.Name.StartsWith(Resources.StatementIdHolding2010String) && file.Name.Length == Resources.StatementIdHolding2010String.Length + 7) {
                newName = file.Name.Replace(Resources.StatementIdHolding2010String, Resources.StatementIdSPF2010String);
            }
            else if (file.Name.StartsWith(Resources.StatementIdSOPARFI2010String) && file.Name.Length == Resources.StatementIdSOPARFI2010String.Length + 7) {
                newName = file.Name.Replace(Resources.StatementIdSOPARFI2010String, Resources.StatementIdSPF2010String);
            }
            else if (file.Name.StartsWith(Resources.StatementIdSOPARFI2011String) && file.Name.Length == Resources.StatementIdSOPARFI2011String.Length + 7) {
                newName = file.Name.Replace(Resources.StatementIdSOPARFI2011String, Resources.StatementIdSPF2011String);
            }


            string newPath = file.DirectoryName + "\\" + newName;
            if (file.Name != newName) {
                PathUtils.MoveToUniqueFileName(file, newPath);
            }
        }

        /// <summary>
        /// Upgrade data and full fill eventual new fields with origin default values.
        /// </summary>
        private void UpgradeStatementData(FileInfo file, List<FileInfo> originDefaultFiles) {
            // A file with no model of the same name is left untouched.
            FileInfo originDefaultFile = originDefaultFiles.Where(f => f.Name == file.Name).FirstOrDefault();

            if (originDefaultFile != null) {
                StatementSettings originSettings = StatementSettings.Deserialize(originDefaultFile.FullName);
                StatementSettings targetSettings = StatementSettings.Deserialize(file.Directory.Name, file.Name);

                // The rewrite happens only when the file's Version is below the model's.
                if (targetSettings.Version < originSettings.Version) {
                    targetSettings.CopySettings(originSettings);
                    targetSettings.Version = originSettings.Version;
                    StatementSettings.Serialize(originSettings, file.Directory.Name, file.Name);
                }
            }
        }

        /// <summary>
        /// Upgrade default models.
        /// </summary>
        private void Upgrade6() {
            // Top-level default files are copied first, then missing model files are added to each
            // user subfolder.
            this.UpgradeDefaultFiles();
            this.UpgradeDefaultFilesModels();
        }

        private void UpgradeDefaultFiles() {
            string defaultSettingsPath = PathUtils.GetFullPath(Settings.Default.DefaultSettingsPath);
            string settingsPath = PathUtils.GetFullPath(Settings.Default.SettingsPath);
            // The full paths are compared as strings; when the settings path is the default path
            // itself, source and target would be the same files, so the copying is skipped.
            if (settingsPath != defaultSettingsPath) {
                // The Declarations folder itself, the model folder of each report kind and the COA
                // folder are copied; no other subfolders are.
                this.UpgradeDefaultFiles(Settings.Default.DeclarationsFolderName);
                this.UpgradeDefaultFiles(Settings.Default.DeclarationsFolderName + "\\" + Settings.Default.DefaultVATModel);

                this.UpgradeDefaultFiles(Settings.Default.BalanceFolderName + "\\" + Settings.Default.DefaultBalanceModel);
                this.UpgradeDefaultFiles(Settings.Default.StatementFolderName + "\\" + Settings.Default.DefaultStatementModel);
                this.UpgradeDefaultFiles(Settings.Default.OtherReportsFolderName + "\\" + Settings.Default.DefaultOtherReportsModel);
                this.UpgradeDefaultFiles(Settings.Default.COAFolderName);
            }
        }

        private void UpgradeDefaultFiles(string folderName) {
            // The same relative folder name is resolved under both the default and the user
            // settings paths.
            DirectoryInfo defaultDir = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.DefaultSettingsPath + "\\" + folderName));
            DirectoryInfo targetDir = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + folderName));

            if (!targetDir.Exists) {
                targetDir.Create();
            }

            // Copies only the files directly in the folder, not its subfolders, and overwrites
            // files of the same name; a missing default folder makes GetFiles throw and ends the
            // run with an error.
            foreach (FileInfo file in defaultDir.GetFiles()) {
                file.CopyTo(targetDir.FullName + "\\" + file.Name, true);
            }
        }

        private void UpgradeDefaultFilesModels() {
            // Runs even when the settings path is the default path, since it only adds missing
            // files and never overwrites.
            this.UpgradeDefaultFilesModels(Settings.Default.DeclarationsFolderName, Settings.Default.DefaultVATModel);

            this.UpgradeDefaultFilesModels(Settings.Default.BalanceFolderName, Settings.Default.DefaultBalanceModel);
            this.UpgradeDefaultFilesModels(Settings.Default.StatementFolderName, Settings.Default.DefaultStatementModel);
            this.UpgradeDefaultFilesModels(Settings.Default.OtherReportsFolderName, Settings.Default.DefaultOtherReportsModel);
        }

        private void UpgradeDefaultFilesModels(string folderName, string defaultModel) {
            List<FileInfo> originDefaultFiles = this.GetModelFiles(Settings.Default.DefaultSettingsPath, folderName, defaultModel);

            // The target folder is created if missing, so GetDirectories below always has a folder
            // to list, which may be empty.
            DirectoryInfo targetDir = new DirectoryInfo(PathUtils.GetFullPath(Settings.Default.SettingsPath + "\\" + folderName));
            if (!targetDir.Exists) {
                targetDir.Create();
            }

            foreach (DirectoryInfo directory in targetDir.GetDirectories()) {
                // Each model .xml whose name is missing from a user subfolder is copied into it;
                // the folder listing is taken again for each model file inside the filter.
                foreach (FileInfo file in originDefaultFiles.Where(v => !directory.GetFiles("*.xml").Select(f => f.Name).ToList().Contains(v.Name)).ToList()) {
                    string targetPath = directory.FullName + "\\" + file.Name;
                    // CopyTo is called without overwrite, and this check keeps an existing file of
                    // that name from making it throw.
                    if (!File.Exists(targetPath)) {
                        file.CopyTo(targetPath);
                    }
                }
            }
        }

        private List<FileInfo> GetModelFiles(string settingsPath, string folderName, string model) {
            // Lists only the .xml files directly in settingsPath\folderName\model; that folder
            // must exist, or GetFiles throws and the run ends with an error.
            DirectoryInfo model_dir = new DirectoryInfo(PathUtils.GetFullPath(settingsPath + "\\" + folderName + "\\" + model));
            return model_dir.GetFiles("*.xml").ToList();
        }
        #endregion
        #endregion
        #region Events  
        public event EventHandler ProgressBegin;
        /// <summary>
        /// Each On method raises its event only when a handler is attached; handlers run
        /// synchronously inside Upgrade.
        /// </summary>
        protected void OnProgressBegin(EventArgs e) {
            if (this.ProgressBegin != null) {
                this.ProgressBegin(this, e);
            }
        }

        public event ProgressEventHandler Progress;
        protected void OnProgress(ProgressEventArgs e) {
            if (this.Progress != null) {
                this.Progress(this, e);
            }
        }

        public event ProgressEndEventHandler ProgressEnd;
        protected void OnProgressEnd(ProgressEndEventArgs e) {
            if (this.ProgressEnd != null) {
                this.ProgressEnd(this, e);
            }
        }

        public event EventHandler ProgressCanceled;
        protected void OnProgressCanceled(EventArgs e) {
            if (this.ProgressCanceled != null) {
                this.ProgressCanceled(this, e);
            }
        }
        #endregion
        #region ICancelable Membres

        /// <summary>
        /// Only sets the flag; Upgrade reads it after its loop to report a Canceled end.
        /// </summary>
        public void Cancel() {
            this._cancel = true;
        }
        #endregion

    }
}
