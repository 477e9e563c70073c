// Stand-in for DevComponents SuperGrid: the cell editors. Each is the DotNetBar control it is named after,
// told its cell (EditorCell) and the cell's value by the grid. Buttons, check boxes and stars stand in every
// shown cell; labels give the text the cell is drawn with; the others appear over a cell while it is edited.
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>How the grid shows an editor.</summary>
    internal enum EditorKind
    {
        /// <summary>Shown over the current cell while it is edited.</summary>
        Edit,
        /// <summary>Not shown; its Text is what the cell shows.</summary>
        Text,
        /// <summary>Shown in every visible cell.</summary>
        Always,
    }

    internal interface IGridEditor
    {
        GridCell EditorCell { get; set; }
        void SetValue(object value);
        object GetValue();
        /// <summary>Subscribes to the editor's own value change (for editors shown in every cell).</summary>
        void HookValueChanged(EventHandler handler);
    }

    internal static class GridEditors
    {
        internal static EditorKind KindOf(Type type)
        {
            if (type == null) return EditorKind.Edit;
            if (typeof(GridLabelXEditControl).IsAssignableFrom(type)) return EditorKind.Text;
            if (typeof(GridButtonXEditControl).IsAssignableFrom(type) || typeof(GridCheckBoxXEditControl).IsAssignableFrom(type)
                || typeof(GridRatingStarEditControl).IsAssignableFrom(type)) return EditorKind.Always;
            return EditorKind.Edit;
        }

        internal static string Text(object value)
        {
            return GridPanel.FormatValue(value);
        }
    }

    public class GridButtonXEditControl : ButtonX, IGridEditor
    {
        public GridCell EditorCell { get; set; }
        void IGridEditor.SetValue(object value) { Text = GridEditors.Text(value); }
        object IGridEditor.GetValue() { return Text; }
        void IGridEditor.HookValueChanged(EventHandler handler) { }
    }

    public class GridLabelXEditControl : LabelX, IGridEditor
    {
        public GridCell EditorCell { get; set; }
        void IGridEditor.SetValue(object value) { Text = GridEditors.Text(value); }
        object IGridEditor.GetValue() { return Text; }
        void IGridEditor.HookValueChanged(EventHandler handler) { }
    }

    public class GridTextBoxXEditControl : TextBoxX, IGridEditor
    {
        public GridCell EditorCell { get; set; }
        void IGridEditor.SetValue(object value) { Text = GridEditors.Text(value); }
        object IGridEditor.GetValue() { return Text; }
        void IGridEditor.HookValueChanged(EventHandler handler) { }
    }

    public class GridComboBoxExEditControl : ComboBoxEx, IGridEditor
    {
        // ComboBoxEx draws the entries itself, as the forms' boxes (DrawMode set by their designer) do: Mono's own
        // drop-down list leaves Chinese entries blank.
        public GridComboBoxExEditControl() { DrawMode = DrawMode.OwnerDrawFixed; }

        public GridCell EditorCell { get; set; }

        void IGridEditor.SetValue(object value)
        {
            string text = GridEditors.Text(value);
            int index = FindStringExact(text);
            // A bound list selects its first entry by itself; a value not in the list selects none.
            SelectedIndex = index;
            if (index < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = text;
        }

        object IGridEditor.GetValue() { return Text; }
        void IGridEditor.HookValueChanged(EventHandler handler) { }
    }

    public class GridCheckBoxXEditControl : CheckBoxX, IGridEditor
    {
        public GridCell EditorCell { get; set; }

        void IGridEditor.SetValue(object value)
        {
            bool isChecked;
            if (value is bool) isChecked = (bool)value;
            else if (!bool.TryParse(GridEditors.Text(value), out isChecked)) isChecked = GridEditors.Text(value) == "1";
            Checked = isChecked;
        }

        object IGridEditor.GetValue() { return Checked; }
        void IGridEditor.HookValueChanged(EventHandler handler) { CheckedChanged += handler; }
    }

    public class GridDoubleInputEditControl : DoubleInput, IGridEditor
    {
        public GridCell EditorCell { get; set; }

        void IGridEditor.SetValue(object value)
        {
            double number;
            Value = double.TryParse(GridEditors.Text(value), out number) ? number : 0;
        }

        object IGridEditor.GetValue() { return Value; }
        void IGridEditor.HookValueChanged(EventHandler handler) { }
    }

    public class GridIntegerInputEditControl : IntegerInput, IGridEditor
    {
        public GridCell EditorCell { get; set; }

        void IGridEditor.SetValue(object value)
        {
            double number;
            Value = double.TryParse(GridEditors.Text(value), out number) ? (int)Math.Round(number) : 0;
        }

        object IGridEditor.GetValue() { return Value; }
        void IGridEditor.HookValueChanged(EventHandler handler) { }
    }

    public class GridDateTimePickerEditControl : DateTimeInput, IGridEditor
    {
        public GridCell EditorCell { get; set; }

        void IGridEditor.SetValue(object value)
        {
            DateTime date;
            if (value is DateTime) Value = (DateTime)value;
            else if (DateTime.TryParse(GridEditors.Text(value), out date)) Value = date;
        }

        object IGridEditor.GetValue() { return Value; }
        void IGridEditor.HookValueChanged(EventHandler handler) { }
    }

    public class GridRatingStarEditControl : RatingStar, IGridEditor
    {
        public GridCell EditorCell { get; set; }

        void IGridEditor.SetValue(object value)
        {
            int rating;
            Rating = int.TryParse(GridEditors.Text(value), out rating) ? rating : 0;
        }

        object IGridEditor.GetValue() { return Rating; }
        void IGridEditor.HookValueChanged(EventHandler handler) { RatingChanged += handler; }
    }
}
