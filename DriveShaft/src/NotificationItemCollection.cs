/*
 * Supplies reminder rows to a touch list. The list asks CreateControl for row controls and then
 * SetupControl to fill a given control with the entry at an index. NotificationDataItem wraps a
 * NotificationItem and orders entries by ElapsedValue ascending, so sorting the collection puts
 * the most negative (most overdue) reminders first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business;
using CysaRia;

namespace DriveShaft
{
    /**  NotificationItemCollection : List<NotificationDataItem>   **/
    public class NotificationItemCollection : List<NotificationDataItem>, ITouchedControlDATA
    {
        private void ControlSettings(NotificationItemGUI itemControl)
        {
        }

        /** ITouchedControlDATA **/
        public Control CreateControl()
        {
            NotificationItemGUI itemControl = new NotificationItemGUI();
            ControlSettings(itemControl);
            return itemControl;
        }
        public void SetupControl(Control control, int listIndex)
        {
            // The control is expected to come from CreateControl; any other type makes the cast
            // yield null and the first property assignment throw.
            NotificationItemGUI itemControl = control as NotificationItemGUI;
            ControlSettings(itemControl);

            itemControl.TextTitle = this[listIndex].NotificationItem.CarName;
            itemControl.TextBottomLeft = this[listIndex].NotificationItem.OperationTypeName;
            itemControl.TextBottomRight = this[listIndex].NotificationItem.ElapsedInfo;
            // A negative ElapsedValue marks the reminder as past, which turns its right-hand text
            // red.
            itemControl.IsAfter = this[listIndex].NotificationItem.ElapsedValue < 0;
            itemControl.RefreshControl();
        }
        public int Count()
        {
            return base.Count;
        }
        public void Clear()
        {
            base.Clear();
        }
    }

    /**  NotificationDataItem : IComparable<NotificationDataItem>   **/
    public class NotificationDataItem : IComparable<NotificationDataItem>
    {
        public NotificationItem NotificationItem = null;
        public int CompareTo(NotificationDataItem other)
        {
            // If either side lacks a NotificationItem, the pair compares equal.
            if (NotificationItem != null && other.NotificationItem != null)
                return NotificationItem.ElapsedValue.CompareTo(other.NotificationItem.ElapsedValue);
            return 0;
        }

    }
}
