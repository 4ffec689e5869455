/*
 * Orders tree nodes by an Order number read from each node's Tag, for use wherever an IComparer of
 * tree nodes is needed. For each node, the Tag is checked against the Section, Box and Table
 * settings types, and Order is used only when OrderSpecified is set. The two numbers are then
 * compared as plain integers.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Multi_100.Forms.Setting.VAT
{
    public class NodeSorter : IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            // Both arguments must be TreeNodes: otherwise the cast gives null and reading Tag
            // below throws.
            TreeNode tx = x as TreeNode;
            TreeNode ty = y as TreeNode;

            // int.MaxValue is the rank for a node with no usable Order, including a null Tag or a
            // Tag of another type. Such nodes sort after every node that has an Order.
            int sortorder_tx = int.MaxValue;
            int sortorder_ty = int.MaxValue;
            
            if (tx.Tag is XSD.Settings.Declarations.VATSettings.Section)
            {
                XSD.Settings.Declarations.VATSettings.Section section = tx.Tag as XSD.Settings.Declarations.VATSettings.Section;
                if (section.OrderSpecified)
                {
                    sortorder_tx = section.Order;
                }
            }

            if (tx.Tag is XSD.Settings.Declarations.VATSettings.Box)
            {
                XSD.Settings.Declarations.VATSettings.Box box = tx.Tag as XSD.Settings.Declarations.VATSettings.Box;
                if (box.OrderSpecified)
                {
                    sortorder_tx = box.Order;
                }
            }

            if (tx.Tag is XSD.Settings.Declarations.VATSettings.Table)
            {
                XSD.Settings.Declarations.VATSettings.Table table = tx.Tag as XSD.Settings.Declarations.VATSettings.Table;
                if (table.OrderSpecified)
                {
                    sortorder_tx = table.Order;
                }
            }

            if (ty.Tag is XSD.Settings.Declarations.VATSettings.Section)
            {
                XSD.Settings.Declarations.VATSettings.Section section = ty.Tag as XSD.Settings.Declarations.VATSettings.Section;
                if (section.OrderSpecified)
                {
                    sortorder_ty = section.Order;
                }
            }

            if (ty.Tag is XSD.Settings.Declarations.VATSettings.Box)
            {
                XSD.Settings.Declarations.VATSettings.Box box = ty.Tag as XSD.Settings.Declarations.VATSettings.Box;
                if (box.OrderSpecified)
                {
                    sortorder_ty = box.Order;
                }
            }

            if (ty.Tag is XSD.Settings.Declarations.VATSettings.Table)
            {
                XSD.Settings.Declarations.VATSettings.Table table = ty.Tag as XSD.Settings.Declarations.VATSettings.Table;
                if (table.OrderSpecified)
                {
                    sortorder_ty = table.Order;
                }
            }

            // For Order 3 against an unordered node, 3.CompareTo(int.MaxValue) is negative, so the
            // ordered node comes first. Two unordered nodes compare equal (0).
            return sortorder_tx.CompareTo(sortorder_ty);
        }

        #endregion
    }
}
