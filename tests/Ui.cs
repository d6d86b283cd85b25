using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VDianUpload;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRITAZA.Tests
{
    /// <summary>
    /// Drives the program's forms: answers the modal boxes they open and reaches their private parts.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Runs action; every modal window it opens is closed with answer. Returns what each showed:
        /// a message box's text, or the window's type name.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> seen = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", Private);
                        seen.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                        form.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        /// <summary>
        /// Opens the main window as the program does, answering the boxes its start shows.
        /// </summary>
        public static Form1 Open()
        {
            Form1 form = new Form1();
            Answer(DialogResult.OK, form.Show);
            return form;
        }

        /// <summary>
        /// Closes the main window, answering Yes to its question.
        /// </summary>
        public static void Close(Form1 form)
        {
            Answer(DialogResult.Yes, form.Close);
            form.Dispose();
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Private).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Private).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Private).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Clicks a button of the form as a user would: its tab is shown first.
        /// </summary>
        public static void Click(Form1 form, string button)
        {
            Button b = Get<Button>(form, button);
            if (b.Parent is TabPage page)
            {
                ((TabControl)page.Parent).SelectedTab = page;
            }
            b.PerformClick();
        }
    }
}
