using System;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Pro;
using Pro.Windows.Forms;
using Multi_100;
using Multi_100.Classes;
using Multi_100.Classes.OtherReports;
using Multi_100.Enums;
using Multi_100.Forms.Sage;
using Multi_100.Forms.Utils;
using Multi_100.Properties;
using Multi_100.XSD.Settings.OtherReports.OtherReportsSettings;

namespace Multi_100.Forms.Setting.OtherReports
{
	/// <summary>
	/// Selection form for <see cref="OtherReportsSettingsParametersForm"/> configuration
	/// </summary>
	public class OtherReportsSettingsForm : UnMaximizableForm, IRefreshable
	{
		/// <summary>
		/// Variable to store the form container
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Variable to store the list of settings booklets
		/// </summary>
		private TreeView tvOtherReportsSettings;

		/// <summary>
		/// Variable to store the booklet settings configuration button
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnConfigure;

		/// <summary>
		/// Variable to store form closing button
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnClose;

		/// <summary>
		/// Variable to store the tooltip manager
		/// </summary>
		private ToolTip toolTip;

		/// <summary>
		/// Variable to store the other reports print button
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnPrint;

		/// <summary>
		/// Variable to store the unallocated accounts button
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnUnallocatedAccounts;

		/// <summary>
		/// Variable to store the separator label between the config and print commands
		/// </summary>
		private Label lblSeparator;

		/// <summary>
		/// Variable to store the settings model
		/// </summary>
		private string _model;

		/// <summary>
		/// Variable to store the other reports description
		/// </summary>
		private string _otherReports;

		/// <summary>
		/// Variable to store the other reports settings
		/// </summary>
		private OtherReportsSettings _settings;

		/// <summary>
		/// Form elements clean up method
		/// </summary>
		/// <param name="disposing">True to clean up (otherwise returs false)</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Form Designer
		/// <summary>
		/// Required method to hel the form designer
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.tvOtherReportsSettings = new System.Windows.Forms.TreeView();
			this.btnConfigure = new Infragistics.Win.Misc.UltraButton();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnPrint = new Infragistics.Win.Misc.UltraButton();
			this.btnUnallocatedAccounts = new Infragistics.Win.Misc.UltraButton();
			this.lblSeparator = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tvOtherReportsSettings
			// 
			this.tvOtherReportsSettings.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tvOtherReportsSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tvOtherReportsSettings.HideSelection = false;
			this.tvOtherReportsSettings.Location = new System.Drawing.Point(12, 12);
			this.tvOtherReportsSettings.Name = "tvOtherReportsSettings";
			this.tvOtherReportsSettings.Size = new System.Drawing.Size(514, 318);
			this.tvOtherReportsSettings.TabIndex = 0;
			this.tvOtherReportsSettings.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOtherReportsSettings_AfterSelect);
			this.tvOtherReportsSettings.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvOtherReportsSettings_NodeMouseDoubleClick);
			// 
			// btnConfigure
			// 
			this.btnConfigure.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance1.Image = global::Multi_100.Properties.Resources.ConfigureImage;
			this.btnConfigure.Appearance = appearance1;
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
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			appearance2.Image = global::Multi_100.Properties.Resources.CloseImage;
			this.btnClose.Appearance = appearance2;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(532, 306);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(90, 24);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "&Fermer";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance3.Image = global::Multi_100.Properties.Resources.PrintImage;
			this.btnPrint.Appearance = appearance3;
			this.btnPrint.Location = new System.Drawing.Point(532, 42);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(90, 24);
			this.btnPrint.TabIndex = 2;
			this.btnPrint.Text = "&Imprimer";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnUnallocatedAccounts
			// 
			this.btnUnallocatedAccounts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnUnallocatedAccounts.Enabled = false;
			this.btnUnallocatedAccounts.Location = new System.Drawing.Point(532, 88);
			this.btnUnallocatedAccounts.Name = "btnUnallocatedAccounts";
			this.btnUnallocatedAccounts.Size = new System.Drawing.Size(90, 32);
			this.btnUnallocatedAccounts.TabIndex = 4;
			this.btnUnallocatedAccounts.Text = "Comptes &non affectés";
			this.btnUnallocatedAccounts.Click += new System.EventHandler(this.btnUnallocatedAccounts_Click);
			// 
			// lblSeparator
			// 
			this.lblSeparator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSeparator.Location = new System.Drawing.Point(532, 76);
			this.lblSeparator.Name = "lblSeparator";
			this.lblSeparator.Size = new System.Drawing.Size(90, 2);
			this.lblSeparator.TabIndex = 3;
			// 
			// OtherReportsSettingsForm
			// 
			this.AcceptButton = this.btnConfigure;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(634, 342);
			this.Controls.Add(this.lblSeparator);
			this.Controls.Add(this.btnUnallocatedAccounts);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnConfigure);
			this.Controls.Add(this.tvOtherReportsSettings);
			this.MinimumSize = new System.Drawing.Size(450, 250);
			this.Name = "OtherReportsSettingsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Paramétrage : {0} - Autres états - {1}";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OtherReportsSettingsForm_FormClosing);
			this.Load += new System.EventHandler(this.OtherReportsSettingsForm_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="model">Settings model</param>
		/// <param name="otherReports">Other reports description</param>
		public OtherReportsSettingsForm(string model, string otherReports)
		{
			// The settings are read once here, in the constructor. The tree is built in Load from
			// this copy, so a deserialization error reaches whoever creates the form.
			InitializeComponent();

			// Settings model
			_model = model;

			// Other reports description
			_otherReports = otherReports;

			// Other reports settings
			_settings = OtherReportsSettings.Deserialize(_model, _otherReports);
		}

		/// <summary>
		/// Gets the settings model
		/// </summary>
		public string Model
		{
			get { return _model; }
		}

		/// <summary>
		/// Gets the other reports description
		/// </summary>
		public string OtherReports
		{
			get { return _otherReports; }
		}

		/// <summary>
		/// Form load event manager
		/// Initializes the booklet settings tree view
		/// </summary>
		/// <param name="sender">Reference to the sender control</param>
		/// <param name="e">Arguments linked to the event</param>
		private void OtherReportsSettingsForm_Load(object sender, EventArgs e)
		{
			// The app icon
			Icon = Resources.Multi100Icon;

			// Main form caption
			Text = string.Format(Text, _model, _settings);

			// Restore previous screen state
			UserSettings.LoadFormUserSettings(this);

			// Build the booklet settings tree view
			BuildTreeView();

			(this as IRefreshable).Refresh();
		}

		/// <summary>
		/// Form close event manager
		/// Keep the form settings
		/// </summary>
		/// <param name="sender">Reference to the sender control</param>
		/// <param name="e">Arguments linked to the event</param>
		private void OtherReportsSettingsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// This saves the window state that Load restores.
			UserSettings.SaveFormUserSettings(this);
		}

		/// <summary>
		/// Settings treeview 'after select' event manager
		/// Set the form's controls accessibility
		/// </summary>
		/// <param name="sender">Reference to the sender control</param>
		/// <param name="e">Arguments linked to the event</param>
		private void tvOtherReportsSettings_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Only configurable sections can be edited, so the Configure button follows the
			// selected node's tag.
			btnConfigure.Enabled = ((e.Node.Tag is Section) && (((Section)e.Node.Tag).Type == SectionType.Configurable));
		}

		/// <summary>
		/// Settings treeview 'node mouse double click' event manager
		/// Opens the booklet settings configuration form
		/// </summary>
		/// <param name="sender">Reference to the sender control</param>
		/// <param name="e">Arguments linked to the event</param>
		private void tvOtherReportsSettings_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			OpenOtherReportsSettingsParametersForm();
		}

		/// <summary>
		/// Configure button click event manager
		/// Opens the booklet settings configuration form
		/// </summary>
		/// <param name="sender">Reference to the sender control</param>
		/// <param name="e">Arguments linked to the event</param>
		private void btnConfigure_Click(object sender, EventArgs e)
		{
			OpenOtherReportsSettingsParametersForm();
		}

		/// <summary>
		/// Print button click event manager
		/// Opens the 'other reports' form
		/// </summary>
		/// <param name="sender">Reference to the sender control</param>
		/// <param name="e">Arguments linked to the event</param>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			OpenOtherReportsPrintForm();
		}

		/// <summary>
		/// Unallocated accounts button click event manager
		/// Opens the unallocated general accounts form
		/// </summary>
		/// <param name="sender">Reference to the sender control</param>
		/// <param name="e">Arguments linked to the event</param>
		private void btnUnallocatedAccounts_Click(object sender, EventArgs e)
		{
			OpenUnallocatedGeneralAccountsForm();
		}

		/// <summary>
		/// Close button click event manager
		/// </summary>
		/// <param name="sender">Reference to the sender control</param>
		/// <param name="e">Arguments linked to the event</param>
		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Forced refresh event manager
		/// Sets the form's controls states
		/// </summary>
		void IRefreshable.Refresh()
		{
			// This runs on Load and through IRefreshable. Listing unallocated accounts needs an
			// open file, and errors are shown rather than thrown.
			try
			{
				// Managed button state
				btnUnallocatedAccounts.Enabled = Program.FileIsOpen;
			}
			catch (Exception exc)
			{
				// Show exceptions catched
				Program.ShowExceptions(this, exc);
			}
		}

		/// <summary>
		/// Builds the other reports settings treeview
		/// </summary>
		private void BuildTreeView()
		{
			// Clears the treeview
			tvOtherReportsSettings.Nodes.Clear();

			// Adds each section
			foreach (var section in _settings.Sections)
			{
				string sectionDescription = section.Description;

				// Adds the section numbering if defined
				if (!string.IsNullOrWhiteSpace(section.Numbering))
				{
					// The same format is reused when building parent paths below. Changing it here
					// alone would break parent lookup.
					sectionDescription = string.Format(Resources.OtherReportsSettingsSectionDescriptionFormat, section.Numbering, section.Description);
				}

				// Builds a tree node for the section, with specific format if defined
				TreeNode sectionNode = new TreeNode(sectionDescription)
				{
					NodeFont = this.Font
				};

				// Appends 'bold' and/or 'italic' and/or 'underline' font styles if configured
				var fontStyle = FontStyle.Regular;

				// The Specified flag tells an absent attribute apart from an explicit false. When
				// the flag is false, the value is ignored and the style stays off.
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

				// The node font starts from the form's font, not the tree's bold font. A section
				// is therefore regular unless the settings ask for bold, italic or underline.
				sectionNode.NodeFont = new Font(sectionNode.NodeFont, fontStyle);

				// Sets the section node tag
				sectionNode.Tag = section;

				// If there's no parent
				if (string.IsNullOrEmpty(section.Parent))
				{
					// Adds the node at the top level
					tvOtherReportsSettings.Nodes.Add(sectionNode);
				}
				else
				{
					// Search and get the whole hierarchy of the section node parent
					var parentSection = _settings.Sections.Where(s => (s.Id == section.Parent)).FirstOrDefault();

					// The parent is looked up by a path of node texts rather than by Id, so each
					// part must be formatted exactly as the node text is built above. The parent
					// Id must match a section in the list, or parentSection is null here and this
					// line throws.
					string parentSectionDescription = string.IsNullOrWhiteSpace(parentSection.Numbering) ? parentSection.Description : string.Format(Resources.OtherReportsSettingsSectionDescriptionFormat, parentSection.Numbering, parentSection.Description);
					
					// This walks up to the root, putting each ancestor in front of the path with a
					// backslash. For root "A", child "B" and parent "C", the path becomes "A\B\C".
					while (!string.IsNullOrEmpty(parentSection.Parent))
					{
						parentSection = _settings.Sections.Where(s => (s.Id == parentSection.Parent)).FirstOrDefault();

						// Appends the section numbering if defined
						if (string.IsNullOrWhiteSpace(parentSection.Numbering))
						{
							parentSectionDescription = parentSection.Description + @"\" + parentSectionDescription;
						}
						else
						{
							parentSectionDescription = string.Format(Resources.OtherReportsSettingsSectionDescriptionFormat, parentSection.Numbering, parentSection.Description) + @"\" + parentSectionDescription;
						}
					}

					// Only nodes already in the tree are searched, so a parent must come before
					// its children in Sections. If no node matches, the section is not added and
					// nothing is reported.
					foreach (TreeNode parentNode in tvOtherReportsSettings.Nodes)
					{
						// Search and get the section node parent
						TreeNode node = TreeFinder.FindNode(parentNode, parentSectionDescription);

						// If section node parent exists
						if (node != null)
						{
							// Adds the section node
							node.Nodes.Add(sectionNode);

							// The section goes under the first matching node only, so it never
							// appears twice even if two branches share the same path text.
							break;
						}
					}
				}
			}

			tvOtherReportsSettings.ExpandAll();
			// There must be at least one section. With an empty list, Nodes[0] throws.
			tvOtherReportsSettings.TopNode = tvOtherReportsSettings.Nodes[0];
		}

		/// <summary>
		/// Opens the booklet parameters form
		/// </summary>
		private void OpenOtherReportsSettingsParametersForm()
		{
			TreeNode node = tvOtherReportsSettings.SelectedNode;
			Section section = (Section)node.Tag;

			// This check is repeated because a double-click reaches this method without going
			// through the Configure button's enabled state. Only one parameters window is kept per
			// model, report and section id; an existing one is activated instead. The default
			// model opens read-only.
			if (section.Type == SectionType.Configurable)
			{
				// Search the selected form
				Form form = MdiParent.MdiChildren.Where(f => ((f is OtherReportsSettingsParametersForm) && (((OtherReportsSettingsParametersForm)f).Model == _model) && (((OtherReportsSettingsParametersForm)f).OtherReports == _otherReports) && (((OtherReportsSettingsParametersForm)f).Section.Id == section.Id))).FirstOrDefault();

				// If form not exists
				if (form == null)
				{
					// Displays exceptions if any
					try
					{
						// Sets the form open mode
						FormOpenMode mode = (_model == Settings.Default.DefaultOtherReportsModel) ? FormOpenMode.View : FormOpenMode.Modify;

						// Creates the parameters form
						form = new OtherReportsSettingsParametersForm(this, section, mode)
						{
							MdiParent = this.MdiParent 
						};

						// Shows the formm
						form.Show();
					}
					catch (Exception exc)
					{
						// Shows exceptions if any
						Program.ShowExceptions(this, exc);
					}
				}
				else
				{
					// Sets the focus
					form.Activate();
				}
			}
		}

		/// <summary>
		/// Opens the other reports form in preview mode
		/// </summary>
		private void OpenOtherReportsPrintForm()
		{
			// The wait cursor is stopped on both the success and the failure path. Show does not
			// block, so it stops as soon as the preview window opens.
			Wait.GetInstance().Start();

			try
			{
				// Gets the printable other reports
				PrintableOtherReportsSettings printableOtherReports = new PrintableOtherReportsSettings(_model, _otherReports);

				// Creates the other reports previrew form
				OtherReportsSettingsPreviewForm form = new OtherReportsSettingsPreviewForm(printableOtherReports)
				{
					MdiParent = this.MdiParent
				};

				// Show the form
				form.Show();

				// Stops the 'wait' cursor
				Wait.GetInstance().Stop();
			}
			catch (Exception exc)
			{
				// Stops the 'wait' cursor
				Wait.GetInstance().Stop();

				// Shows exceptions if any
				Program.ShowExceptions(this, exc);
			}
		}

		/// <summary>
		/// Opens the unallocated general accounts form
		/// </summary>
		private void OpenUnallocatedGeneralAccountsForm()
		{
			// Search the selected form
			Form form = MdiParent.MdiChildren.Where(f => ((f is GeneralAccountsForm) && (((GeneralAccountsForm)f).Model == _model) && (((GeneralAccountsForm)f).OtherReports == _otherReports))).FirstOrDefault();

			// If form not exists
			if (form == null)
			{
				// Displays exceptions if any
				try
				{
					// Creates the unallocated general accounts form
					form = new GeneralAccountsForm(this)
					{
						MdiParent = this.MdiParent
					};

					// Shows the formm
					form.Show();
				}
				catch (Exception exc)
				{
					// Shows exceptions if any
					Program.ShowExceptions(this, exc);
				}
			}
			else
			{
				// Sets the focus
				form.Activate();
			}
		}
	}
}
