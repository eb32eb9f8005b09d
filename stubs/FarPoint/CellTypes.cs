// Stand-in for the FarPoint Spread grid control (FarPoint.Win.Spread.CellType): the cell types
// ZalteVio's grids use, each showing a value its own way and editing it with a plain WinForms editor.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    public enum CharacterSet { AllIME, Numeric }
    /// <summary>
    /// Only String and Index exist in this stub; FarPoint Spread's EditorValue also has ItemData,
    /// which gives the ItemData entry of the picked item.
    /// </summary>
    public enum EditorValue { String, Index }
    public enum DateTimeFormat { ShortDate, ShortTime, UserDefined }

    /// <summary>What every cell type does: show a value as text, edit it in a control, read the edit back.</summary>
    public abstract class BaseCellType
    {
        internal static readonly BaseCellType PlainText = new TextCellType();

        internal virtual string Format(object value) { return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }

        internal virtual void Paint(Graphics g, Rectangle bounds, object value, Font font, Color fore, StringFormat format)
        {
            using (Brush b = new SolidBrush(fore))
                g.DrawString(Format(value), font, b, bounds, format);
        }

        /// <summary>The editor control for a value, or null where the type takes no typed edit.</summary>
        internal virtual Control CreateEditor(object value)
        {
            return new TextBox { Text = Format(value), BorderStyle = BorderStyle.None };
        }

        /// <summary>The value an editor holds, as it lands in Cell.Value.</summary>
        internal virtual object EditorResult(Control editor, object oldValue) { return editor.Text; }
    }

    public class TextCellType : BaseCellType
    {
        public int MaxLength { get; set; }
        /// <summary>
        /// Stored but never read in this stub, so a Numeric text cell still takes any character;
        /// FarPoint Spread limits typing to the chosen set.
        /// </summary>
        public CharacterSet CharacterSet { get; set; }

        internal override Control CreateEditor(object value)
        {
            TextBox box = (TextBox)base.CreateEditor(value);
            if (MaxLength > 0) box.MaxLength = MaxLength;
            return box;
        }
    }

    public class NumberCellType : BaseCellType
    {
        public NumberCellType() { DecimalPlaces = -1; MinimumValue = -99999999999999; MaximumValue = 99999999999999; }
        public int DecimalPlaces { get; set; }
        public double MinimumValue { get; set; }
        public double MaximumValue { get; set; }
        /// <summary>
        /// Never read in this stub, so no spin buttons appear; in FarPoint Spread true adds them to
        /// the cell.
        /// </summary>
        public bool SpinButton { get; set; }

        internal override string Format(object value)
        {
            double d;
            if (value != null && DecimalPlaces >= 0 && double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), out d))
                return d.ToString("F" + DecimalPlaces);
            return base.Format(value);
        }

        /// <summary>A typed number within the limits, rounded to the decimal places; anything else keeps the old value.</summary>
        internal override object EditorResult(Control editor, object oldValue)
        {
            double d;
            if (!double.TryParse(editor.Text, out d)) return oldValue;
            d = Math.Max(MinimumValue, Math.Min(MaximumValue, d));
            return DecimalPlaces >= 0 ? Math.Round(d, DecimalPlaces) : d;
        }
    }

    public class ComboBoxCellType : BaseCellType
    {
        public ComboBoxCellType() { Items = new string[0]; }
        public string[] Items { get; set; }
        /// <summary>
        /// Never read in this stub, nor is ButtonAlign below, which in FarPoint Spread places the
        /// drop-down button.
        /// </summary>
        public string[] ItemData { get; set; }
        public EditorValue EditorValue { get; set; }
        public ButtonAlign ButtonAlign { get; set; }

        /// <summary>The item a value names: an index, or an item's text.</summary>
        int IndexOf(object value)
        {
            if (value == null) return -1;
            string text = value.ToString();
            int i;
            if (!(value is string)) return int.TryParse(text, out i) && i >= 0 && i < Items.Length ? i : -1;
            return Array.IndexOf(Items, text);
        }

        internal override string Format(object value)
        {
            int i = IndexOf(value);
            return i >= 0 ? Items[i] : value is string ? (string)value : "";
        }

        internal override Control CreateEditor(object value)
        {
            ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            box.Items.AddRange(Items);
            box.SelectedIndex = IndexOf(value);
            return box;
        }

        /// <summary>The picked item as EditorValue asks: its index or its text.</summary>
        internal override object EditorResult(Control editor, object oldValue)
        {
            int i = ((ComboBox)editor).SelectedIndex;
            if (i < 0) return oldValue;
            return EditorValue == EditorValue.Index ? (object)i : Items[i];
        }
    }

    public class DateTimeCellType : BaseCellType
    {
        public DateTimeCellType() { DateTimeFormat = DateTimeFormat.ShortDate; }
        /// <summary>
        /// Calendar, the surrounding-days settings, MaximumTime, DropDownButton and WordWrap are
        /// never read in this stub, so they change neither drawing nor editing, whereas FarPoint
        /// Spread applies them to its calendar drop-down and text.
        /// </summary>
        public Calendar Calendar { get; set; }
        public bool CalendarShowSurroundingDays { get; set; }
        public Color CalendarSurroundingDaysColor { get; set; }
        public DateTime DateDefault { get; set; }
        public DateTime TimeDefault { get; set; }
        public TimeSpan MaximumTime { get; set; }
        public DateTimeFormat DateTimeFormat { get; set; }
        public string UserDefinedFormat { get; set; }
        public bool DropDownButton { get; set; }
        public bool ReadOnly { get; set; }
        public bool WordWrap { get; set; }

        string Pattern
        {
            get
            {
                switch (DateTimeFormat)
                {
                    case DateTimeFormat.UserDefined: return UserDefinedFormat;
                    case DateTimeFormat.ShortTime: return "HH:mm";
                    default: return "d";
                }
            }
        }

        internal override string Format(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString(Pattern) : base.Format(value);
        }

        internal override Control CreateEditor(object value)
        {
            if (ReadOnly) return null;
            DateTime d;
            if (!(value is DateTime) && !DateTime.TryParse(Convert.ToString(value), out d)) d = DateDefault.Date + TimeDefault.TimeOfDay;
            else d = value is DateTime ? (DateTime)value : DateTime.Parse(value.ToString());
            DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = Pattern.Length > 1 ? Pattern : "yyyy-MM-dd" };
            picker.ShowUpDown = DateTimeFormat == DateTimeFormat.ShortTime;
            if (d >= picker.MinDate && d <= picker.MaxDate) picker.Value = d;
            return picker;
        }

        internal override object EditorResult(Control editor, object oldValue) { return ((DateTimePicker)editor).Value; }
    }

    public class CheckBoxCellType : BaseCellType
    {
        internal static bool IsChecked(object value)
        {
            bool b;
            return value != null && (value is bool ? (bool)value : bool.TryParse(value.ToString(), out b) ? b : value.ToString() == "1");
        }

        internal override string Format(object value) { return IsChecked(value).ToString(); }

        internal override void Paint(Graphics g, Rectangle bounds, object value, Font font, Color fore, StringFormat format)
        {
            int size = Math.Min(13, Math.Min(bounds.Width, bounds.Height));
            ControlPaint.DrawCheckBox(g, bounds.X + (bounds.Width - size) / 2, bounds.Y + (bounds.Height - size) / 2, size, size,
                IsChecked(value) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
        }

        /// <summary>A check box takes no typed edit: a click toggles it.</summary>
        internal override Control CreateEditor(object value) { return null; }
    }

    public class ButtonCellType : BaseCellType
    {
        public string Text { get; set; }
        public Color ButtonColor { get; set; }
        /// <summary>
        /// Never read in this stub, which fills the face with ButtonColor alone; FarPoint Spread
        /// shades the face from ButtonColor to ButtonColor2.
        /// </summary>
        public Color ButtonColor2 { get; set; }

        internal override string Format(object value) { return Text ?? ""; }

        internal override void Paint(Graphics g, Rectangle bounds, object value, Font font, Color fore, StringFormat format)
        {
            Rectangle r = Rectangle.Inflate(bounds, -1, -1);
            using (Brush back = new SolidBrush(ButtonColor.IsEmpty ? SystemColors.ButtonFace : ButtonColor))
                g.FillRectangle(back, r);
            ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush b = new SolidBrush(fore))
                g.DrawString(Format(value), font, b, r, center);
        }

        /// <summary>A button takes no typed edit: a click raises FpSpread.ButtonClicked.</summary>
        internal override Control CreateEditor(object value) { return null; }
    }
}
