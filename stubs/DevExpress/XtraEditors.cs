// Stand-in for the DevExpress editors, repository items and option types that the screens call.
// DevExpress is not served by any registry; these are plain WinForms controls written from the
// callers in src/, with only the members those callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    /// <summary>One radio button an item, laid out in a row; SelectedIndex is -1 until one is picked.</summary>
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;
        public RadioGroupProperties Properties { get; }
        public event EventHandler SelectedIndexChanged;

        public RadioGroup()
        {
            Properties = new RadioGroupProperties(this);
            BorderStyle = BorderStyle.FixedSingle;
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void CreateButtons()
        {
            Controls.Clear();
            int left = 8;
            foreach (RadioGroupItem item in Properties.Items)
            {
                int index = Controls.Count;
                RadioButton button = new RadioButton { Text = item.Description, AutoSize = true };
                button.Location = new Point(left, (Height - button.PreferredSize.Height) / 2);
                button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
                Controls.Add(button);
                left += button.PreferredSize.Width + 16;
            }
        }
    }

    public class RadioGroupProperties : ISupportInitialize
    {
        private readonly RadioGroup owner;
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
        internal RadioGroupProperties(RadioGroup owner) { this.owner = owner; }
        public void BeginInit() { }
        public void EndInit() { owner.CreateButtons(); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum StyleIndeterminate { Unchecked, Grayed }

    /// <summary>The drop-down button of a lookup cell; the stand-in's cells show text only.</summary>
    public class EditorButton
    {
        /// <summary>
        /// The kind argument is ignored in this stub, unlike DevExpress, where the button keeps it
        /// as its Kind and draws that predefined button.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class RadioGroupItem
    {
        public string Description { get; }
        /// <summary>
        /// The value argument is dropped in this stub, unlike DevExpress, whose item keeps it as
        /// its Value, so only the description survives here.
        /// </summary>
        public RadioGroupItem(object value, string description) { Description = description; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public bool AutoHeight { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The Pick box of a grid column. Click is raised before the grid's MouseClick.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public StyleIndeterminate NullStyle { get; set; }
        public event EventHandler Click;
        internal void RaiseClick() { Click?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A cell shows the DisplayMember of the DataSource row whose ValueMember equals its value.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public string NullText { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        internal string GetDisplayText(object value)
        {
            DataView rows = DataSource as DataView ?? (DataSource as DataTable)?.DefaultView;
            if (rows != null && value != null && value != DBNull.Value)
                foreach (DataRowView row in rows)
                    if (Equals(row[ValueMember].ToString(), value.ToString()))
                        return row[DisplayMember].ToString();
            return NullText;
        }
    }
}

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>The value as text, or null when the format does not apply to it.</summary>
        internal string Format(object value)
        {
            if (FormatType == FormatType.DateTime && value is DateTime)
                return ((DateTime)value).ToString(FormatString);
            if (FormatType == FormatType.Custom && value is IFormattable)
                return ((IFormattable)value).ToString(FormatString, null);
            // Numeric formats give null in this stub, unlike DevExpress, which applies the format
            // string to numbers when FormatType is Numeric.
            return null;
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Count }
}
