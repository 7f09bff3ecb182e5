// Stand-in for DevExpress XtraEditors, which no registry here serves: only the editors and members
// that ConnectServerVEMIS calls, built on the Windows Forms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { Hand }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
        }

        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Settings of an editor. The designer sets them between BeginInit and EndInit; EndInit puts the
    /// appearance on the editor.
    /// </summary>
    public class EditorProperties : ISupportInitialize
    {
        readonly Control _Owner;

        public EditorProperties(Control owner)
        {
            _Owner = owner;
            Appearance = new AppearanceObject();
            Buttons = new List<EditorButton>();
        }

        public AppearanceObject Appearance { get; private set; }
        public List<EditorButton> Buttons { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (Appearance.Options.UseBackColor)
                _Owner.BackColor = Appearance.BackColor;
        }
    }

    /// <summary>
    /// A box the user types in.
    /// </summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new EditorProperties(this);
        }

        public EditorProperties Properties { get; private set; }
    }

    public class ComboBoxProperties : EditorProperties
    {
        readonly ComboBox _Owner;

        public ComboBoxProperties(ComboBox owner) : base(owner)
        {
            _Owner = owner;
        }

        public ComboBox.ObjectCollection Items
        {
            get { return _Owner.Items; }
        }
    }

    /// <summary>
    /// An editable box with a drop-down list. Opening the list raises ButtonClick.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        readonly System.Windows.Forms.ToolTip _ToolTip = new System.Windows.Forms.ToolTip();

        public ComboBoxEdit()
        {
            Properties = new ComboBoxProperties(this);
        }

        public ComboBoxProperties Properties { get; private set; }

        public event ButtonPressedEventHandler ButtonClick;

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        /// <summary>
        /// The position of the shown value among the items, -1 when it is none of them.
        /// </summary>
        public new int SelectedIndex
        {
            get { return Items.IndexOf(Text); }
            set { base.SelectedIndex = value; }
        }

        public string ToolTip
        {
            get { return _ToolTip.GetToolTip(this); }
            set { _ToolTip.SetToolTip(this, value); }
        }

        public ToolTipIconType ToolTipIconType { get; set; }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (ButtonClick != null)
                ButtonClick(this, new ButtonPressedEventArgs());
        }
    }

    /// <summary>
    /// One module of a CheckedComboBoxEdit: the shown value and whether it is ticked.
    /// </summary>
    public class CheckedListItem
    {
        readonly CheckedListBox _Owner;

        public CheckedListItem(CheckedListBox owner, object value)
        {
            _Owner = owner;
            Value = value;
        }

        public object Value { get; private set; }

        public CheckState CheckState
        {
            get { return _Owner.GetItemCheckState(_Owner.Items.IndexOf(this)); }
        }

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }

    public class CheckedListItemCollection
    {
        readonly CheckedListBox _Owner;

        public CheckedListItemCollection(CheckedListBox owner)
        {
            _Owner = owner;
        }

        public CheckedListItem this[int index]
        {
            get { return (CheckedListItem)_Owner.Items[index]; }
        }

        public int Count
        {
            get { return _Owner.Items.Count; }
        }

        public void Add(object value)
        {
            _Owner.Items.Add(new CheckedListItem(_Owner, value));
        }
    }

    public class CheckedComboBoxProperties : EditorProperties
    {
        public CheckedComboBoxProperties(CheckedListBox owner) : base(owner)
        {
            Items = new CheckedListItemCollection(owner);
        }

        public CheckedListItemCollection Items { get; private set; }
        public string SelectAllItemCaption { get; set; }
    }

    /// <summary>
    /// A list of items the user ticks and unticks with a click.
    /// </summary>
    public class CheckedComboBoxEdit : CheckedListBox
    {
        public CheckedComboBoxEdit()
        {
            CheckOnClick = true;
            Properties = new CheckedComboBoxProperties(this);
        }

        public CheckedComboBoxProperties Properties { get; private set; }

        public void CheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
                SetItemChecked(i, true);
        }
    }
}
