using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Evviria.Common.Utilities.UI
{
    /// <summary>
    /// A form whose captions are resource keys. <see cref="InitializeCaptions"/> registers the
    /// form's and its children's key texts with <see cref="CaptionManager"/>; the subclass then
    /// calls <see cref="CaptionManager.UpdateCaptions(object)"/>.
    /// </summary>
    public class LocalizedDialog : Form
    {
        /// <summary>
        /// Objects already registered, so a second call after adding controls keeps their keys.
        /// </summary>
        private HashSet<object> _registered = new HashSet<object>();

        public LocalizedDialog()
        {
        }

        /// <summary>
        /// Registers every text of the form and its children that is a resource key: controls, tab
        /// pages, list view columns and items, menu and tool strip items, and list and combo items.
        /// Each object is registered once.
        /// </summary>
        protected void InitializeCaptions()
        {
            AddKeyCaption(this, Text);
            AddControlCaptions(Controls);
        }

        private void AddControlCaptions(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                // The text of an input control is its content, not a caption.
                if (!(control is TextBoxBase || control is ListControl || control is UpDownBase))
                    AddKeyCaption(control, control.Text);

                if (control is ToolStrip)
                    AddItemCaptions(((ToolStrip)control).Items);
                if (control.ContextMenuStrip != null)
                    AddItemCaptions(control.ContextMenuStrip.Items);
                if (control is ListView)
                {
                    foreach (ColumnHeader header in ((ListView)control).Columns)
                        AddKeyCaption(header, header.Text);
                    foreach (ListViewItem item in ((ListView)control).Items)
                        AddKeyCaption(item, item.Text);
                }
                if (control is ComboBox)
                    AddListItemCaptions(((ComboBox)control).Items);
                if (control is ListBox)
                    AddListItemCaptions(((ListBox)control).Items);

                AddControlCaptions(control.Controls);
            }
        }

        private void AddItemCaptions(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                AddKeyCaption(item, item.Text);
                if (item is ToolStripDropDownItem)
                    AddItemCaptions(((ToolStripDropDownItem)item).DropDownItems);
            }
        }

        private void AddListItemCaptions(IList items)
        {
            for (int i = 0; i < items.Count; i++)
            {
                ListItemCaption itemCaption = new ListItemCaption(items, i);
                if (items[i] is string && !_registered.Contains(itemCaption))
                    AddKeyCaption(itemCaption, (string)items[i]);
            }
        }

        /// <summary>
        /// Registers the object under its text when the text is a resource key, that is when it
        /// has a translation.
        /// </summary>
        private void AddKeyCaption(object obj, string text)
        {
            if (string.IsNullOrEmpty(text) || _registered.Contains(obj))
                return;
            if (CaptionManager.GetCaption(text) == text)
                return;
            CaptionManager.AddCaption(this, obj, text);
            _registered.Add(obj);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CaptionManager.RemoveCaptions(this);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stands for one string item of a list or combo box, so that CaptionManager can set its
        /// text through a Text property.
        /// </summary>
        private class ListItemCaption
        {
            private IList _items;
            private int _index;

            public ListItemCaption(IList items, int index)
            {
                _items = items;
                _index = index;
            }

            public string Text
            {
                get { return _items[_index] as string; }
                set { _items[_index] = value; }
            }

            public override bool Equals(object obj)
            {
                ListItemCaption other = obj as ListItemCaption;
                return other != null && other._items == _items && other._index == _index;
            }

            public override int GetHashCode()
            {
                return _items.GetHashCode() ^ _index;
            }
        }
    }
}
