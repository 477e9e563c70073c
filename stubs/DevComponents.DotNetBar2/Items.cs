// Stand-in for DevComponents DotNetBar: BaseItem and its items. Each item is shown by a real Windows Forms control
// (its "view") inside the Bar, ItemContainer, SideBar or ribbon that holds it, or as a menu entry in a popup.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.DotNetBar
{
    /// <summary>Base of every item: name, text, enabled/visible state, sub items and the Click event.</summary>
    [ToolboxItem(false), DesignTimeVisible(false), DefaultEvent("Click")]
    public class BaseItem : Component
    {
        private string text = string.Empty;
        private bool enabled = true, visible = true;
        private Control view;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this, OnSubItemsChanged);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Tooltip { get; set; }
        public bool CanCustomize { get; set; } = true;
        public bool BeginGroup { get; set; }
        public bool Stretch { get; set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Refresh(true); }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { if (enabled == value) return; enabled = value; if (view != null) view.Enabled = value; Refresh(false); }
        }

        public virtual bool Visible
        {
            get { return visible; }
            set { if (visible == value) return; visible = value; if (view != null) view.Visible = value; Refresh(true); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection SubItems { get; }

        /// <summary>The item whose SubItems hold this item, if any.</summary>
        [Browsable(false)]
        public BaseItem Parent { get; internal set; }

        /// <summary>The collection holding this item.</summary>
        internal SubItemsCollection Owner { get; set; }

        public event EventHandler Click;

        /// <summary>Raises Click as a user click on the item does.</summary>
        public void RaiseClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }

        protected virtual void OnSubItemsChanged()
        {
            Refresh(true);
        }

        /// <summary>The control that shows the item, made on first use.</summary>
        internal Control View
        {
            get
            {
                if (view == null || view.IsDisposed)
                {
                    view = CreateView();
                    if (view != null)
                    {
                        view.Enabled = enabled;
                        view.Visible = visible;
                    }
                }
                return view;
            }
        }

        internal bool HasView { get { return view != null && !view.IsDisposed; } }

        /// <summary>
        /// Every item gets a Windows Forms control of its own here (a button view by default),
        /// whereas in DotNetBar a ButtonItem or LabelItem is a lightweight component that its Bar
        /// or container paints itself. Only items such as ControlContainerItem host a real control
        /// there.
        /// </summary>
        protected virtual Control CreateView()
        {
            return new ItemButtonView(this);
        }

        /// <summary>Redraws the view and, when the size may change, lays the holding container out again.</summary>
        protected void Refresh(bool layout)
        {
            if (view == null) { if (layout) Owner?.NotifyChanged(); return; }
            view.Invalidate();
            if (layout)
            {
                (view.Parent as IItemHost)?.LayoutItems();
                Owner?.NotifyChanged();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && view != null && !(this is ControlContainerItem)) view.Dispose();
            base.Dispose(disposing);
        }

        public override string ToString() { return Name ?? Text; }
    }

    /// <summary>The items of a bar, container, tab strip or sub menu; also found by name.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem parent;
        private readonly Action changed;
        private int suspended;

        internal SubItemsCollection(BaseItem parent, Action changed)
        {
            this.parent = parent;
            this.changed = changed;
        }

        /// <summary>The item with this Name, or null.</summary>
        public BaseItem this[string name]
        {
            get { return this.FirstOrDefault(i => i.Name == name); }
        }

        public bool Contains(string name) { return this[name] != null; }

        public void AddRange(BaseItem[] items)
        {
            suspended++;
            try { foreach (var i in items) Add(i); }
            finally { suspended--; }
            NotifyChanged();
        }

        public void Remove(int index) { RemoveAt(index); }

        public void Remove(string name)
        {
            var item = this[name];
            if (item != null) Remove(item);
        }

        internal void NotifyChanged()
        {
            if (suspended == 0) changed?.Invoke();
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            if (item == null) throw new ArgumentNullException(nameof(item));
            item.Owner?.Remove(item);
            base.InsertItem(index, item);
            item.Parent = parent;
            item.Owner = this;
            NotifyChanged();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            Detach(this[index]);
            base.SetItem(index, item);
            item.Parent = parent;
            item.Owner = this;
            NotifyChanged();
        }

        protected override void RemoveItem(int index)
        {
            Detach(this[index]);
            base.RemoveItem(index);
            NotifyChanged();
        }

        protected override void ClearItems()
        {
            foreach (var i in this) Detach(i);
            base.ClearItems();
            NotifyChanged();
        }

        private static void Detach(BaseItem item)
        {
            item.Parent = null;
            item.Owner = null;
            if (item.HasView && item.View.Parent != null) item.View.Parent.Controls.Remove(item.View);
        }
    }

    /// <summary>A command button: image and/or text; with SubItems it opens them as a menu.</summary>
    public class ButtonItem : BaseItem
    {
        private Image image;
        private Size imageFixedSize;
        private bool isChecked;

        public ButtonItem() { }
        public ButtonItem(string name) { Name = name; }
        public ButtonItem(string name, string text) { Name = name; Text = text; }

        public Image Image { get { return image; } set { image = value; Refresh(true); } }
        public Size ImageFixedSize { get { return imageFixedSize; } set { imageFixedSize = value; Refresh(true); } }
        public eImagePosition ImagePosition { get; set; }
        public int ImagePaddingHorizontal { get; set; } = 8;
        public int ImagePaddingVertical { get; set; } = 6;
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public Font FontOverride { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Refresh(false); }
        }

        /// <summary>The image at the size it is shown (ImageFixedSize when set).</summary>
        internal Image ShownImage { get { return Markup.Fit(image, imageFixedSize); } }

        /// <summary>Sub items that a click shows as a menu.</summary>
        internal bool HasPopup { get { return SubItems.Any(i => i.Visible); } }
    }

    /// <summary>Text (with markup) shown in a bar or menu.</summary>
    public class LabelItem : BaseItem
    {
        private Font font;
        private Color foreColor = Color.Empty;

        public Font Font { get { return font; } set { font = value; Refresh(true); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Refresh(false); } }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public StringAlignment TextAlignment { get; set; }

        protected override Control CreateView() { return new ItemLabelView(this); }
    }

    public class CheckBoxChangeEventArgs : EventArgs
    {
        public CheckBoxChangeEventArgs(CheckBoxItem item, bool newChecked)
        {
            Item = item;
            NewChecked = newChecked;
        }
        public CheckBoxItem Item { get; }
        public bool NewChecked { get; }
    }

    public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

    /// <summary>A check box (or radio button among its sibling CheckBoxItems) in a bar.</summary>
    public class CheckBoxItem : BaseItem
    {
        private bool isChecked;
        private eCheckBoxStyle checkBoxStyle;

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return checkBoxStyle; }
            set { checkBoxStyle = value; if (HasView) ((CheckBoxX)View).CheckBoxStyle = value; }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && checkBoxStyle == eCheckBoxStyle.RadioButton && Owner != null)
                    foreach (var other in Owner.OfType<CheckBoxItem>())
                        if (other != this && other.checkBoxStyle == eCheckBoxStyle.RadioButton) other.Checked = false;
                if (HasView) ((CheckBoxX)View).Checked = value;
                OnCheckedChanged(new CheckBoxChangeEventArgs(this, value));
            }
        }

        public event CheckBoxChangeEventHandler CheckedChanged;

        protected virtual void OnCheckedChanged(CheckBoxChangeEventArgs e)
        {
            CheckedChanged?.Invoke(this, e);
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; if (HasView) View.Text = value; }
        }

        protected override Control CreateView()
        {
            var box = new CheckBoxX { CheckBoxStyle = checkBoxStyle, Text = Text, Checked = isChecked, BackColor = Color.Transparent };
            box.Width = TextRenderer.MeasureText(Markup.ToPlain(Text) ?? "", box.Font).Width + 24;
            box.CheckedChanged += (s, e) => Checked = box.Checked;
            box.Click += (s, e) => RaiseClick();
            return box;
        }
    }

    /// <summary>A drop-down list in a bar.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly ComboBoxEx combo = new ComboBoxEx { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };

        public ComboBoxItem()
        {
            combo.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public ComboBox.ObjectCollection Items { get { return combo.Items; } }
        public int ComboWidth { get { return combo.Width; } set { combo.Width = value; Refresh(true); } }
        public int DropDownHeight { get { return combo.DropDownHeight; } set { combo.DropDownHeight = value; } }
        public int ItemHeight { get { return combo.ItemHeight; } set { combo.ItemHeight = value; } }
        public ComboBoxStyle DropDownStyle { get { return combo.DropDownStyle; } set { combo.DropDownStyle = value; } }
        public int SelectedIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
        public object SelectedItem { get { return combo.SelectedItem; } set { combo.SelectedItem = value; } }
        public ComboBoxEx ComboBoxEx { get { return combo; } }

        public event EventHandler SelectedIndexChanged;

        protected override Control CreateView() { return combo; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) combo.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A text box in a bar.</summary>
    public class TextBoxItem : BaseItem
    {
        private readonly TextBoxX box = new TextBoxX { Width = 100 };

        public TextBoxItem()
        {
            box.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            box.TextChanged += (s, e) => TextChanged?.Invoke(this, e);
        }

        public override string Text { get { return box.Text; } set { box.Text = value ?? string.Empty; } }
        public int TextBoxWidth { get { return box.Width; } set { box.Width = value; Refresh(true); } }
        public string WatermarkText { get { return box.WatermarkText; } set { box.WatermarkText = value; } }
        public Color WatermarkColor { get { return box.WatermarkColor; } set { box.WatermarkColor = value; } }
        public TextBoxX TextBox { get { return box; } }

        public event KeyEventHandler KeyDown;
        public event EventHandler TextChanged;

        protected override Control CreateView() { return box; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) box.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A slider (track bar) with its caption in a bar.</summary>
    public class SliderItem : BaseItem
    {
        private int value, minimum, maximum = 100;
        private TrackBar track;

        public int LabelWidth { get; set; } = 38;

        public int Minimum { get { return minimum; } set { minimum = value; if (track != null) track.Minimum = value; } }
        public int Maximum { get { return maximum; } set { maximum = value; if (track != null) track.Maximum = value; } }

        public int Value
        {
            get { return value; }
            set
            {
                value = Math.Max(minimum, Math.Min(maximum, value));
                if (this.value == value) return;
                this.value = value;
                if (track != null) track.Value = value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;

        protected override Control CreateView()
        {
            var panel = new Panel { Size = new Size(LabelWidth + 110, 24), BackColor = Color.Transparent };
            var label = new Label { Text = Markup.ToPlain(Text), Dock = DockStyle.Left, Width = LabelWidth, TextAlign = ContentAlignment.MiddleLeft };
            track = new TrackBar { Minimum = minimum, Maximum = maximum, Value = value, Dock = DockStyle.Fill, TickStyle = TickStyle.None, AutoSize = false };
            track.ValueChanged += (s, e) => Value = track.Value;
            panel.Controls.Add(track);
            panel.Controls.Add(label);
            return panel;
        }
    }

    /// <summary>A busy indicator in a bar: spins while IsRunning.</summary>
    public class CircularProgressItem : BaseItem
    {
        private bool isRunning;

        public bool IsRunning
        {
            get { return isRunning; }
            set
            {
                isRunning = value;
                if (HasView) ((CircularProgress)View).IsRunning = value;
            }
        }

        public Color ProgressColor { get; set; } = Color.SteelBlue;

        protected override Control CreateView()
        {
            return new CircularProgress { Size = new Size(20, 20), IsRunning = isRunning, ProgressColor = ProgressColor, BackColor = Color.Transparent };
        }
    }

    /// <summary>Hosts any control (a DateTimePicker, a combo box...) in a bar.</summary>
    public class ControlContainerItem : BaseItem
    {
        private Control control;

        public Control Control
        {
            get { return control; }
            set { control = value; Refresh(true); }
        }

        public bool AllowItemResize { get; set; } = true;
        public eMenuVisibility MenuVisibility { get; set; }

        protected override Control CreateView() { return control; }

        internal Control HostedControl { get { return control; } }
    }

    /// <summary>Holds items side by side or one under another.</summary>
    public class ItemContainer : BaseItem
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public int ItemSpacing { get; set; } = 1;
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public Size MinimumSize { get; set; }

        protected override Control CreateView() { return new ItemContainerView(this); }
    }

    /// <summary>A container whose items form a gallery (shown like an ItemContainer).</summary>
    public class GalleryContainer : ItemContainer
    {
        public bool EnableGalleryPopup { get; set; } = true;
        public bool MultiLine { get; set; } = true;
        public bool PopupUsesStandardScrollbars { get; set; } = true;
    }

    /// <summary>The application button of the ribbon: opens its SubItems as the file menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
        public RoundRectangleShapeDescriptor Shape { get; set; }
    }
}
