using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Evviria.Common.Utilities.Controls
{
    /// <summary>
    /// A rich text box whose texts can run actions when clicked, and which can grow to the
    /// height of its content.
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        private Dictionary<string, Action> _linkActions = new Dictionary<string, Action>();
        private bool _resizeToContent;

        /// <summary>
        /// Texts in the box, each with the action to run when the user clicks on it.
        /// </summary>
        public Dictionary<string, Action> LinkActions
        {
            get { return _linkActions; }
        }

        /// <summary>
        /// When set, the height follows the content.
        /// </summary>
        public bool ResizeToContent
        {
            get { return _resizeToContent; }
            set
            {
                _resizeToContent = value;
                if (value)
                    FitHeightToContent();
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || _linkActions.Count == 0 || TextLength == 0)
                return;

            // The character under the mouse is found by position, so this works whether or
            // not the text is shown as a link.
            int index = GetCharIndexFromPosition(e.Location);
            string text = Text;
            foreach (KeyValuePair<string, Action> linkAction in _linkActions)
            {
                for (int start = text.IndexOf(linkAction.Key, StringComparison.Ordinal); start >= 0;
                    start = text.IndexOf(linkAction.Key, start + 1, StringComparison.Ordinal))
                {
                    if (index >= start && index < start + linkAction.Key.Length)
                    {
                        linkAction.Value();
                        return;
                    }
                }
            }
        }

        protected override void OnContentsResized(ContentsResizedEventArgs e)
        {
            base.OnContentsResized(e);
            if (_resizeToContent)
                Height = e.NewRectangle.Height + Height - ClientSize.Height + 2;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_resizeToContent)
                FitHeightToContent();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_resizeToContent)
                FitHeightToContent();
        }

        /// <summary>
        /// Sets the height from the position of the last character, for hosts that do not
        /// report content resizes.
        /// </summary>
        private void FitHeightToContent()
        {
            if (!IsHandleCreated || TextLength == 0)
                return;
            int contentHeight = GetPositionFromCharIndex(TextLength - 1).Y + Font.Height + 2;
            Height = contentHeight + Height - ClientSize.Height;
        }
    }
}
