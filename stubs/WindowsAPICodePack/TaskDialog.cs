// Stand-in for Microsoft.WindowsAPICodePack's TaskDialog (a Windows-only library that NuGet here
// does not serve): the members this program calls, shown as a plain Windows Forms dialog.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum TaskDialogStandardIcon
    {
        None = 0,
        Warning,
        Error,
        Information,
        Shield
    }

    [Flags]
    public enum TaskDialogStandardButtons
    {
        None = 0,
        Ok = 0x1,
        Yes = 0x2,
        No = 0x4,
        Cancel = 0x8,
        Retry = 0x10,
        Close = 0x20
    }

    public enum TaskDialogResult
    {
        None = 0,
        Ok = 1,
        Yes = 2,
        No = 4,
        Cancel = 8,
        Retry = 16,
        Close = 32,
        CustomButtonClicked = 256
    }

    public class TaskDialogHyperlinkClickedEventArgs : EventArgs
    {
        public TaskDialogHyperlinkClickedEventArgs(string linkText)
        {
            LinkText = linkText;
        }

        public string LinkText { get; private set; }
    }

    /// <summary>A large button with a text and an explanation below it.</summary>
    public class TaskDialogCommandLink
    {
        public TaskDialogCommandLink(string name, string text, string instruction)
        {
            Name = name;
            Text = text;
            Instruction = instruction;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public string Instruction { get; set; }
        public bool Default { get; set; }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A message dialog with optional details, command links, footer link and footer check box.</summary>
    public class TaskDialog : IDisposable
    {
        private Form _form;
        private TaskDialogResult _result = TaskDialogResult.Close;

        public IntPtr OwnerWindowHandle { get; set; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public TaskDialogStandardIcon Icon { get; set; }
        public string DetailsExpandedLabel { get; set; }
        public string DetailsExpandedText { get; set; }
        public bool DetailsExpanded { get; set; }
        public bool HyperlinksEnabled { get; set; }
        public string FooterText { get; set; }
        public bool? FooterCheckBoxChecked { get; set; }
        public string FooterCheckBoxText { get; set; }
        public TaskDialogStandardButtons StandardButtons { get; set; }
        public Collection<TaskDialogCommandLink> Controls { get; } = new Collection<TaskDialogCommandLink>();

        public event EventHandler<TaskDialogHyperlinkClickedEventArgs> HyperlinkClick;

        /// <summary>Closes the shown dialog with the given result.</summary>
        public void Close(TaskDialogResult result)
        {
            _result = result;
            _form?.Close();
        }

        private static Icon SystemIconOf(TaskDialogStandardIcon icon)
        {
            switch (icon)
            {
                case TaskDialogStandardIcon.Warning: return SystemIcons.Warning;
                case TaskDialogStandardIcon.Error: return SystemIcons.Error;
                case TaskDialogStandardIcon.Information: return SystemIcons.Information;
                case TaskDialogStandardIcon.Shield: return SystemIcons.Shield;
                default: return null;
            }
        }

        /// <summary>Shows the dialog modally and answers the button that closed it.</summary>
        public TaskDialogResult Show()
        {
            _result = TaskDialogResult.Close;
            using (_form = new Form())
            {
                _form.Text = Caption ?? string.Empty;
                _form.FormBorderStyle = FormBorderStyle.FixedDialog;
                _form.MinimizeBox = _form.MaximizeBox = false;
                _form.ShowInTaskbar = false;
                _form.StartPosition = OwnerWindowHandle != IntPtr.Zero ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                _form.AutoSize = true;
                _form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10), WrapContents = false };
                _form.Controls.Add(layout);

                var top = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false };
                Icon icon = SystemIconOf(Icon);
                if (icon != null)
                {
                    top.Controls.Add(new PictureBox { Image = icon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize });
                }
                top.Controls.Add(new Label { Text = Text ?? string.Empty, AutoSize = true, MaximumSize = new Size(480, 0) });
                layout.Controls.Add(top);

                if (!string.IsNullOrEmpty(DetailsExpandedText))
                {
                    var details = new TextBox { Text = DetailsExpandedText, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Size = new Size(480, 100), Visible = DetailsExpanded };
                    var toggle = new CheckBox { Text = string.IsNullOrEmpty(DetailsExpandedLabel) ? "Details" : DetailsExpandedLabel, AutoSize = true, Checked = DetailsExpanded };
                    toggle.CheckedChanged += (s, e) => details.Visible = toggle.Checked;
                    layout.Controls.Add(toggle);
                    layout.Controls.Add(details);
                }

                foreach (TaskDialogCommandLink link in Controls)
                {
                    TaskDialogCommandLink current = link;
                    var button = new Button { Text = link.Text + (string.IsNullOrEmpty(link.Instruction) ? string.Empty : Environment.NewLine + link.Instruction), AutoSize = true, MinimumSize = new Size(480, 0), TextAlign = ContentAlignment.MiddleLeft };
                    button.Click += (s, e) =>
                    {
                        _result = TaskDialogResult.CustomButtonClicked;
                        current.RaiseClick();
                    };
                    layout.Controls.Add(button);
                    if (link.Default)
                    {
                        _form.AcceptButton = button;
                    }
                }

                CheckBox footerCheckBox = null;
                if (!string.IsNullOrEmpty(FooterCheckBoxText))
                {
                    footerCheckBox = new CheckBox { Text = FooterCheckBoxText, AutoSize = true, Checked = FooterCheckBoxChecked == true };
                    layout.Controls.Add(footerCheckBox);
                }

                if (!string.IsNullOrEmpty(FooterText))
                {
                    Match anchor = Regex.Match(FooterText, "<a href=\"(?<href>[^\"]*)\">(?<text>.*?)</a>");
                    if (HyperlinksEnabled && anchor.Success)
                    {
                        var footer = new LinkLabel { Text = anchor.Groups["text"].Value, AutoSize = true };
                        string href = anchor.Groups["href"].Value;
                        footer.LinkClicked += (s, e) => HyperlinkClick?.Invoke(this, new TaskDialogHyperlinkClickedEventArgs(href));
                        layout.Controls.Add(footer);
                    }
                    else
                    {
                        layout.Controls.Add(new Label { Text = Regex.Replace(FooterText, "<[^>]*>", string.Empty), AutoSize = true });
                    }
                }

                var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Anchor = AnchorStyles.Right };
                TaskDialogStandardButtons standard = StandardButtons == TaskDialogStandardButtons.None && Controls.Count == 0 ? TaskDialogStandardButtons.Ok : StandardButtons;
                foreach (TaskDialogStandardButtons kind in new[] { TaskDialogStandardButtons.Close, TaskDialogStandardButtons.Cancel, TaskDialogStandardButtons.Retry, TaskDialogStandardButtons.No, TaskDialogStandardButtons.Yes, TaskDialogStandardButtons.Ok })
                {
                    if ((standard & kind) == 0)
                    {
                        continue;
                    }
                    TaskDialogResult result = (TaskDialogResult)(int)kind;
                    var button = new Button { Text = kind.ToString(), AutoSize = true };
                    button.Click += (s, e) => Close(result);
                    buttons.Controls.Add(button);
                    if (kind == TaskDialogStandardButtons.Cancel || kind == TaskDialogStandardButtons.No || kind == TaskDialogStandardButtons.Close)
                    {
                        _form.CancelButton = button;
                    }
                }
                layout.Controls.Add(buttons);

                IWin32Window owner = OwnerWindowHandle != IntPtr.Zero ? Control.FromHandle(OwnerWindowHandle) : null;
                _form.ShowDialog(owner);
                if (footerCheckBox != null)
                {
                    FooterCheckBoxChecked = footerCheckBox.Checked;
                }
            }
            _form = null;
            return _result;
        }

        public void Dispose()
        {
            _form?.Dispose();
        }
    }
}
