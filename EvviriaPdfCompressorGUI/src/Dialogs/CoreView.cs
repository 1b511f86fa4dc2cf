/*
 * Shows one row per licensed core with the priority range and priority that core accepts, and
 * edits them through a right-click menu. UpdateViewFromConfig copies the settings' CPU
 * configuration into the private _pending copy and builds the rows. Menu clicks change _pending
 * for the first selected row and redraw that row, so the settings stay untouched until
 * UpdateConfigFromView writes _pending back for every shown row. Initialize must be called before
 * either update method, since both read the settings through the engine it stores.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evviria.Common.Utilities.UI;
using Evviria.PdfCompressor.GUI.Resources;
using Evviria.PdfCompressor.GUI.Utils;

namespace Evviria.PdfCompressor.GUI.Dialogs
{
    /// <summary>
    /// Lists the processing cores with the job priorities each accepts (at least / exactly a
    /// priority, or unrestricted). The context menu of a core changes its range and priority; the
    /// changes reach the settings' CPU configuration on <see cref="UpdateConfigFromView"/>.
    /// </summary>
    public class CoreView : ListView
    {
        /// <summary>
        /// Upper bound on rows; a licence for 48 cores still shows 32.
        /// </summary>
        private const int MaxCores = 32;

        private IPdfCeJobEngine _engine;
        /// <summary>
        /// Working copy of the operators and priorities; its index is the core number, which is
        /// also the row index because rows are added in core order.
        /// </summary>
        private readonly CpuConfig _pending = new CpuConfig();
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        /// <summary>
        /// Checked by SetSelected, so a menu click that arrives while the view is locked changes
        /// nothing.
        /// </summary>
        private bool _active = true;

        /// <summary>The number of cores the licence allows; the view shows that many (at most 32).</summary>
        public int NumLicensedCores { get; set; }

        /// <summary>True lets the user edit the cores; false locks the view (jobs are running).</summary>
        public bool Deactivate
        {
            // Passing true enables editing: it attaches the menu and uses the normal text colour.
            // Passing false detaches the menu and greys the text.
            set
            {
                _active = value;
                ContextMenuStrip = value ? _menu : null;
                ForeColor = value ? System.Drawing.SystemColors.WindowText : System.Drawing.SystemColors.GrayText;
            }
        }

        public CoreView()
        {
            View = View.Details;
            Columns.Add(CaptionManager.GetCaption("CAP_CORE"), 60);
            Columns.Add(CaptionManager.GetCaption("CAP_PRIO_RANGE"), 110);
            Columns.Add(CaptionManager.GetCaption("CAP_PRIORITY"), 60);

            var range = new ToolStripMenuItem(CaptionManager.GetCaption("CAP_PRIO_RANGE"));
            foreach (CpuConfigRangeOperator op in new[] { CpuConfigRangeOperator.AtLeast, CpuConfigRangeOperator.Exactly, CpuConfigRangeOperator.Unrestricted })
            {
                // Copies the loop variable so each menu item's handler keeps its own operator.
                CpuConfigRangeOperator current = op;
                range.DropDownItems.Add(OperatorText(op), null, (s, e) => SetSelected(core => _pending.SetOperator(core, current)));
            }
            var priority = new ToolStripMenuItem(CaptionManager.GetCaption("CAP_PRIORITY"));
            for (int prio = 1; prio <= 10; prio++)
            {
                // Required here: a for-loop variable is shared by all iterations, so without this
                // copy every item would set the value left after the loop, 11.
                int current = prio;
                priority.DropDownItems.Add(prio.ToString(), null, (s, e) => SetSelected(core => _pending.SetPriorityValue(core, current)));
            }
            _menu.Items.Add(range);
            _menu.Items.Add(priority);
            // The menu is attached from the start, matching _active's initial true.
            ContextMenuStrip = _menu;
        }

        /// <summary>
        /// Must run before UpdateViewFromConfig or UpdateConfigFromView, which dereference _engine.
        /// </summary>
        public void Initialize(IPdfCeJobEngine engine)
        {
            _engine = engine;
        }

        /// <summary>
        /// Any operator other than AtLeast or Exactly is shown with the unrestricted caption.
        /// </summary>
        private static string OperatorText(CpuConfigRangeOperator op)
        {
            switch (op)
            {
                case CpuConfigRangeOperator.AtLeast:
                    return Strings.CAP_PRIO_RANGE_ATLEAST;
                case CpuConfigRangeOperator.Exactly:
                    return Strings.CAP_PRIO_RANGE_EXACTLY;
                default:
                    return Strings.CAP_PRIO_RANGE_UNRESTRICTED;
            }
        }

        /// <summary>
        /// Acts only on the first selected row; with nothing selected or the view locked it returns
        /// without calling change.
        /// </summary>
        private void SetSelected(Action<int> change)
        {
            if (!_active || SelectedIndices.Count == 0)
            {
                return;
            }
            int core = SelectedIndices[0];
            change(core);
            ShowCore(core);
        }

        private void ShowCore(int core)
        {
            CpuConfigRangeOperator op = _pending.GetOperator(core);
            ListViewItem item = Items[core];
            item.SubItems[1].Text = OperatorText(op);
            // An unrestricted core shows an empty priority cell, but its priority stays in
            // _pending and is still written back.
            item.SubItems[2].Text = op == CpuConfigRangeOperator.Unrestricted ? string.Empty : _pending.GetPriorityValue(core).ToString();
        }

        /// <summary>Shows the settings' CPU configuration for the licensed cores.</summary>
        public void UpdateViewFromConfig(int numLicensedCores)
        {
            NumLicensedCores = numLicensedCores;
            // Always shows at least one row: 0 licensed cores gives 1 row, and 40 gives 32.
            int count = Math.Min(Math.Max(numLicensedCores, 1), MaxCores);
            CpuConfig config = _engine.Settings.CpuConfig;

            // Suppresses redrawing while the rows are cleared and rebuilt; EndUpdate below resumes
            // it.
            BeginUpdate();
            Items.Clear();
            for (int core = 0; core < count; core++)
            {
                _pending.SetOperator(core, config.GetOperator(core));
                // Clamps stored priorities into the menu's 1 to 10 range; for example 0 becomes 1
                // and 15 becomes 10.
                _pending.SetPriorityValue(core, Math.Max(1, Math.Min(10, config.GetPriorityValue(core))));
                Items.Add(new ListViewItem(new[] { (core + 1).ToString(), string.Empty, string.Empty }));
                ShowCore(core);
            }
            EndUpdate();
        }

        /// <summary>Writes the shown cores back to the settings' CPU configuration.</summary>
        public void UpdateConfigFromView()
        {
            CpuConfig config = _engine.Settings.CpuConfig;
            // Writes only the shown cores, so entries beyond the row count keep their values. A
            // stored priority that was clamped on load is saved in its clamped form.
            for (int core = 0; core < Items.Count; core++)
            {
                config.SetOperator(core, _pending.GetOperator(core));
                config.SetPriorityValue(core, _pending.GetPriorityValue(core));
            }
        }
    }
}
