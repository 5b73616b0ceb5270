using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Colorful.OverClock.Tests
{
    /// <summary>
    /// Drives the forms as a user would: private handlers by reflection, and the modal boxes they
    /// open answered on the same thread (a message box closed and its text kept, a file dialog
    /// given a file name and OK).
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target.GetType();
            while (type.GetField(field, Any) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(field, Any).GetValue(target);
        }

        /// <summary>Runs action and returns the texts of the message boxes it showed.</summary>
        public static List<string> Answer(Action action, string fileName = null)
        {
            List<string> texts = new List<string>();
            int ticks = 0;
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add(Get<string>(form, "msgbox_text"));
                        form.Close();
                    }
                    // A file dialog is answered after half a second: Mono's deadlocks when it closes while still making thumbnails.
                    else if (form.GetType().Name == "DialogForm" && Get<object>(form, "owner") is FileDialog dialog && ++ticks > 10)
                    {
                        Get<ComboBox>(dialog, "fileNameComboBox").Text = fileName;
                        Get<Button>(dialog, "openSaveButton").PerformClick();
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
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>Lets the forms' timers and painting run for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
