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
    // none). Returns the text of each dialog: a message box's message, else the window title. A
    // handler runs from the dialog's own message loop, so that the dialogs it opens are handled too;
    // the first error in a handler is thrown once the action returns.
    public static List<string> Handling(Action action, params Action<Form>[] handlers)
    {
        List<string> seen = new List<string>();
        Exception error = null;
        HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                before.Add(f);
                seen.Add(TextOf(f));
                Action<Form> handler = seen.Count <= handlers.Length ? handlers[seen.Count - 1] : d => d.Close();
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    try { handler(f); }
                    catch (Exception x) { if (error == null) error = x; if (!f.IsDisposed) f.Close(); }
                }));
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); }
        if (error != null) throw new Exception("In a dialog: " + error.Message, error);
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

    // Sends the pointer event that Windows Forms raises as On<name> (MouseMove, MouseDown, MouseUp).
    public static void Mouse(Control control, string name, int x, int y)
    {
        typeof(Control).GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }

    // A private field of the object, or an internal field of Windows Forms.
    public static object Field(object o, string name)
    {
        return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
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
