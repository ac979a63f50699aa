// DevExpress WinForms denetimleri (XtraEditors) yerine geçen karşılık: her denetim, formların
// çağırdığı üyeleriyle işini gören sıradan bir Windows Forms denetimidir.
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        Font font;
        Color foreColor;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get => font; set { font = value; Options.UseFont = true; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; } }

        /// <summary>
        /// Called only from OnCreateControl, so in this stub a Font or ForeColor set after the
        /// control is created is never applied, while DevExpress applies appearance changes after
        /// creation too.
        /// </summary>
        internal void Uygula(Control c)
        {
            if (Options.UseFont) c.Font = Font;
            if (Options.UseForeColor) c.ForeColor = ForeColor;
        }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public Color SkinMaskColor { get; set; }
        public Color SkinMaskColor2 { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleLeft = (int)ContentAlignment.MiddleLeft }

    public class XtraForm : Form { }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageLocation ImageLocation { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.Uygula(this);
            // Here the mask color just becomes a flat BackColor, while DevExpress uses it to tint
            // the skin.
            if (!LookAndFeel.UseDefaultLookAndFeel) BackColor = LookAndFeel.SkinMaskColor;
            if (ImageLocation != ImageLocation.Default) ImageAlign = (ContentAlignment)ImageLocation;
        }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Properties.Appearance.Uygula(this);
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelControl() { AutoSize = true; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.Uygula(this);
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool AllowTouchScroll { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, Glyph }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public Image Image { get; set; }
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
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton> { new EditorButton() };
        public event ButtonPressedEventHandler ButtonClick;
        internal void Tikla() => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(Buttons[0]));
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }
}
