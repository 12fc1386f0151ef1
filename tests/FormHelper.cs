using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MHSX2.Tests
{
    /// <summary>
    /// Reaches a form's designer fields and private members, and answers the next modal dialog.
    /// </summary>
    static class FormHelper
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static readonly string DataDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>The shipped data, loaded as the program loads it.</summary>
        public static readonly BaseData Data = Program.LoadData(DataDir);

        public static T Get<T>(object form, string field) {
            return (T)form.GetType().GetField(field, Flags).GetValue(form);
        }

        public static void Click(Form form, string button) {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Calls a private method and rethrows what it throws.</summary>
        public static object Call(object obj, string method, params object[] args) {
            try {
                return obj.GetType().GetMethod(method, Flags).Invoke(obj, args);
            } catch (TargetInvocationException ex) {
                throw ex.InnerException;
            }
        }

        /// <summary>Runs the action on the next shown dialog of type T, from inside its modal loop.</summary>
        public static void OnNextDialog<T>(Action<T> action, Func<T, bool> which = null) where T : Form {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => {
                var dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (dlg == null) return;
                timer.Stop();
                timer.Dispose();
                action(dlg);
            };
            timer.Start();
        }
    }
}
