/*
 * Holds one reference line of a settings layout: its id, parent, nesting level, tree, numbering,
 * description and a reference id with an optional reference value. A line is built either by
 * copying another line or from a balance or statement settings section, and both kinds of section
 * are mapped the same way. Every value is fixed at construction except the reference value, which
 * callers may overwrite.
 */
using Multi_100.XSD.Settings.Balance;
using Multi_100.XSD.Settings.Statement;
using BalanceSettings = Multi_100.XSD.Settings.Balance.BalanceSettings;
using StatementSettings = Multi_100.XSD.Settings.Statement.StatementSettings;

namespace Multi_100.Classes.eCDF
{
	public class ECDFSettingsDetailReferenceLine
	{
		private string _id;
		private string _parent;
		private int    _level;

		private string _tree;
		private string _numbering;
		private string _description;

		private string _refId;
		private string _refValue;

		public ECDFSettingsDetailReferenceLine()
		{
			_id          = null;
			_parent      = null;
			_level       = 0;

			_tree        = null;
			_numbering   = null;
			_description = null;

			_refId       = null;
			_refValue    = null;
		}

		/// <summary>
		/// Reads the source through its properties, so a null argument throws; every default set by
		/// the chained constructor is overwritten.
		/// </summary>
		public ECDFSettingsDetailReferenceLine(ECDFSettingsDetailReferenceLine line) : this()
		{
			_id          = line.Id;
			_parent      = line.Parent;
			_level       = line.Level;

			_tree        = line.Tree;
			_numbering   = line.Numbering;
			_description = line.Description;

			_refId       = line.RefId;
			_refValue    = line.RefValue;
		}

		public ECDFSettingsDetailReferenceLine(BalanceSettings.Section s)
		{
			_id          = s.Id;
			_parent      = s.Parent;
			_level       = s.Level;

			_tree        = s.Tree;
			_numbering   = s.Numbering;
			_description = s.Description;

			_refId       = s.Reference;
			_refValue    = null;

			// Parameters is optional on a section; without it the reference value stays null.
			if (s.Parameters != null)
			{
				_refValue = s.Parameters.Reference;
			}
		}

		/// <summary>
		/// Maps a statement section field for field like the balance constructor.
		/// </summary>
		public ECDFSettingsDetailReferenceLine(StatementSettings.Section s)
		{
			_id          = s.Id;
			_parent      = s.Parent;
			_level       = s.Level;

			_tree        = s.Tree;
			_numbering   = s.Numbering;
			_description = s.Description;

			_refId       = s.Reference;
			_refValue    = null;

			if (s.Parameters != null)
			{
				_refValue = s.Parameters.Reference;
			}
		}

		public string Id {
			get {
				return _id;
			}
		}

		public string Parent {
			get {
				return _parent;
			}
		}

		public int Level {
			get {
				return _level;
			}
		}

		public string Tree {
			get {
				return _tree;
			}
		}

		public string Numbering {
			get {
				return _numbering;
			}
		}

		public string Description {
			get {
				return _description;
			}
		}

		/// <summary>
		/// Numbering "1.2" with description "Assets" gives "1.2 Assets"; null or empty numbering
		/// returns the description alone, with no leading space.
		/// </summary>
		public string NumberingDescription {
			get {
				if (string.IsNullOrEmpty(_numbering))
				{
					return _description;
				}

				return _numbering+" "+_description;
			}
		}

		public string RefId {
			get {
				return _refId;
			}
		}

		/// <summary>
		/// The only writable member, so a value can be filled in after construction.
		/// </summary>
		public string RefValue {
			get {
				return _refValue;
			}
			set {
				_refValue = value;
			}
		}

	}
}
