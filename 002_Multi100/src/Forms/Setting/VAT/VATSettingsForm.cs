/*
 * Shows the VAT declaration settings of one model, category, type and period as a tree, and opens
 * the MDI child windows that edit or print them. The constructor loads the settings file once into
 * _settings. Load builds the tree from that object, and Import writes into the same object and
 * saves it back to the same file name. Each opener first searches the MDI parent's children for a
 * window on the same keys and activates it, otherwise it creates one. For the default model, child
 * editors open in view mode and Import stays disabled.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Multi_100.Classes;
using Multi_100.Classes.VAT;
using Multi_100.Enums;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Multi_100.XSD.Settings.Declarations.DeclarationsSettings;
using Multi_100.XSD.Settings.Declarations.VATSettings;

using Infragistics.Win.Misc;

using Pro.Windows.Forms;

#endregion

namespace Multi_100.Forms.Setting.VAT
{
	/// <summary>
	/// Fenêtre de paramétrage de formulaire TVA.
	/// </summary>
	public class VATSettingsForm : UnMaximizableForm
	{
		#region Fields - Private

		private IContainer components;
		private TreeView tvVATSettings;
		private UltraButton btnConfigure;
		private UltraButton btnClose;
		private ToolTip toolTip;
		private UltraButton btnDirection;
		private UltraButton btnPrint;
		private UltraButton btnImport;

		private string _model = null;
		private DeclarationCategory _category;
		private DeclarationType _type;
		private Period _period = null;
		/// <summary>
		/// Settings read in the constructor; the tree and the import both work on this one
		/// instance.
		/// </summary>
		private VATSettings _settings = null;
		
		#endregion

		#region Constructors

		/// <summary>
		/// period must not be null: its FileName is dereferenced here to build the settings file
		/// name from the resource format, and the file is looked up under the model.
		/// </summary>
		public VATSettingsForm(string model, DeclarationCategory category, DeclarationType type, Period period)
		{
			InitializeComponent();

			this._model = model;
			this._category = category;
			this._type = type;
			this._period = period;
			this._settings = VATSettings.Deserialize(
				_model,
				string.Format(Resources.VATSettingsFileNameFormat, _period.FileName));
		}

		#endregion

		#region Properties - Public

		/// <summary>
		/// The four key properties are read-only and set only by the constructor.
		/// </summary>
		public string Model
		{
			get { return this._model; }
		}

		public DeclarationCategory DeclarationCategory
		{
			get { return this._category; }
		}

		public DeclarationType DeclarationType
		{
			get { return this._type; }
		}

		public Period Period
		{
			get { return this._period; }
		}

		#endregion

		#region Events - Overridden

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Events - Private

		/// <summary>
		/// Text starts as the designer's pattern with four placeholders, filled in order with the
		/// model, the category title, the type title and the period. Saved window settings are
		/// applied before the tree is built.
		/// </summary>
		private void VATSettingsForm_Load(object sender, EventArgs e)
		{
			this.Icon = Resources.Multi100Icon;
			this.Text = string.Format(
					Text,
					_model,
					new DeclarationCategoryString(_category).Title,
					new DeclarationTypeString(_category, _type).Title,
					_period.ToString());
			UserSettings.LoadFormUserSettings(this);

			this.BuildTreeView();

			// Disable btnImport button for default model
			this.btnImport.Enabled = _model != Settings.Default.DefaultVATModel;
		}

		private void VATSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Pairs with LoadFormUserSettings in Load, so the window's saved state round-trips.
			UserSettings.SaveFormUserSettings(this);
		}

		private void tvVATSettings_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Section nodes disable Configure; only Box and Table tags can be configured. The `is`
			// tests already return false on a null Tag.
			this.btnConfigure.Enabled = (e.Node.Tag != null) &&
				((e.Node.Tag is Box) || (e.Node.Tag is Table));
		}

		private void tvVATSettings_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// A double-click on a section node does nothing, because the opener matches neither a
			// Box nor a Table tag.
			this.OpenVATSettingsParametersForm();
		}

		private void btnConfigure_Click(object sender, EventArgs e)
		{
			this.OpenVATSettingsParametersForm();
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Filter = Resources.Multi100XmlFilterString;
				// The folder is the settings path, the declarations folder name and the model
				// joined with backslashes, then resolved by PathUtils.GetFullPath.
				openFileDialog.InitialDirectory = PathUtils.GetFullPath(Settings.Default.SettingsPath +
					@"\" + Settings.Default.DeclarationsFolderName +
					@"\" + _model);

				if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					try
					{
						// A failure while reading, copying or saving goes to ShowExceptions, and
						// the success message is skipped.
						VATSettings importedSettings = VATSettings.Deserialize(openFileDialog.FileName);
						// The current settings object is passed to the imported one's
						// CopySettings. The current object is then saved under the same file name
						// the constructor read.
						importedSettings.CopySettings(_settings);

						VATSettings.Serialize(_settings, _model, string.Format(
							Resources.VATSettingsFileNameFormat,
							_period.FileName));

						MessageBox.Show(this, Resources.InformationEndReasonNormallyString, 
							Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					catch (Exception ex)
					{
						Program.ShowExceptions(this, ex);
					}
				}
			}
		}

		private void btnDirection_Click(object sender, EventArgs e)
		{
			this.OpenVATSettingsRootAccountsForm();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			this.OpenVATPrintForm();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		#endregion

		#region Methods - Private

		private void BuildTreeView()
		{
			// Clearing first lets the method rebuild the tree from scratch.
			this.tvVATSettings.Nodes.Clear();

			foreach (Section section in this._settings.Sections)
			{
				TreeNode newNode = new TreeNode(section.Name);

				FontStyle fontStyle = FontStyle.Regular;
				// A style flag counts only when its Specified companion is true. Example: Bold
				// specified and true, Italic true but not specified, gives Bold only.
				if (section.BoldSpecified && section.Bold)
				{
					fontStyle |= FontStyle.Bold;
				}
				if (section.ItalicSpecified && section.Italic)
				{
					fontStyle |= FontStyle.Italic;
				}
				if (section.UnderlineSpecified && section.Underline)
				{
					fontStyle |= FontStyle.Underline;
				}

				// The node font is derived from the form's font, not the tree's bold font, so
				// unstyled sections appear regular.
				newNode.NodeFont = new Font(this.Font, fontStyle);
				// Tag keeps the section object, and the selection and opener handlers dispatch on
				// its type.
				newNode.Tag = section;
				this.tvVATSettings.Nodes.Add(newNode);

				this.BuildTreeNode(section, newNode);
			}

			// Sorting runs after all levels are added, so NodeSorter decides the final order, not
			// insertion order.
			this.tvVATSettings.TreeViewNodeSorter = new NodeSorter();
			this.tvVATSettings.Sort();
			this.tvVATSettings.ExpandAll();
			// This assumes at least one top-level section; an empty Sections list makes Nodes[0]
			// throw.
			this.tvVATSettings.TopNode = this.tvVATSettings.Nodes[0];
		}

		/// <summary>
		/// Recursively appends child sections first, then boxes, then tables, under parentNode.
		/// Each child section recurses before the boxes of the current one are added.
		/// </summary>
		private void BuildTreeNode(Section parentSection, TreeNode parentNode)
		{
			foreach (Section section in parentSection.Sections)
			{
				TreeNode newNode = new TreeNode(section.Name);

				FontStyle fontStyle = FontStyle.Regular;
				if (section.BoldSpecified && section.Bold)
				{
					fontStyle |= FontStyle.Bold;
				}
				if (section.ItalicSpecified && section.Italic)
				{
					fontStyle |= FontStyle.Italic;
				}
				if (section.UnderlineSpecified && section.Underline)
				{
					fontStyle |= FontStyle.Underline;
				}

				newNode.NodeFont = new Font(this.Font, fontStyle);
				newNode.Tag = section;
				parentNode.Nodes.Add(newNode);

				this.BuildTreeNode(section, newNode);
			}

			foreach (Box box in parentSection.Boxes)
			{
				// Box label: the resource format filled with the box Id and description. Table
				// labels below use the description only.
				TreeNode newNode = new TreeNode(string.Format(
					Resources.VATSettingsBoxDescriptionFormat,
					box.Id,
					box.Description));

				FontStyle fontStyle = FontStyle.Regular;

				newNode.NodeFont = new Font(this.Font, fontStyle);
				newNode.Tag = box;
				parentNode.Nodes.Add(newNode);
			}

			foreach (Table table in parentSection.Tables)
			{
				TreeNode newNode = new TreeNode(string.Format(
					Resources.VATSettingsTableDescriptionFormat,
					table.Description));

				FontStyle fontStyle = FontStyle.Regular;

				newNode.NodeFont = new Font(this.Font, fontStyle);
				newNode.Tag = table;
				parentNode.Nodes.Add(newNode);
			}
		}

		/// <summary>
		/// Chooses the editor from the selected node's tag and reuses an open one when possible.
		/// CheckField, NumericField and TextField boxes go to VATSettingsFieldsForm. Parameters
		/// boxes and all tables go to VATSettingsParametersForm. Any other box type leaves form
		/// null, so nothing opens. Needs a selected node and a non-null MdiParent.
		/// </summary>
		private void OpenVATSettingsParametersForm()
		{
			System.Windows.Forms.Form form = null;
			bool activated = false;
			FormOpenMode openMode;
			// The default model is opened read-only; every other model is editable.
			if (this._model == Settings.Default.DefaultVATModel)
			{
				openMode = FormOpenMode.View;
			}
			else
			{
				openMode = FormOpenMode.Modify;
			}

			TreeNode selectedNode = this.tvVATSettings.SelectedNode;
			if (selectedNode.Tag is Box)
			{				
				Box box = (Box)selectedNode.Tag;

				switch (box.Type)
				{
					case DataType.CheckField :
					case DataType.NumericField :
					case DataType.TextField :
					{
						foreach (System.Windows.Forms.Form childForm in MdiParent.MdiChildren)
						{
							if (childForm is VATSettingsFieldsForm)
							{
								VATSettingsFieldsForm vatSettingsFieldsForm = (VATSettingsFieldsForm)childForm;

								// A window is reused only if all four keys and the box Id match.
								// Period is compared with Equals, not by reference.
								if ((vatSettingsFieldsForm.Model == this._model) &&
									(vatSettingsFieldsForm.DeclarationCategory == this._category) &&
									(vatSettingsFieldsForm.DeclarationType == this._type) &&
									(vatSettingsFieldsForm.Period.Equals(this._period)) &&
									(vatSettingsFieldsForm.Box.Id == box.Id))
								{
									form = vatSettingsFieldsForm;
									activated = true;
									break;
								}
							}
						}

						if (form == null)
						{
							try
							{
								// If construction throws, the error is shown and form stays null,
								// so the final block does nothing.
								form = new VATSettingsFieldsForm(this, box, openMode);
							}
							catch (Exception ex)
							{
								Program.ShowExceptions(this, ex);
							}
						}
						break;
					}
					case DataType.Parameters :
					{
						foreach (System.Windows.Forms.Form childForm in MdiParent.MdiChildren)
						{
							if (childForm is VATSettingsParametersForm)
							{
								VATSettingsParametersForm vatSettingsParametersForm = (VATSettingsParametersForm)childForm;

								if ((vatSettingsParametersForm.Model == this._model) &&
									(vatSettingsParametersForm.DeclarationCategory == this._category) &&
									(vatSettingsParametersForm.DeclarationType == this._type) &&
									(vatSettingsParametersForm.Period.Equals(this._period)) &&
									(vatSettingsParametersForm.Box.Id == box.Id))
								{
									form = vatSettingsParametersForm;
									activated = true;
									break;
								}
							}
						}

						if (form == null)
						{
							try
							{
								form = new VATSettingsParametersForm(this, box, openMode);
							}
							catch (Exception ex)
							{
								Program.ShowExceptions(this, ex);
							}
						}
						break;
					}
				}
			}
			else if (selectedNode.Tag is Table)
			{
				Table table = (Table)selectedNode.Tag;

				foreach (System.Windows.Forms.Form childForm in MdiParent.MdiChildren)
				{
					if (childForm is VATSettingsParametersForm)
					{
						VATSettingsParametersForm vatSettingsParametersForm = (VATSettingsParametersForm)childForm;

						// Table editors are matched on Table.Id instead of Box.Id.
						if ((vatSettingsParametersForm.Model == this._model) &&
							(vatSettingsParametersForm.DeclarationCategory == this._category) &&
							(vatSettingsParametersForm.DeclarationType == this._type) &&
							(vatSettingsParametersForm.Period.Equals(this._period)) &&
							(vatSettingsParametersForm.Table.Id == table.Id))
						{
							form = vatSettingsParametersForm;
							activated = true;
							break;
						}
					}
				}

				if (form == null)
				{
					try
					{
						form = new VATSettingsParametersForm(this, table, openMode);
					}
					catch (Exception ex)
					{
						Program.ShowExceptions(this, ex);
					}
				}
			}

			// Reused windows are only activated. New ones are attached to this form's MDI parent
			// before Show.
			if (form != null)
			{
				if (!activated)
				{
					try
					{
						form.MdiParent = MdiParent;
						form.Show();
					}
					catch (Exception ex)
					{
						Program.ShowExceptions(this, ex);
					}
				}
				else
				{
					form.Activate();
				}
			}
		}

		/// <summary>
		/// At most one root-accounts window per model, category, type and period. There is no box
		/// or table key, and the open mode is computed only when a new window is created.
		/// </summary>
		private void OpenVATSettingsRootAccountsForm()
		{
			System.Windows.Forms.Form form = null;
			bool activated = false;

			foreach (System.Windows.Forms.Form childForm in MdiParent.MdiChildren)
			{
				if (childForm is VATSettingsRootAccountsForm)
				{
					VATSettingsRootAccountsForm vatSettingsRootAccountsForm = (VATSettingsRootAccountsForm)childForm;

					if ((vatSettingsRootAccountsForm.Model == this._model) &&
						(vatSettingsRootAccountsForm.DeclarationCategory == this._category) &&
						(vatSettingsRootAccountsForm.DeclarationType == this._type) &&
						(vatSettingsRootAccountsForm.Period.Equals(this._period)))
					{
						form = vatSettingsRootAccountsForm;
						activated = true;
						break;
					}
				}
			}

			if (form == null)
			{
				try
				{
					FormOpenMode openMode;
					if (this._model == Settings.Default.DefaultVATModel)
					{
						openMode = FormOpenMode.View;
					}
					else
					{
						openMode = FormOpenMode.Modify;
					}

					form = new VATSettingsRootAccountsForm(this, openMode);
				}
				catch (Exception ex)
				{
					Program.ShowExceptions(this, ex);
				}
			}

			if (form != null)
			{
				if (!activated)
				{
					try
					{
						form.MdiParent = MdiParent;
						form.Show();
					}
					catch (Exception ex)
					{
						Program.ShowExceptions(this, ex);
					}
				}
				else
				{
					form.Activate();
				}
			}
		}

		/// <summary>
		/// Always creates a new preview; no existing window is searched. PrintableVATSettings is
		/// built from the four keys rather than from _settings.
		/// </summary>
		private void OpenVATPrintForm()
		{
			Wait.GetInstance().Start();

			try
			{
				PrintableVATSettings printableVATSettings = new PrintableVATSettings(this._model, this._category, this._type, this._period);

				VATSettingsPreviewForm vatPreviewForm = new VATSettingsPreviewForm(printableVATSettings);
				vatPreviewForm.MdiParent = MdiParent;

				vatPreviewForm.Show();

				// Stop is called on both the success and the exception path, so the wait indicator
				// does not stay on after a failure.
				Wait.GetInstance().Stop();
			}
			catch (Exception ex)
			{
				Wait.GetInstance().Stop();

				Program.ShowExceptions(this, ex);
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Configure and Import start disabled; the handlers above enable them. Escape triggers
		/// Close through CancelButton, and Text holds the title pattern used in Load.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tvVATSettings = new System.Windows.Forms.TreeView();
			this.btnConfigure = new Infragistics.Win.Misc.UltraButton();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnDirection = new Infragistics.Win.Misc.UltraButton();
			this.btnPrint = new Infragistics.Win.Misc.UltraButton();
			this.btnImport = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// tvVATSettings
			// 
			this.tvVATSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tvVATSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvVATSettings.HideSelection = false;
			this.tvVATSettings.Location = new System.Drawing.Point(12, 12);
			this.tvVATSettings.Name = "tvVATSettings";
			this.tvVATSettings.Size = new System.Drawing.Size(514, 318);
			this.tvVATSettings.TabIndex = 0;
			this.tvVATSettings.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvVATSettings_AfterSelect);
			this.tvVATSettings.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvVATSettings_NodeMouseDoubleClick);
			// 
			// btnConfigure
			// 
			this.btnConfigure.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnConfigure.Appearance.Image = global::Multi_100.Properties.Resources.ConfigureImage;
			this.btnConfigure.Enabled = false;
			this.btnConfigure.Location = new System.Drawing.Point(532, 12);
			this.btnConfigure.Name = "btnConfigure";
			this.btnConfigure.Size = new System.Drawing.Size(90, 24);
			this.btnConfigure.TabIndex = 1;
			this.btnConfigure.Text = "&Configurer";
			this.btnConfigure.Click += new System.EventHandler(this.btnConfigure_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Appearance.Image = global::Multi_100.Properties.Resources.CloseImage;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(532, 306);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(90, 24);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "&Fermer";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnDirection
			// 
			this.btnDirection.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnDirection.Appearance.Image = global::Multi_100.Properties.Resources.SensImage;
			this.btnDirection.Location = new System.Drawing.Point(532, 72);
			this.btnDirection.Name = "btnDirection";
			this.btnDirection.Size = new System.Drawing.Size(90, 24);
			this.btnDirection.TabIndex = 3;
			this.btnDirection.Text = "&Sens";
			this.btnDirection.Click += new System.EventHandler(this.btnDirection_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnPrint.Appearance.Image = global::Multi_100.Properties.Resources.PrintImage;
			this.btnPrint.Location = new System.Drawing.Point(532, 102);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(90, 24);
			this.btnPrint.TabIndex = 4;
			this.btnPrint.Text = "Im&primer";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnImport
			// 
			this.btnImport.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnImport.Appearance.Image = global::Multi_100.Properties.Resources.FileImportImage;
			this.btnImport.Enabled = false;
			this.btnImport.Location = new System.Drawing.Point(532, 42);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(90, 24);
			this.btnImport.TabIndex = 2;
			this.btnImport.Text = "&Importer";
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// VATSettingsForm
			// 
			this.AcceptButton = this.btnConfigure;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(634, 342);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnDirection);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnConfigure);
			this.Controls.Add(this.tvVATSettings);
			this.MinimumSize = new System.Drawing.Size(450, 250);
			this.Name = "VATSettingsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Paramétrage : {0} - {1} - {2} {3}";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATSettingsForm_FormClosing);
			this.Load += new System.EventHandler(this.VATSettingsForm_Load);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
