using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// Handles the modal dialogs and message boxes that the code under test opens, so that no test
// waits on them.
static class Ui
{
    // Runs action; the n-th dialog that it opens is handed to handlers[n] (or closed when there is
    // none). Returns the text of each dialog: a message box's message, else the window title.
    public static List<string> Handling(Action action, params Action<Form>[] handlers)
    {
        List<string> seen = new List<string>();
        HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                before.Add(f);
                seen.Add(TextOf(f));
                if (seen.Count <= handlers.Length) handlers[seen.Count - 1](f);
                else f.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        return seen;
    }

    // A handler that presses the dialog's button with this caption.
    public static Action<Form> Press(string caption)
    {
        return f => Find<Button>(f, b => b.Text.Replace("&", "") == caption).PerformClick();
    }

    // Clicks a control that has no PerformClick.
    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
    }

    public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
    {
        foreach (Control c in parent.Controls)
        {
            T hit = c as T;
            if (hit != null && match(hit)) return hit;
            hit = Find(c, match);
            if (hit != null) return hit;
        }
        return null;
    }

    public static T Named<T>(Control parent, string name) where T : Control
    {
        return Find<T>(parent, c => c.Name == name);
    }

    static string TextOf(Form f)
    {
        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        return text != null ? (string)text.GetValue(f) : f.Text;
    }
}
