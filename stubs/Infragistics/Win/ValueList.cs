// Stand-in for the Infragistics value lists of the same names (Infragistics.Win: IValueList,
// ValueList, ValueListItem, ValueListItemsCollection, ValueListsCollection), written from this
// program's calls. A grid column given a value list shows each stored value under the item's
// display text.

using System;
using System.Collections.Generic;

namespace Infragistics.Win
{
    #region IValueList

    /// <summary>
    /// What a grid column takes as its value list.
    /// </summary>
    public interface IValueList
    {
    }

    #endregion

    #region ValueListItem

    /// <summary>
    /// One stored value and the text shown for it.
    /// </summary>
    public class ValueListItem
    {
        #region Constructors

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        #endregion

        #region Properties

        public object DataValue { get; set; }

        public string DisplayText { get; set; }

        #endregion
    }

    #endregion

    #region ValueListItemsCollection

    /// <summary>
    /// Items of a value list.
    /// </summary>
    public class ValueListItemsCollection
    {
        #region Fields

        private readonly List<ValueListItem> _items = new List<ValueListItem>();

        #endregion

        #region Methods

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            _items.Add(item);
            return item;
        }

        public ValueListItem Add(ValueListItem item)
        {
            _items.Add(item);
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            _items.AddRange(items);
        }

        public void Clear()
        {
            _items.Clear();
        }

        internal List<ValueListItem> Items
        {
            get { return _items; }
        }

        #endregion
    }

    #endregion

    #region ValueList

    /// <summary>
    /// A list of stored values with their display texts.
    /// </summary>
    public class ValueList : IValueList
    {
        #region Fields

        private readonly ValueListItemsCollection _valueListItems = new ValueListItemsCollection();

        #endregion

        #region Constructors

        public ValueList()
        {
        }

        /// <summary>
        /// The Designer files give each value list a number, by which their grid columns refer
        /// to it.
        /// </summary>
        public ValueList(int id)
        {
            Id = id;
        }

        #endregion

        #region Properties

        public string Key { get; set; }

        public ValueListItemsCollection ValueListItems
        {
            get { return _valueListItems; }
        }

        internal int Id { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Display text of a stored value, or null when no item holds it.
        /// </summary>
        internal string GetText(object dataValue)
        {
            ValueListItem item = Find(dataValue);
            return item == null ? null : item.DisplayText;
        }

        private ValueListItem Find(object dataValue)
        {
            if (dataValue == null || dataValue is DBNull)
                return null;
            foreach (ValueListItem item in _valueListItems.Items)
            {
                if (Equals(item.DataValue, dataValue))
                    return item;
            }
            // A value of another numeric or enum type (short against int, enum against its
            // number) still finds its item.
            foreach (ValueListItem item in _valueListItems.Items)
            {
                if (item.DataValue != null && SameNumber(item.DataValue, dataValue))
                    return item;
            }
            return null;
        }

        private static bool SameNumber(object a, object b)
        {
            try
            {
                if ((a is IConvertible) && (b is IConvertible) && !(a is string) && !(b is string))
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            }
            catch (Exception)
            {
                // Not numbers: no match.
            }
            return false;
        }

        #endregion
    }

    #endregion

    #region ValueListsCollection

    /// <summary>
    /// Value lists of a grid layout, by key.
    /// </summary>
    public class ValueListsCollection
    {
        #region Fields

        private readonly List<ValueList> _valueLists = new List<ValueList>();

        #endregion

        #region Properties

        public ValueList this[string key]
        {
            get
            {
                foreach (ValueList valueList in _valueLists)
                {
                    if (valueList.Key == key)
                        return valueList;
                }
                throw new ArgumentException(string.Format("Liste de valeurs introuvable : {0}", key), "key");
            }
        }

        #endregion

        #region Methods

        public ValueList Add(string key)
        {
            ValueList valueList = new ValueList();
            valueList.Key = key;
            _valueLists.Add(valueList);
            return valueList;
        }

        public void AddRange(ValueList[] valueLists)
        {
            _valueLists.AddRange(valueLists);
        }

        public bool Exists(string key)
        {
            foreach (ValueList valueList in _valueLists)
            {
                if (valueList.Key == key)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The value list the Designer files numbered id, or null.
        /// </summary>
        internal ValueList FindById(int id)
        {
            foreach (ValueList valueList in _valueLists)
            {
                if (valueList.Id == id)
                    return valueList;
            }
            return null;
        }

        #endregion
    }

    #endregion
}
