// Stand-in for DevExpress's DevExpress.Utils / Data / LookAndFeel / Skins / Drawing namespaces (appearance,
// formatting and layout helpers). Paint and skin settings are held and ignored; formatting is applied for real.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Colours, font and text alignment of an element; the grid and editors read them when they paint.</summary>
    public class AppearanceObject
    {
        public event EventHandler Changed;
        Font font; Color foreColor, backColor, borderColor;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get => font; set { font = value; Options.UseFont = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BorderColor { get => borderColor; set { borderColor = value; Options.UseBorderColor = true; } }
    }

    /// <summary>Display format of a grid column or editor value.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
    }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    /// <summary>Image, its place beside the text, shared by buttons and pages.</summary>
    public class ImageOptionsBase
    {
        public Image Image { get; set; }
    }
}

namespace DevExpress.Utils.Drawing.Helpers
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public class TablePanelEntity
    {
        public TablePanelEntity(TablePanelEntityStyle style, float size) { Style = style; Size = size; }
        public TablePanelEntityStyle Style { get; set; }
        public float Size { get; set; }
        internal SizeType SizeType => Style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : Style == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize;
    }
    public class TablePanelRow : TablePanelEntity { public TablePanelRow(TablePanelEntityStyle style, float height) : base(style, height) { } }
    public class TablePanelColumn : TablePanelEntity { public TablePanelColumn(TablePanelEntityStyle style, float width) : base(style, width) { } }

    public class TablePanelEntityCollection<T> : List<T> where T : TablePanelEntity
    {
        readonly Action changed;
        internal TablePanelEntityCollection(Action changed) { this.changed = changed; }
        public new void AddRange(IEnumerable<T> items) { base.AddRange(items); changed(); }
        public new void Add(T item) { base.Add(item); changed(); }
    }

    /// <summary>A table layout whose rows and columns are TablePanelRow/TablePanelColumn entries.</summary>
    public class TablePanel : TableLayoutPanel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public TablePanel()
        {
            Rows = new TablePanelEntityCollection<TablePanelRow>(ApplyStyles);
            Columns = new TablePanelEntityCollection<TablePanelColumn>(ApplyStyles);
        }
        public new TablePanelEntityCollection<TablePanelRow> Rows { get; }
        public new TablePanelEntityCollection<TablePanelColumn> Columns { get; }
        public Image ContentImage { get; set; }

        void ApplyStyles()
        {
            RowCount = Math.Max(1, Rows.Count);
            ColumnCount = Math.Max(1, Columns.Count);
            RowStyles.Clear(); ColumnStyles.Clear();
            foreach (var r in Rows) RowStyles.Add(new RowStyle(r.SizeType, r.Size));
            foreach (var c in Columns) ColumnStyles.Add(new ColumnStyle(c.SizeType, c.Size));
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public static class CurrencyDataController
    {
        /// <summary>Threading checks do not exist in the stand-in; the switch is held.</summary>
        public static bool DisableThreadingProblemsDetection { get; set; }
    }
}

namespace DevExpress.Data.Filtering
{
    using System.ComponentModel;
    using System.Linq;

    public enum GroupOperatorType { And, Or }

    /// <summary>A filter condition over a row's properties, evaluated by the grid.</summary>
    public abstract class CriteriaOperator
    {
        internal abstract object Evaluate(object row);
        internal bool Fit(object row) { var v = Evaluate(row); return v is bool b && b; }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }
        internal override object Evaluate(object row) => row == null ? null : TypeDescriptor.GetProperties(row)[PropertyName]?.GetValue(row);
        public override string ToString() => "[" + PropertyName + "]";
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; }
        internal override object Evaluate(object row) => Value;
        public override string ToString() => Value is string s ? "'" + s.Replace("'", "''") + "'" : Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>Functions on text: Contains, StartsWith, EndsWith (case-insensitive), IsNullOrEmpty.</summary>
    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(string name, params CriteriaOperator[] operands) { Name = name; Operands = operands; }
        public string Name { get; }
        public CriteriaOperator[] Operands { get; }
        internal override object Evaluate(object row)
        {
            var a = Operands.Select(o => Convert.ToString(o.Evaluate(row)) ?? "").ToArray();
            switch (Name)
            {
                case "IsNullOrEmpty": return a[0].Length == 0;
                case "Contains": return a[0].IndexOf(a[1], StringComparison.CurrentCultureIgnoreCase) >= 0;
                case "StartsWith": return a[0].StartsWith(a[1], StringComparison.CurrentCultureIgnoreCase);
                case "EndsWith": return a[0].EndsWith(a[1], StringComparison.CurrentCultureIgnoreCase);
                // Any other function name throws here, while DevExpress evaluates many more
                // criteria functions than these four.
                default: throw new NotSupportedException(Name);
            }
        }
        public override string ToString() => Name + "(" + string.Join(", ", Operands.Select(o => o.ToString())) + ")";
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = operands; }
        public GroupOperatorType OperatorType { get; }
        public CriteriaOperator[] Operands { get; }
        internal override object Evaluate(object row) => OperatorType == GroupOperatorType.And ? Operands.All(o => o.Fit(row)) : Operands.Any(o => o.Fit(row));
        public override string ToString() => string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(o => o.ToString()));
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings: held and ignored (the stand-in paints with plain WinForms).</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Registers nothing in this stub; in DevExpress this call adds the bonus skins so their
        /// names can be chosen.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Does nothing in this stub; in DevExpress it turns on skinned title bars and borders for
        /// its forms.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular) { Name = name; Size = size; Style = style; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
    }

    public class DXMargins
    {
        public DXMargins() { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
        public static explicit operator DXMargins(System.Drawing.Printing.Margins m) => new DXMargins(m.Left, m.Right, m.Top, m.Bottom);
    }
}

namespace DevExpress.Drawing.Printing
{
    /// <summary>
    /// Only three paper kinds exist here, so any other size cannot be named; DevExpress lists the
    /// full set of standard paper sizes.
    /// </summary>
    public enum DXPaperKind { Custom = 0, Letter = 1, A4 = 9 }
}
