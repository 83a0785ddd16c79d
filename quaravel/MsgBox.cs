/*
 * Message boxes of a few fixed kinds over an owner window. A call from a background thread is
 * handed to the owner's UI thread, so the box stays modal to the owner.
 */
using System;
using System.Windows.Forms;

namespace quaravel
{
    public static class MsgBox
    {
        public enum MsgBoxType
        {
            Error,
            Information,
            WarningOk,
            OK,
            YesNo
        }

        public static DialogResult Show(MsgBoxType Type, IWin32Window Owner, string Text)
        {
            Control control = Owner as Control;
            if (control != null && control.InvokeRequired)
                return (DialogResult)control.Invoke(new Func<DialogResult>(() => Show(Type, Owner, Text)));
            switch (Type)
            {
                case MsgBoxType.Error:
                    return MessageBox.Show(Owner, Text, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                case MsgBoxType.WarningOk:
                    return MessageBox.Show(Owner, Text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                case MsgBoxType.YesNo:
                    return MessageBox.Show(Owner, Text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                default:
                    return MessageBox.Show(Owner, Text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
