/*
 * Holds per-user layout settings for lists, their columns and forms, each one identified by a
 * string key. Each settings class compares equal and hashes by Key alone, so two objects with the
 * same key but different captions, sizes or positions count as the same item. Each collection is a
 * List with a string indexer that finds the first item whose Key matches. Reading the indexer
 * returns that item, and assigning to it copies the new values into the existing object and keeps
 * its key; both throw KeyNotFoundException when no item matches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Pro.UserSettings
{
    public class ListUserSettings : System.IEquatable<ListUserSettings>
    {
        #region Declarations
        private string _key;
        private string _caption;
        private ColumnUserSettingsCollection _columns;
        #endregion

        #region Constructors
        /// <summary>
        /// The parameterless constructor leaves Key, Caption and Columns null, so Columns must be
        /// assigned before use; the keyed constructor creates an empty column collection.
        /// </summary>
        public ListUserSettings() { }

        public ListUserSettings(string key)
        {
            _key = key;
            _columns = new ColumnUserSettingsCollection();
        }
        #endregion

        #region Public functions
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        public ColumnUserSettingsCollection Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((ListUserSettings)obj);
        }

        public override int GetHashCode()
        {
            // Hashing Key matches the key-only Equals; a null Key makes this throw, as it does for
            // instances built by the parameterless constructor.
            return this.Key.GetHashCode();
        }

        public bool Equals(ListUserSettings other)
        {
            // Only Key is compared, with ordinal string equality; passing null throws because
            // other.Key is read without a check.
            return this.Key == other.Key;
        }
        #endregion
    }


    /// <summary>
    /// Key equality does not stop Add from inserting a second item with an existing key, and the
    /// string indexer then only ever reaches the first of them.
    /// </summary>
    public class ListUserSettingsCollection : List<ListUserSettings>
    {
        #region Constructors
        public ListUserSettingsCollection() : base() { }

        public ListUserSettingsCollection(int capacity) : base(capacity) { }

        public ListUserSettingsCollection(IEnumerable<ListUserSettings> collection) : base(collection) { }
        #endregion

        #region Public fonctions
        /// <summary>
        /// The lookup is a linear scan, so its cost grows with the list, and with duplicate keys it
        /// always stops at the first match.
        /// </summary>
        public ListUserSettings this[string key]
        {
            get
            {
                foreach (ListUserSettings item in this)
                    if (item.Key == key)
                        return item;
                throw new KeyNotFoundException();
            }
            set
            {
                // The setter never adds or replaces items: it copies Caption and Columns into the
                // existing entry and keeps its Key, and the entry then shares the same Columns
                // collection object as value instead of a copy.
                bool found = false;
                foreach (ListUserSettings item in this)
                    if (item.Key == key)
                    {
                        item.Caption = value.Caption;
                        item.Columns = value.Columns;
                        found = true;
                        break;
                    }
                if (!found)
                    throw new KeyNotFoundException();
            }
        }
        #endregion
    }


    /// <summary>
    /// Settings for one list column; Equals and GetHashCode look only at Key, so Caption,
    /// Mandatory, Index, Visible and Size play no part in equality or in Contains and IndexOf
    /// lookups.
    /// </summary>
    public class ColumnUserSettings : System.IEquatable<ColumnUserSettings>
    {
        #region Declarations
        private string _key;
        private string _caption;
        private bool _mandatory;
        private int _index;
        private bool _visible;
        private int _size;
        #endregion Declarations

        #region Constructors
        public ColumnUserSettings() { }

        public ColumnUserSettings(string key)
        {
            _key = key;
        }
        #endregion Constructors
        
        #region Public definitions
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        public bool Mandatory
        {
            get { return _mandatory; }
            set { _mandatory = value; }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; }
        }

        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((ColumnUserSettings)obj);
        }

        public override int GetHashCode()
        {
            return this.Key.GetHashCode();
        }

        public bool Equals(ColumnUserSettings other)
        {
            return this.Key == other.Key;
        }
        #endregion
    }


    public class ColumnUserSettingsCollection : List<ColumnUserSettings>
    {
        #region Constructors
        public ColumnUserSettingsCollection() : base() { }

        public ColumnUserSettingsCollection(int capacity) : base(capacity) { }

        public ColumnUserSettingsCollection(IEnumerable<ColumnUserSettings> collection) : base(collection) { }
        #endregion

        #region Public fonctions
        /// <summary>
        /// Keys are matched with ordinal, case-sensitive comparison, and a null key matches the
        /// first column whose Key is also null.
        /// </summary>
        public ColumnUserSettings this[string key]
        {
            get
            {
                foreach (ColumnUserSettings item in this)
                    if (item.Key == key)
                        return item;
                throw new KeyNotFoundException();
            }
            set
            {
                // Every column field except Key is copied, so assigning a value keyed "B" to
                // this["A"] updates the fields of the "A" entry and leaves its key as "A".
                bool found = false;
                foreach (ColumnUserSettings item in this)
                    if (item.Key == key)
                    {
                        item.Caption = value.Caption;
                        item.Mandatory = value.Mandatory;
                        item.Index = value.Index;
                        item.Visible = value.Visible;
                        item.Size = value.Size;
                        found = true;
                        break;
                    }
                // Reaching this point means no entry had the key; the indexer never appends, so
                // new columns must go through Add.
                if (!found)
                    throw new KeyNotFoundException();
            }
        }
        #endregion
    }


    /// <summary>
    /// Remembers a form's location, size and maximized flag under a key; location and size start at
    /// zero.
    /// </summary>
    public class FormUserSettings : System.IEquatable<FormUserSettings>
    {
        #region Declarations
        private string _key;
        private Point _location = new Point();
        private Size _size = new Size();
        private bool _maximized;
        #endregion

        #region Constructors
        public FormUserSettings() { }

        public FormUserSettings(string key)
        {
            _key = key;
        }
        #endregion

        #region Public definitions
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public Point Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public Size Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public bool Maximized
        {
            get { return _maximized; }
            set { _maximized = value; }
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return Equals((FormUserSettings)obj);
        }

        public override int GetHashCode()
        {
            // A null Key makes this throw, which can happen with instances built by the
            // parameterless constructor.
            return this.Key.GetHashCode();
        }

        public bool Equals(FormUserSettings other)
        {
            return this.Key == other.Key;
        }
        #endregion
    }


    public class FormUserSettingsCollection : List<FormUserSettings>
    {
        #region Constructors
        public FormUserSettingsCollection() : base() { }

        public FormUserSettingsCollection(int capacity) : base(capacity) { }

        public FormUserSettingsCollection(IEnumerable<FormUserSettings> collection) : base(collection) { }
        #endregion

        #region Public fonctions
        public FormUserSettings this[string key]
        {
            get
            {
                foreach (FormUserSettings item in this)
                    if (item.Key == key)
                        return item;
                throw new KeyNotFoundException();
            }
            set
            {
                bool found = false;
                foreach (FormUserSettings item in this)
                    if (item.Key == key)
                    {
                        // Only Location, Size and Maximized are copied; since Point and Size are
                        // structs, the entry gets its own copies of them.
                        item.Location = value.Location;
                        item.Size = value.Size;
                        item.Maximized = value.Maximized;
                        found = true;
                        break;
                    }
                if (!found)
                    throw new KeyNotFoundException();
            }
        }
        #endregion
    }
}
