// Stand-in for the DevExpress editors (DevExpress.XtraEditors), which no registry serves: each editor is the
// Windows Forms control that does the same work.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public ImageOptions IconOptions { get; } = new ImageOptions();
    }

    public class SimpleButton : Button
    {
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object StyleController { get; set; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties.OwnerEdit = this; }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        /// <summary>
        /// EditValue is the Text itself, so a number set here reads back as its string, whereas
        /// DevExpress' TextEdit keeps the object given.
        /// </summary>
        public object EditValue { get => Text; set => Text = value?.ToString(); }
        public object StyleController { get; set; }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties.Items.Owner = this; }
        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object EditValue { get => Text; set => Text = value?.ToString(); }
        public object StyleController { get; set; }
    }

    /// <summary>A date picker whose Text may be empty, as DevExpress' DateEdit.</summary>
    public class DateEdit : DateTimePicker
    {
        private bool empty;

        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            Empty = false;
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public object StyleController { get; set; }

        public DateTime DateTime
        {
            get => Value;
            set { Value = value; Empty = false; }
        }

        public object EditValue
        {
            get => empty ? null : (object)Value;
            set { if (value is DateTime d && d >= MinDate && d <= MaxDate) DateTime = d; else Empty = true; }
        }

        public override string Text
        {
            get => empty ? string.Empty : base.Text;
            set { if (string.IsNullOrEmpty(value)) Empty = true; else { base.Text = value; Empty = false; } }
        }

        private bool Empty
        {
            // Dates always show as dd/MM/yyyy, and an empty editor is shown through a blank custom
            // format, whereas DevExpress follows the culture's short date pattern.
            set { empty = value; CustomFormat = value ? " " : "dd/MM/yyyy"; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            Empty = false;
            base.OnValueChanged(eventargs);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties.OwnerEdit = this; }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object EditValue { get => Checked; set => Checked = value is bool b && b; }
        public object StyleController { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AutoSizeMode is only stored, so the label always sizes itself to its text, whereas
        /// DevExpress keeps a fixed size under None.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public object StyleController { get; set; }

        /// <summary>Scales the minimum width with the form, as DevExpress does, so that the label covers no other control.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if ((specified & BoundsSpecified.Width) != 0) MinimumSize = new Size((int)(MinimumSize.Width * factor.Width), MinimumSize.Height);
            base.ScaleControl(factor, specified);
        }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(object item, AppearanceObject appearance) { Item = item; Appearance = appearance; }
        public object Item { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>An owner-drawn list box: DrawItem may change the colour of each item.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public ListBoxControl() { DrawMode = DrawMode.OwnerDrawFixed; }

        public new event ListBoxDrawItemEventHandler DrawItem;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            var args = new ListBoxDrawItemEventArgs(Items[e.Index], new AppearanceObject { ForeColor = ForeColor });
            DrawItem?.Invoke(this, args);
            e.DrawBackground();
            var selected = (e.State & DrawItemState.Selected) != 0;
            TextRenderer.DrawText(e.Graphics, args.Item?.ToString(), e.Font, e.Bounds, selected ? SystemColors.HighlightText : args.Appearance.ForeColor, TextFormatFlags.Left);
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties.OwnerEdit = this; }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public object EditValue { get => Value; set => Value = Convert.ToInt32(value); }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
    }

    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }
        public string SelectedPath { get; set; }
    }

    public class AutoCloseOptions
    {
        public int Delay { get; set; }
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(Form form) { Form = form; }
        public Form Form { get; }
    }

    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; }
        public string Text { get; set; }
        public DialogResult[] Buttons { get; set; }
        public AutoCloseOptions AutoCloseOptions { get; } = new AutoCloseOptions();
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(Form form) => Showing?.Invoke(this, new XtraMessageShowingArgs(form));
    }

    /// <summary>A modal box showing Caption, Text and Buttons, closed by itself after AutoCloseOptions.Delay ms.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraForm { Text = args.Caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, TopMost = true })
            using (var timer = new Timer { Interval = Math.Max(args.AutoCloseOptions.Delay, 1) })
            {
                var label = new Label { Text = args.Text, AutoSize = true, MaximumSize = new Size(600, 0), Location = new Point(12, 12) };
                form.Controls.Add(label);
                var x = 12;
                var y = label.PreferredSize.Height + 24;
                foreach (var result in args.Buttons ?? new[] { DialogResult.OK })
                {
                    var button = new SimpleButton { Text = result.ToString(), DialogResult = result, Location = new Point(x, y) };
                    form.Controls.Add(button);
                    x += button.Width + 6;
                }
                form.ClientSize = new Size(Math.Max(x, label.PreferredSize.Width + 18), y + 35);
                args.RaiseShowing(form);
                timer.Tick += (s, e) => { timer.Stop(); form.Close(); };
                if (args.AutoCloseOptions.Delay > 0) form.Shown += (s, e) => timer.Start();
                return form.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Glyph, Close, Delete, OK, Plus, Minus }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions : ImageOptions { }

    public class EditorButton
    {
        /// <summary>
        /// Both constructors drop every argument, so a button keeps no kind, caption, shortcut or
        /// tooltip, whereas DevExpress' EditorButton stores them in its properties.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
        {
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description, CheckState checkState) { Value = value; Description = description; CheckState = checkState; }
        public object Value { get; }
        public string Description { get; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Description ?? Value?.ToString();
    }

    /// <summary>The items of a combo; those of a ComboBoxEdit are its ComboBox's items.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal ComboBox Owner { get; set; }
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// Only Insert and Clear reach the owning ComboBox, so an item removed or replaced here
        /// stays listed in the control, unlike DevExpress.
        /// </summary>
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Owner?.Items.Insert(index, item); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Items.Clear(); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control OwnerEdit { get; set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public ImageOptions ContextImageOptions { get; } = new ImageOptions();
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        public string Caption { get => caption; set { caption = value; if (OwnerEdit != null) OwnerEdit.Text = value; } }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private ProgressBar Bar => (ProgressBar)OwnerEdit;
        public int Step { get => Bar.Step; set => Bar.Step = value; }
        public int Maximum { get => Bar.Maximum; set => Bar.Maximum = value; }
        public int Minimum { get => Bar.Minimum; set => Bar.Minimum = value; }
        /// <summary>
        /// PercentView is only stored, so the bar draws no percentage text, which DevExpress shows
        /// when it is true.
        /// </summary>
        public bool PercentView { get; set; }
    }
}
