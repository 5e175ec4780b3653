using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DriveShaft.Tests
{
    // Drives the program's forms in the test: finds their controls, calls their handlers and
    // answers the message boxes they open.
    static class Ui
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            Control[] found = form.Controls.Find(name, true);
            Assert.NotEmpty(found);
            return (T)found[0];
        }

        // Lets the form's own timers run, as they do after a form has loaded.
        public static void Settle()
        {
            DateTime end = DateTime.Now.AddMilliseconds(300);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return info.Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static object Field(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        // Runs the action; while it runs, every form of type T that opens is handed to onOpen.
        public static void WhenOpen<T>(Action<T> onOpen, Action action) where T : Form
        {
            List<Form> seen = new List<Form>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        onOpen(form);
                    }
                };
                timer.Start();
                action();
            }
        }

        // Runs the action and answers every message box it opens with the given result; returns
        // the texts of those message boxes.
        public static List<string> Answer(DialogResult result, Action action)
        {
            List<string> texts = new List<string>();
            WhenOpen<Form>(box =>
            {
                if (!box.GetType().Name.Contains("MessageBox")) return;
                texts.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                box.DialogResult = result;
            }, action);
            return texts;
        }
    }
}
