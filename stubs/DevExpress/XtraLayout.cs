// Stand-in for the DevExpress layout control (DevExpress.XtraLayout), which no registry serves: a Panel whose
// controls keep the places the designer gave them, and whose items show their Text beside their Control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    /// <summary>
    /// Most layout properties here are only stored; DevExpress arranges items and their controls
    /// from them, while this stub leaves each control where the designer put it.
    /// </summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text;
        internal Label Label { get; set; }

        public string Name { get; set; }
        public string Text { get => text; set { text = value; if (Label != null) Label.Text = value; } }
        public virtual bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Utils.Padding Spacing { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        public string CustomizationFormText { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public override bool TextVisible { get; set; }
    }

    public class SimpleLabelItem : BaseLayoutItem { }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }
        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }

        /// <summary>Shows the text of each visible item, beside its control or at its place; hides the controls of hidden items.</summary>
        public void EndInit()
        {
            if (Root != null) ShowTexts(Root);
            foreach (var item in HiddenItems)
            {
                if (item is LayoutControlItem i && i.Control != null) i.Control.Visible = false;
            }
        }

        private void ShowTexts(LayoutControlGroup group)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutControlGroup g) { ShowTexts(g); continue; }
                if (!item.TextVisible || item.Label != null) continue;
                var control = (item as LayoutControlItem)?.Control;
                // The caption becomes a separate Label placed left of the control, rather than
                // laid out by the control as in DevExpress: with Left 100 and TextSize.Width 60 it
                // sits at x 34, y Top + 2, and x is clamped at 0.
                var location = control == null ? item.Location : new Point(Math.Max(control.Left - item.TextSize.Width - 6, 0), control.Top + 2);
                item.Label = new Label { Text = item.Text, Location = location, AutoSize = true };
                if (!item.AppearanceItemCaption.ForeColor.IsEmpty) item.Label.ForeColor = item.AppearanceItemCaption.ForeColor;
                Controls.Add(item.Label);
            }
        }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}
