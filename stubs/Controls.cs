// Stand-ins for the maker's control libraries (GenericCommandLink, ExControls, CtrlLib,
// WindowsControlLibrary1): plain Windows Forms subclasses with the members the module uses.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GenericCommandLink
{
    /// <summary>A button with a header text and an image; the active one is written in bold.</summary>
    public class CommandLink : Button
    {
        public enum VerticalAlign { ALIGN_MIDDLE }

        public CommandLink()
        {
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public string HeaderText { get { return Text; } set { Text = value; } }
        public string DescriptionText { get; set; }
        public VerticalAlign ImageVerticalAlign { get; set; }

        public void setActive(bool active)
        {
            Font = new Font(Font, active ? FontStyle.Bold : FontStyle.Regular);
        }
    }
}

namespace ExControls
{
    /// <summary>A date picker that may hold no date (its box unticked): Value is then null.</summary>
    public class ExDateTimePicker : DateTimePicker
    {
        public ExDateTimePicker()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Custom;
            CustomFormat = "dd/MM/yyyy";
        }

        public new DateTime? Value
        {
            get { return Checked ? base.Value : (DateTime?)null; }
            set
            {
                if (value.HasValue) base.Value = value.Value;
                Checked = value.HasValue;
            }
        }
    }

    public class ExComboBox : ComboBox
    {
        public bool ReadOnly { get; set; }

        /// <summary>Sorts the items by their text, keeping the selected one.</summary>
        public void sortItems(bool descending)
        {
            object selected = SelectedItem;
            object[] items = Items.Cast<object>().OrderBy(i => i.ToString(), StringComparer.CurrentCultureIgnoreCase).ToArray();
            if (descending) Array.Reverse(items);
            Items.Clear();
            Items.AddRange(items);
            SelectedItem = selected;
        }
    }
}

namespace CtrlLib
{
    /// <summary>A text box that takes only digits (and a decimal separator for Number).</summary>
    public class NumEdit : TextBox
    {
        public enum NumEditType { Number, Integer }

        public NumEditType InputType { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public float MaxOfValue { get; set; }
        public float MinOfValue { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool separator = InputType == NumEditType.Number && (e.KeyChar == '.' || e.KeyChar == ',');
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || separator);
            base.OnKeyPress(e);
        }
    }
}

namespace WindowsControlLibrary1
{
    public class ControlNumberEdit : CtrlLib.NumEdit
    {
        public ControlNumberEdit()
        {
            InputType = NumEditType.Integer;
        }
    }
}
