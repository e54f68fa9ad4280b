// Stand-in for DevExpress's XtraEditors (DevExpress.XtraEditors and its Controls/Repository/Mask namespaces):
// each editor is the matching WinForms control holding its DevExpress-style Properties, EditValue and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Combo, Delete, OK, Undo, Redo, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : List<EditorButton> { }

    /// <summary>A column of a LookUpEdit's drop-down: the field it shows, its caption and width.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, width, caption) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    /// <summary>Items of a ComboBoxEdit; changes are pushed to the owning combo.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        readonly List<object> items = new List<object>();
        internal Action Changed;
        public int Count => items.Count;
        public int Add(object item) { items.Add(item); Changed?.Invoke(); return items.Count - 1; }
        public void AddRange(object[] values) { items.AddRange(values); Changed?.Invoke(); }
        public void AddRange(ICollection values) { items.AddRange(values.Cast<object>()); Changed?.Invoke(); }
        public void Clear() { items.Clear(); Changed?.Invoke(); }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
        internal object[] ToArray() => items.ToArray();
    }

    /// <summary>An item with a value, its shown description and a check state.</summary>
    public class CheckedListBoxItem
    {
        CheckState checkState;
        internal CheckedListBoxControl Owner;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Enabled is held but never checked here, so a disabled item can still be checked by
        /// clicking, while DevExpress keeps disabled items from changing.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public CheckState CheckState
        {
            get => Owner != null ? Owner.GetItemCheckState(Owner.IndexOfItem(this)) : checkState;
            set { checkState = value; Owner?.SetItemCheckState(Owner.IndexOfItem(this), value); }
        }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();
        internal Action<CheckedListBoxItem> Added;
        internal Action Cleared;
        public int Count => items.Count;
        public CheckedListBoxItem this[int index] => items[index];
        public int Add(object value) => Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public int Add(object value, string description) => Add(new CheckedListBoxItem(value, description));
        public int Add(CheckedListBoxItem item) { items.Add(item); Added?.Invoke(item); return items.Count - 1; }
        public void AddRange(CheckedListBoxItem[] values) { foreach (var v in values) Add(v); }
        public void Clear() { items.Clear(); Cleared?.Invoke(); }
        public int IndexOf(CheckedListBoxItem item) => items.IndexOf(item);
        public IEnumerator<CheckedListBoxItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        /// <summary>Description shown for a value (used by grid columns whose editor lists these items).</summary>
        internal string DescriptionOf(object value)
        {
            var it = items.FirstOrDefault(i => Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString()));
            return it?.ToString();
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; an owning editor re-applies them when they change.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Action Changed;
        protected void OnChanged() => Changed?.Invoke();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
        /// <summary>Text a grid cell shows for a value edited by this item.</summary>
        internal virtual string GetDisplayText(object value) => DisplayFormat.GetDisplayText(value);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar;
        public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnChanged(); } }
        /// <summary>
        /// Mask settings are stored but never applied to input in this stub, while DevExpress
        /// enforces the edit mask as the user types.
        /// </summary>
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
        public bool AutoComplete { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; OnChanged(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed = OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool PopupSizeable { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        internal override string GetDisplayText(object value)
        {
            IList list = DataSource == null ? null : ListBindingHelper.GetList(DataSource) as IList;
            if (list != null && value != null)
            {
                var props = ListBindingHelper.GetListItemProperties(list);
                var vp = string.IsNullOrEmpty(ValueMember) ? null : props.Find(ValueMember, true);
                var dp = string.IsNullOrEmpty(DisplayMember) ? null : props.Find(DisplayMember, true);
                foreach (var row in list)
                    if (Equals(vp == null ? row : vp.GetValue(row), value))
                        return Convert.ToString(dp == null ? row : dp.GetValue(row));
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public bool AutoWidth { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100, minimum;
        public int Maximum { get => maximum; set { maximum = value; OnChanged(); } }
        public int Minimum { get => minimum; set { minimum = value; OnChanged(); } }
        /// <summary>
        /// ShowTitle is held only: the bar here never draws its value as text, while DevExpress
        /// shows the position as a title when it is true.
        /// </summary>
        public bool ShowTitle { get; set; }
    }

    /// <summary>Editor of a grid column holding checkable items; the grid shows each value's description.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        const char SeparatorChar = ',';
        internal override string GetDisplayText(object value)
        {
            if (value == null) return "";
            var d = Items.DescriptionOf(value);
            if (d != null) return d;
            var parts = value.ToString().Split(SeparatorChar).Select(p => p.Trim()).ToArray();
            return parts.Length > 1 ? string.Join(SeparatorChar + " ", parts.Select(p => Items.DescriptionOf(p) ?? p)) : value.ToString();
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    internal static class Appearances
    {
        /// <summary>Applies a DevExpress appearance to a WinForms control.</summary>
        internal static void Apply(AppearanceObject a, Control c)
        {
            if (a.Options.UseFont && a.Font != null) c.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) c.BackColor = a.BackColor;
        }
        internal static ContentAlignment Align(HorzAlignment h) =>
            h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => Appearances.Apply(Appearance, this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        LabelAutoSizeMode autoSizeMode;
        /// <summary>
        /// Vertical here just turns on WinForms AutoSize, which grows the label sideways on one
        /// line, while DevExpress keeps the width and wraps the text, growing the height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
    }

    public class SimpleButtonImageOptions : ImageOptionsBase
    {
        internal Action Changed;
        ImageLocation location;
        public new Image Image { get => base.Image; set { base.Image = value; Changed?.Invoke(); } }
        public ImageLocation Location { get => location; set { location = value; Changed?.Invoke(); } }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += (s, e) => Appearances.Apply(Appearance, this);
            ImageOptions.Changed = () =>
            {
                base.Image = ImageOptions.Image;
                var l = ImageOptions.Location;
                // Only TopCenter and MiddleCenter change the layout here; any other location,
                // Default included, puts the image left of the text, and ImageToTextAlignment is
                // never applied, unlike DevExpress, which places the image as named.
                ImageAlign = l == ImageLocation.TopCenter ? ContentAlignment.TopCenter : l == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
                TextImageRelation = l == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : l == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public ImageAlignToText ImageToTextAlignment { get => ImageOptions.ImageToTextAlignment; set => ImageOptions.ImageToTextAlignment = value; }
        ToolTip tip; string toolTip;
        ToolTip Tip => tip ?? (tip = new ToolTip());
        public string ToolTip { get => toolTip; set { toolTip = value; Tip.SetToolTip(this, value); } }
        public string ToolTipTitle { get => Tip.ToolTipTitle; set => Tip.ToolTipTitle = value; }
        protected override void Dispose(bool disposing) { if (disposing) tip?.Dispose(); base.Dispose(disposing); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        /// <summary>
        /// Appearance is held but never applied to the panel here, while DevExpress paints the
        /// panel with it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A captioned group box; its custom header buttons are small buttons on the caption row.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        readonly FlowLayoutPanel header = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
        public GroupControl()
        {
            // The caption font becomes the whole group box's font, which child controls without
            // their own font inherit; in DevExpress AppearanceCaption affects only the caption.
            // Its colors are ignored here.
            AppearanceCaption.Changed += (s, e) => { if (AppearanceCaption.Font != null) Font = AppearanceCaption.Font; };
            header.Visible = false;
            Controls.Add(header);
            CustomHeaderButtons.Changed = BuildHeaderButtons;
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection();
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;

        void BuildHeaderButtons()
        {
            header.Controls.Clear();
            foreach (var b in CustomHeaderButtons)
            {
                // Only caption, image, visibility and enabled state are copied. Width, ToolTip,
                // Style and Checked are ignored, so a CheckButton never toggles. Later changes to
                // a button's Visible or Enabled show only when the collection changes again,
                // unlike DevExpress, which updates the header at once.
                var btn = new Button { Text = b.Image == null ? b.Caption : "", Image = b.Image, AutoSize = true, Height = 20, Margin = new Padding(1, 0, 1, 0), Visible = b.Visible, Enabled = b.Enabled, Tag = b };
                var button = b;
                btn.Click += (s, e) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
                header.Controls.Add(btn);
            }
            header.Visible = header.Controls.Count > 0;
            PlaceHeader();
        }
        void PlaceHeader() { header.Location = new Point(Math.Max(0, Width - header.Width - 4), 0); header.BringToFront(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); PlaceHeader(); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (header.Visible && e.Control != header) header.BringToFront(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox, ISupportInitialize
    {
        public TextEdit() { Properties.Changed = ApplyProperties; }
        RepositoryItemTextEdit properties;
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => properties ?? (properties = CreateProperties());
        void ApplyProperties()
        {
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            PasswordChar = Properties.PasswordChar;
            ReadOnly = Properties.ReadOnly;
        }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValue here is always the text, so an assigned number reads back as a string and null
        /// reads back as an empty string; DevExpress TextEdit keeps the assigned object itself.
        /// </summary>
        public object EditValue { get => Text; set => Text = value == null ? "" : Convert.ToString(value); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
        public bool EnterMoveNextControl { get; set; }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled) { e.Handled = e.SuppressKeyPress = true; Parent?.SelectNextControl(this, true, true, true, true); }
        }
        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }
    }


    /// <summary>A combo box editor: lists Properties.Items; EditValue is the chosen item (or the typed text).</summary>
    public class ComboBoxEdit : ComboBox, ISupportInitialize
    {
        public ComboBoxEdit() { Properties.Changed = ApplyProperties; }
        RepositoryItemComboBox properties;
        public RepositoryItemComboBox Properties => properties ?? (properties = new RepositoryItemComboBox());
        /// <summary>An index outside the items leaves no item chosen (no exception).</summary>
        public new int SelectedIndex { get => base.SelectedIndex; set => base.SelectedIndex = value >= 0 && value < base.Items.Count ? value : -1; }
        /// <summary>
        /// ReadOnly is not applied here, nor in LookUpEdit, so the user can still change the value,
        /// while DevExpress blocks edits in a read-only editor.
        /// </summary>
        void ApplyProperties()
        {
            var selected = SelectedItem;
            var text = Text;
            DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            var arr = Properties.Items.ToArray();
            if (!base.Items.Cast<object>().SequenceEqual(arr))
            {
                BeginUpdate();
                base.Items.Clear();
                base.Items.AddRange(arr);
                EndUpdate();
                if (selected != null && base.Items.Contains(selected)) SelectedItem = selected;
                else if (DropDownStyle == ComboBoxStyle.DropDown) Text = text;
            }
            MaxLength = Properties.MaxLength;
            Enabled = Enabled;
        }
        public event EventHandler EditValueChanged;
        object lastValue;
        public object EditValue
        {
            get => SelectedIndex >= 0 ? SelectedItem : (DropDownStyle == ComboBoxStyle.DropDown && Text.Length > 0 ? Text : null);
            set
            {
                if (value == null) { SelectedIndex = -1; if (DropDownStyle == ComboBoxStyle.DropDown) Text = ""; }
                else
                {
                    int i = IndexOfValue(value);
                    if (i >= 0) SelectedIndex = i;
                    else { SelectedIndex = -1; if (DropDownStyle == ComboBoxStyle.DropDown) Text = value.ToString(); }
                }
                RaiseEditValueChanged();
            }
        }
        int IndexOfValue(object value)
        {
            for (int i = 0; i < base.Items.Count; i++)
                if (Equals(base.Items[i], value) || Convert.ToString(base.Items[i]) == Convert.ToString(value)) return i;
            return -1;
        }
        void RaiseEditValueChanged()
        {
            var v = EditValue;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RaiseEditValueChanged(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); RaiseEditValueChanged(); }
        /// <summary>
        /// Held only: Enter does not move focus from this editor here, nor from LookUpEdit,
        /// DateEdit, TimeEdit or CheckEdit. In DevExpress, Enter moves to the next control when
        /// this is true.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }
    }

    /// <summary>A lookup editor: lists Properties.DataSource by DisplayMember; EditValue is the row's ValueMember (or the row).</summary>
    public class LookUpEdit : ComboBox, ISupportInitialize
    {
        bool applying;
        object pendingValue;
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed = ApplyProperties;
        }
        RepositoryItemLookUpEdit properties;
        public RepositoryItemLookUpEdit Properties => properties ?? (properties = new RepositoryItemLookUpEdit());
        void ApplyProperties()
        {
            var keep = EditValue ?? pendingValue;
            applying = true;
            try
            {
                var list = Properties.DataSource == null ? null : ListBindingHelper.GetList(Properties.DataSource);
                // rebound each time: the caller may hand the same list back with new rows
                base.DataSource = null;
                if (list is IList || list is IListSource)
                {
                    // Only the DisplayMember field is shown in the list; Properties.Columns is
                    // never read here, while DevExpress LookUpEdit shows one drop-down column for
                    // each entry.
                    base.DisplayMember = Properties.DisplayMember;
                    base.ValueMember = Properties.ValueMember;
                    base.DataSource = list;
                }
                else base.Items.Clear();
            }
            finally { applying = false; }
            SetValue(keep);
        }
        public event EventHandler EditValueChanged;
        object lastValue;
        public object EditValue
        {
            get
            {
                if (SelectedIndex < 0) return null;
                return string.IsNullOrEmpty(Properties.ValueMember) ? SelectedItem : SelectedValue;
            }
            set { SetValue(value); }
        }
        void SetValue(object value)
        {
            pendingValue = value;
            applying = true;
            try
            {
                // twice: a bound ComboBox's first -1 moves its CurrencyManager, which cannot stand at -1, back to item 0
                if (value == null || base.DataSource == null) { SelectedIndex = -1; SelectedIndex = -1; }
                else if (string.IsNullOrEmpty(Properties.ValueMember)) SelectedItem = value;
                else
                {
                    SelectedValue = value;
                    if (SelectedIndex < 0 || !Equals(SelectedValue, value))
                    {
                        // the value's type may differ (int vs long...): compare as text
                        SelectedIndex = -1;
                        for (int i = 0; i < base.Items.Count; i++)
                            if (Convert.ToString(FilterItemOnProperty(base.Items[i], ValueMember)) == Convert.ToString(value)) { SelectedIndex = i; break; }
                    }
                }
            }
            catch (Exception) { SelectedIndex = -1; }
            finally { applying = false; }
            if (SelectedIndex >= 0) pendingValue = null;
            RaiseEditValueChanged();
        }
        void RaiseEditValueChanged()
        {
            var v = EditValue;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!applying) { pendingValue = null; RaiseEditValueChanged(); }
        }
        public override string Text
        {
            get => SelectedIndex >= 0 ? base.Text : Properties.NullText;
            set => base.Text = value;
        }
        public bool EnterMoveNextControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { ApplyProperties(); }
    }

    /// <summary>A date editor; EditValue is the date or null.</summary>
    public class DateEdit : DateTimePicker, ISupportInitialize
    {
        bool isNull;
        public DateEdit() { Format = DateTimePickerFormat.Short; }
        RepositoryItemDateEdit properties;
        public RepositoryItemDateEdit Properties => properties ?? (properties = new RepositoryItemDateEdit());
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => isNull ? null : (object)Value;
            set
            {
                // Null or DBNull only marks the editor empty: the picker still shows its previous
                // date, while DevExpress DateEdit shows an empty box.
                if (value == null || value == DBNull.Value) { isNull = true; EditValueChanged?.Invoke(this, EventArgs.Empty); return; }
                var d = Convert.ToDateTime(value);
                isNull = false;
                if (d < MinDate) d = MinDate; else if (d > MaxDate) d = MaxDate;
                if (Value == d) EditValueChanged?.Invoke(this, EventArgs.Empty); else Value = d;
            }
        }
        public DateTime DateTime { get => isNull ? DateTime.MinValue : Value; set => EditValue = value; }
        protected override void OnValueChanged(EventArgs eventargs) { isNull = false; base.OnValueChanged(eventargs); EditValueChanged?.Invoke(this, eventargs); }
        public bool EnterMoveNextControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A time editor; Time/EditValue is a DateTime whose time part is edited.</summary>
    public class TimeEdit : DateTimePicker, ISupportInitialize
    {
        public TimeEdit() { Format = DateTimePickerFormat.Time; ShowUpDown = true; }
        RepositoryItemTimeEdit properties;
        public RepositoryItemTimeEdit Properties => properties ?? (properties = new RepositoryItemTimeEdit());
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => Value;
            set
            {
                // Null or DBNull become today at midnight here, so EditValue never reads back
                // null, unlike DevExpress TimeEdit, which keeps the null.
                var d = value == null || value == DBNull.Value ? DateTime.Today : value is TimeSpan t ? DateTime.Today.Add(t) : Convert.ToDateTime(value);
                if (d < MinDate) d = MinDate.Date.Add(d.TimeOfDay);
                Value = d;
            }
        }
        public DateTime Time { get => Value; set => EditValue = value; }
        protected override void OnValueChanged(EventArgs eventargs) { base.OnValueChanged(eventargs); EditValueChanged?.Invoke(this, eventargs); }
        public bool EnterMoveNextControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A check box; Properties.Caption is its text, EditValue its checked state.</summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public CheckEdit() { AutoSize = false; Properties.Changed = () => { Text = Properties.Caption; AutoCheck = !Properties.ReadOnly; }; }
        RepositoryItemCheckEdit properties;
        public RepositoryItemCheckEdit Properties => properties ?? (properties = new RepositoryItemCheckEdit());
        public event EventHandler EditValueChanged;
        /// <summary>
        /// EditValue here is always a bool, and null or DBNull give unchecked; DevExpress CheckEdit
        /// keeps the assigned value and maps it through its checked and unchecked values.
        /// </summary>
        public object EditValue { get => Checked; set => Checked = value != null && value != DBNull.Value && Convert.ToBoolean(value); }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); EditValueChanged?.Invoke(this, e); }
        public bool EnterMoveNextControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A progress bar; Position/EditValue is its value, Properties.Maximum its end.</summary>
    public class ProgressBarControl : ProgressBar, ISupportInitialize
    {
        int position;
        public ProgressBarControl() { Properties.Changed = () => { Minimum = Properties.Minimum; Maximum = Math.Max(Properties.Minimum, Properties.Maximum); Position = position; }; }
        RepositoryItemProgressBar properties;
        public RepositoryItemProgressBar Properties => properties ?? (properties = new RepositoryItemProgressBar());
        public event EventHandler EditValueChanged;
        public int Position
        {
            get => position;
            set { position = value; Value = Math.Max(Minimum, Math.Min(Maximum, value)); EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public object EditValue { get => position; set => Position = value == null ? 0 : Convert.ToInt32(value); }
        public bool ShowProgressInTaskBar { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A checked list; Items hold CheckedListBoxItem (value and description), CheckedItems their values.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            Items.Added = item =>
            {
                var state = item.CheckState;
                item.Owner = this;
                int i = base.Items.Add(item);
                base.SetItemCheckState(i, state);
            };
            Items.Cleared = () => base.Items.Clear();
        }
        public new CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        /// <summary>Held only: the underlying list keeps single selection (its checks are what the forms read).</summary>
        public new SelectionMode SelectionMode { get; set; }
        internal int IndexOfItem(CheckedListBoxItem item) => base.Items.IndexOf(item);
        /// <summary>The values of the checked items.</summary>
        public new IEnumerable<object> CheckedItems => base.CheckedItems.Cast<CheckedListBoxItem>().Select(i => i.Value).ToList();
        public void CheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, false); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows a standard MessageBox.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Skin and look-and-feel settings have no effect on these boxes, while DevExpress draws
        /// its own skinned message form.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public enum ImageLocation { Default, BeforeText, AfterText, AboveText, BelowText }

    public interface IBaseButton
    {
        string Caption { get; }
        Image Image { get; }
        bool Visible { get; }
        bool Enabled { get; }
        object Tag { get; }
    }

    public class BaseButtonCollection : IEnumerable<IBaseButton>
    {
        readonly List<IBaseButton> items = new List<IBaseButton>();
        internal Action Changed;
        public int Count => items.Count;
        public IBaseButton this[int index] => items[index];
        public void Add(IBaseButton b) { items.Add(b); Changed?.Invoke(); }
        public void AddRange(IBaseButton[] buttons) { items.AddRange(buttons); Changed?.Invoke(); }
        public void Clear() { items.Clear(); Changed?.Invoke(); }
        public IEnumerator<IBaseButton> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptionsBase
    {
        public DevExpress.XtraEditors.ButtonPanel.ImageLocation Location { get; set; }
    }

    /// <summary>A header button of a GroupControl.</summary>
    public class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.IBaseButton
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip,
            int width, bool enabled, object superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex)
        {
            Caption = caption; UseCaption = useCaption; ImageOptions = imageOptions ?? new ButtonImageOptions(); Style = style; ToolTip = toolTip;
            Width = width; Enabled = enabled; Visible = visible; Checked = isChecked; UseImage = useImage; Tag = tag; GroupIndex = groupIndex;
        }
        public string Caption { get; set; }
        public bool UseCaption { get; set; }
        public ButtonImageOptions ImageOptions { get; set; } = new ButtonImageOptions();
        public Image Image => UseImage ? ImageOptions?.Image : null;
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
        public string ToolTip { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Checked { get; set; }
        public bool UseImage { get; set; } = true;
        public object Tag { get; set; }
        public int GroupIndex { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }
}
