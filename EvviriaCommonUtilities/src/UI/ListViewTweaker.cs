/*
 * Makes a ListView show images from its SmallImageList in sub-item cells, with the platform
 * checked on each call. On Windows, Prepare turns on the native sub-item image style and SetIcon
 * sends LVM_SETITEM with the image index. On Unix, Prepare switches the list to owner drawing,
 * SetIcon records the image per sub-item in a static map, and DrawSubItem reads that map when
 * painting. Prepare must run first; on Unix, SetIcon does nothing for a list that has not been
 * prepared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Evviria.Common.Utilities.UI
{
    /// <summary>
    /// Shows images in sub-items of a details list view, taken from its SmallImageList.
    /// </summary>
    public static class ListViewTweaker
    {
        /// <summary>
        /// Message ids are offsets from LVM_FIRST: LVM_SETITEM is 0x1000 + 76 = 0x104C.
        /// </summary>
        private const int LVM_FIRST = 0x1000;
        private const int LVM_SETITEM = LVM_FIRST + 76;
        private const int LVM_SETEXTENDEDLISTVIEWSTYLE = LVM_FIRST + 54;
        private const int LVS_EX_SUBITEMIMAGES = 0x0002;
        private const int LVIF_IMAGE = 0x0002;

        /// <summary>
        /// The layout follows the native LVITEM structure, so fields must stay in this order;
        /// CharSet.Auto matches the SendMessage imports. LVIF_IMAGE in mask makes the control read
        /// only iImage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct LVITEM
        {
            public int mask;
            public int iItem;
            public int iSubItem;
            public int state;
            public int stateMask;
            public IntPtr pszText;
            public int cchTextMax;
            public int iImage;
            public IntPtr lParam;
            public int iIndent;
            public int iGroupId;
            public int cColumns;
            public IntPtr puColumns;
        }

        /// <summary>
        /// Used for LVM_SETEXTENDEDLISTVIEWSTYLE, where wParam is the mask of styles to change and
        /// lParam is their new values.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// This overload passes the LVITEM by reference, so the control reads the struct in place.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref LVITEM lParam);

        /// <summary>
        /// Image index per sub-item, for the owner-drawn lists on Unix.
        /// </summary>
        private static Dictionary<ListView, Dictionary<ListViewItem.ListViewSubItem, int>> _subItemImages =
            new Dictionary<ListView, Dictionary<ListViewItem.ListViewSubItem, int>>();

        private static bool IsUnix
        {
            get { return Environment.OSVersion.Platform == PlatformID.Unix; }
        }

        /// <summary>
        /// Enables sub-item images for the list view.
        /// </summary>
        public static void Prepare(ListView lv)
        {
            if (IsUnix)
            {
                // The guard keeps a second Prepare from attaching the draw handlers twice.
                if (_subItemImages.ContainsKey(lv))
                    return;
                _subItemImages[lv] = new Dictionary<ListViewItem.ListViewSubItem, int>();
                // In the details view, DrawItem leaves drawing to DrawSubItem; in other views and
                // for headers, the system draws as usual.
                lv.OwnerDraw = true;
                lv.DrawColumnHeader += (sender, e) => e.DrawDefault = true;
                lv.DrawItem += (sender, e) => e.DrawDefault = lv.View != View.Details;
                lv.DrawSubItem += DrawSubItem;
                // Removing the entry on Disposed keeps the static map from holding on to disposed
                // lists.
                lv.Disposed += (sender, e) => _subItemImages.Remove(lv);
            }
            else
                SendMessage(lv.Handle, LVM_SETEXTENDEDLISTVIEWSTYLE, (IntPtr)LVS_EX_SUBITEMIMAGES, (IntPtr)LVS_EX_SUBITEMIMAGES);
        }

        /// <summary>
        /// Shows the image of the list's SmallImageList at imageIndex in the given sub-item.
        /// </summary>
        public static void SetIcon(ListView lv, int itemIndex, int subItemIndex, int imageIndex)
        {
            if (IsUnix)
            {
                Dictionary<ListViewItem.ListViewSubItem, int> images;
                if (!_subItemImages.TryGetValue(lv, out images))
                    return;
                // The key is the sub-item object itself, and only its bounds are invalidated so
                // that just that cell repaints.
                images[lv.Items[itemIndex].SubItems[subItemIndex]] = imageIndex;
                lv.Invalidate(lv.Items[itemIndex].SubItems[subItemIndex].Bounds);
            }
            else
            {
                LVITEM item = new LVITEM();
                item.mask = LVIF_IMAGE;
                item.iItem = itemIndex;
                item.iSubItem = subItemIndex;
                item.iImage = imageIndex;
                SendMessage(lv.Handle, LVM_SETITEM, IntPtr.Zero, ref item);
            }
        }

        private static void DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            ListView lv = (ListView)sender;
            int imageIndex;
            // Default drawing is used for the first column, for a list without SmallImageList, for
            // sub-items with no recorded image and for indexes outside the image list.
            if (e.ColumnIndex == 0 || lv.SmallImageList == null || !_subItemImages[lv].TryGetValue(e.SubItem, out imageIndex)
                || imageIndex < 0 || imageIndex >= lv.SmallImageList.Images.Count)
            {
                e.DrawDefault = true;
                return;
            }

            bool selected = e.Item.Selected;
            using (Brush back = new SolidBrush(selected ? SystemColors.Highlight : e.SubItem.BackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            Image image = lv.SmallImageList.Images[imageIndex];
            // The image is centered vertically: with a row 20 high and an image 16 high, it starts
            // 2 pixels below the top.
            int top = e.Bounds.Top + (e.Bounds.Height - image.Height) / 2;
            e.Graphics.DrawImage(image, e.Bounds.Left + 2, top, image.Width, image.Height);
            // Text starts 4 pixels past the image width (2 of margin plus 2 of gap): in a cell 100
            // wide with a 16-pixel image, it gets 80 pixels from left + 20. The width is clamped
            // to 0 for narrow columns.
            Rectangle textBounds = new Rectangle(e.Bounds.Left + image.Width + 4, e.Bounds.Top,
                Math.Max(0, e.Bounds.Width - image.Width - 4), e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, e.SubItem.Font ?? lv.Font, textBounds,
                selected ? SystemColors.HighlightText : e.SubItem.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
