using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LormeVel.Tests
{
    /// <summary>
    /// Reaches the forms' private members and raises their controls' events, as a user would.
    /// </summary>
    static class Ui
    {
        // The camera's frame thread is ended before the tests' domain is unloaded: Mono aborts a
        // thread still running there, and that abort can crash the test host.
        static Ui()
        {
            EventHandler stop = (s, e) =>
            {
                UVCManage.Unplug();
                Get<System.Threading.Thread>(typeof(UVCManage), "frameThread")?.Join(2000);
            };
            AppDomain.CurrentDomain.DomainUnload += stop;
            AppDomain.CurrentDomain.ProcessExit += stop;
        }

        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            Type t = o as Type ?? o.GetType();
            FieldInfo f = t.GetField(name, All);
            return (T)(f != null ? f.GetValue(o is Type ? null : o) : t.GetProperty(name, All).GetValue(o is Type ? null : o));
        }

        public static void Set(object o, string name, object value)
        {
            Type t = o as Type ?? o.GetType();
            t.GetField(name, All).SetValue(o is Type ? null : o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type t = o as Type ?? o.GetType();
            foreach (MethodInfo m in t.GetMethods(All))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                    return m.Invoke(o is Type ? null : o, args);
            }
            throw new MissingMethodException(t.Name, name);
        }

        /// <summary>Raises the control's event through its protected On* method.</summary>
        public static void Raise(object control, string onEvent, EventArgs e)
        {
            Call(control, onEvent, e);
            Application.DoEvents();
        }

        public static void Click(object control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>Pumps the UI until cond holds or the seconds run out.</summary>
        public static bool WaitFor(Func<bool> cond, double seconds = 8)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!cond())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>The main window as Program starts it, with the camera open and a frame shown.</summary>
        public static FormMain StartLive()
        {
            FormMain f = StartMain();
            IrForm ir = Get<IrForm>(f, "irForm");
            Assert.True(WaitFor(() => FormMain.is_open && Get<PictureBox>(ir, "pictureBox_display").Image != null));
            return f;
        }

        /// <summary>Waits for the next frame to be shown.</summary>
        public static System.Drawing.Bitmap NextFrame(FormMain f)
        {
            PictureBox pic = Get<PictureBox>(Get<IrForm>(f, "irForm"), "pictureBox_display");
            System.Drawing.Image old = pic.Image;
            Assert.True(WaitFor(() => pic.Image != old));
            return (System.Drawing.Bitmap)pic.Image;
        }

        public static FormMain StartMain()
        {
            // a test that failed may have left its windows open or the camera unplugged
            foreach (Form old in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                old.Close();
            UVCManage.Plug();
            FormMain f = new FormMain();
            f.Show();
            Application.DoEvents();
            return f;
        }
    }
}
