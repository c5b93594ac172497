using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Runs UI code while each message box that shows up is recorded and answered.</summary>
    public static class Ui
    {
        /// <summary>The texts of the message boxes shown during the last Run.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>The button pressed on a message box (its first button when it has none of this kind).</summary>
        public static DialogResult Answer = DialogResult.OK;

        /// <summary>Called for each other dialog that shows up while Run goes on (a form shown modally).</summary>
        public static Action<Form> OnDialog;

        public static void Run(Action action)
        {
            Messages.Clear();
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        Type type = form.GetType();
                        Messages.Add((string)type.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        var buttons = ((Button[])type.GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Where(b => b != null).ToList();
                        (buttons.FirstOrDefault(b => b.DialogResult == Answer) ?? buttons[0]).PerformClick();
                    }
                    else if (form.Modal && OnDialog != null)
                    {
                        OnDialog(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
                Answer = DialogResult.OK;
                OnDialog = null;
            }
        }
    }
}
