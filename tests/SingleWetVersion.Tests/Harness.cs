using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion.Tests
{
    /// <summary>Form1 whose Load does not open the login dialog (frm_relogin's licence check stays in force there).</summary>
    public class TestForm1 : Form1
    {
        protected override void OnLoad(EventArgs e)
        {
        }
    }

    public static class Harness
    {
        public const string AllRights = "211111111111111111111111111111111111111111111111111";

        /// <summary>Shows Form1 (without the login dialog) and does what a successful login does.</summary>
        public static TestForm1 Start(string user = "Administrator", string operater = "超级用户", string right = AllRights)
        {
            TestForm1 f = new TestForm1();
            f.Show();
            Login(f, user, operater, right);
            return f;
        }

        /// <summary>What frm_relogin does after a successful login.</summary>
        public static void Login(Form1 f, string user, string operater, string right)
        {
            paramaterset.gs_user = user;
            paramaterset.gs_operater = operater;
            paramaterset.gs_right = right;
            f.init_right();
            f.init_inidoc();
            f.relogin();
        }

        /// <summary>Clicks a launcher (pictureBoxN or labelN) of Form1; returns the form it embedded in its page, if any.</summary>
        public static Form Open(Form1 f, string launcher)
        {
            Control c = f.Controls.Find(launcher, true).Single();
            Click(c);
            Application.DoEvents();
            return c.Parent.Controls.OfType<Form>().LastOrDefault(x => !x.IsDisposed);
        }

        /// <summary>Raises the Click event of a control.</summary>
        public static void Click(Control c)
        {
            try
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>A private field of a form (controls included).</summary>
        public static T Get<T>(object o, string name)
        {
            return (T)Member(o.GetType(), name).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            Member(o.GetType(), name).SetValue(o, value);
        }

        private static FieldInfo Member(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
                if (fi != null)
                    return fi;
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a private method of a form; an event handler gets (null, EventArgs.Empty) when no arguments are given.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo mi = o.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .Where(m => m.Name == name && (args.Length > 0 ? m.GetParameters().Length == args.Length : true))
                .OrderByDescending(m => m.GetParameters().Length).First();
            if (args.Length == 0 && mi.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            try
            {
                return mi.Invoke(mi.IsStatic ? null : o, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs the body on a thread of its own (for code that ends the application's message loop).</summary>
        public static void OnOwnThread(Action body)
        {
            Exception error = null;
            Thread th = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Closes every form of the test (Form1's pages included).</summary>
        public static void CloseAll()
        {
            parameter.str_close = "close";
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            parameter.str_close = "";
        }
    }

    /// <summary>
    /// Closes modal dialogs while a test waits in them: MessageBox texts are kept in Messages and
    /// answered with Answer (Yes/No boxes) or OK; other dialogs go to OnDialog (default: closed).
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Dialogs = new List<Form>();
        public DialogResult Answer = DialogResult.Yes;
        public Action<Form> OnDialog;
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public DialogCloser()
        {
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal || handled.Contains(f))
                    continue;
                handled.Add(f);
                Type t = f.GetType();
                if (t.FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
                    Messages.Add((string)t.GetField("msgbox_text", bf).GetValue(f));
                    MessageBoxButtons buttons = (MessageBoxButtons)t.GetField("msgbox_buttons", bf).GetValue(f);
                    if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                        f.DialogResult = Answer;
                    else if (buttons == MessageBoxButtons.OKCancel)
                        f.DialogResult = Answer == DialogResult.Yes ? DialogResult.OK : DialogResult.Cancel;
                    else
                        f.DialogResult = DialogResult.OK;
                }
                else
                {
                    Dialogs.Add(f);
                    if (OnDialog != null)
                        OnDialog(f);
                    else
                        f.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
