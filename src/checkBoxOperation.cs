/*
 * Provides extension helpers for DevExpress TreeList check boxes. Each helper applies the given
 * predicate to the event's node. When the predicate holds, the helper either suppresses the
 * default check-box drawing, draws it as disabled, or refuses the check change.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Drawing;

namespace BriteRa
{
    public static class checkBoxOperation
    {
        public static void HideCheckBox(this TreeListNode tree, Predicate<TreeListNode> conditionHandler, CustomDrawNodeCheckBoxEventArgs e)
        {
            if (conditionHandler(e.Node))
            {
                // Handled tells the TreeList that drawing is finished, so no check box is painted
                // for this node.
                e.Handled = true;
            }
        }

        public static void DisabledCheckBox(this TreeListNode tree, Predicate<TreeListNode> conditionHandler, CustomDrawNodeCheckBoxEventArgs e)
        {
            if (conditionHandler(e.Node))
            {
                // This changes only how the box looks. DisabledSetCheckBox is what stops the user
                // from toggling it.
                e.ObjectArgs.State = ObjectState.Disabled;
            }
        }

        public static void DisabledSetCheckBox(this TreeListNode tree, Predicate<TreeListNode> conditionHandler, CheckNodeEventArgs e)
        {
            if (conditionHandler(e.Node))
            {
                e.CanCheck = false;
            }
        }
    }
}
