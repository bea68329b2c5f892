// Stand-in for DevExpress.XtraEditors: the form, message box, editors and repository items the
// forms use, over System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Delete }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// Only kind, caption and image options are kept; width, enabled, visible, shortcut,
        /// appearances and tool tip are dropped here, all of which DevExpress uses.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance,
            AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor) : this(kind)
        {
            Caption = caption;
            ImageOptions = imageOptions;
        }

        public ButtonPredefines Kind { get; }
        public string Caption { get; }
        public EditorButtonImageOptions ImageOptions { get; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemHypertextLabel : RepositoryItem { }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
    }

    public class MaskSettings
    {
        public string Mask { get; private set; }
        /// <summary>
        /// Only the "mask" key is stored here; DevExpress MaskSettings.Set accepts other settings
        /// as well.
        /// </summary>
        public void Set(string name, object value) { if (name == "mask") Mask = value as string; }
    }

    public class RepositoryItemTimeEdit : RepositoryItem
    {
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public List<object> Items { get; } = new List<object>();
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>
        /// Always reports the first button, or null when there is none, where DevExpress passes the
        /// button actually pressed.
        /// </summary>
        internal void OnButtonClick(object sender) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(Buttons.Count > 0 ? Buttons[0] : null));
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public GridView PopupView { get; set; }
        public GridView View => PopupView;
        public event EventHandler EditValueChanged;
        internal void OnEditValueChanged(SearchLookUpEdit editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);

        /// <summary>The DisplayMember of the DataSource row whose ValueMember is value.</summary>
        internal object Display(object value)
        {
            if (value == null) return NullText;
            foreach (DataRowView row in GridView.TableOf(DataSource).DefaultView)
                if (Equals(row[ValueMember], value)) return row[DisplayMember];
            return value;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>The editor a search lookup cell hands to EditValueChanged.</summary>
    public class SearchLookUpEdit : Control
    {
        internal SearchLookUpEdit(RepositoryItemSearchLookUpEdit properties, object editValue)
        {
            Properties = properties;
            EditValue = editValue;
        }

        public RepositoryItemSearchLookUpEdit Properties { get; }
        public object EditValue { get; }
    }

    public class MarqueeProgressBarControl : UserControl
    {
        readonly Label title = new Label { Dock = DockStyle.Left, AutoSize = true };

        public MarqueeProgressBarControl()
        {
            Controls.Add(new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee });
            // The title label is always shown, whatever Properties.ShowTitle says; DevExpress
            // shows the title only when ShowTitle is on.
            Controls.Add(title);
        }

        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public object MenuManager { get; set; }
        public object StyleController { get; set; }

        public object EditValue
        {
            get => title.Text;
            set => title.Text = value?.ToString();
        }
    }

    public class FormatConditionRuleExpression
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Expression { get; set; }
    }
}
