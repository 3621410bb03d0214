/*
 * Helpers that let a test act on a tab as a user would. A tab is shown docked in a plain form. Its
 * private handlers and fields are reached by reflection. Modal dialogs it opens are answered from
 * a UI timer that keeps ticking inside the dialog's own message loop.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CALVERENCommon.USBInterface;
using ValtaVan.ConnectionManager;

namespace Tests.Tabs
{
    /// <summary>
    /// Drives a tab's own handlers and controls the way a click would, against the stand-ins.
    /// </summary>
    static class TabTest
    {
        public static void ConnectUnit()
        {
            USBInterface.New("CalverenUsbInterfaceDll.dll");
            ConnectionManager.Instance.MyUSBConnectionStatus = ConnectionManager.USBConnectionStatus.Connected;
        }

        /// <summary>
        /// The caller owns the returned form and disposes it; DoEvents lets Load and layout run
        /// before the test acts.
        /// </summary>
        public static Form Host(Control tab)
        {
            var form = new Form { Width = 1000, Height = 800 };
            tab.Dock = DockStyle.Fill;
            form.Controls.Add(tab);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Only non-public instance methods are found. With isEventHandler false the method gets no
        /// arguments; otherwise it gets the owner as sender and EventArgs.Empty when args is null.
        /// </summary>
        public static void Click(object owner, string handler, EventArgs args = null, bool isEventHandler = true) =>
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, isEventHandler ? new object[] { owner, args ?? EventArgs.Empty } : null);

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);

        // Acts on the next dialog of that type the tab opens (a modal dialog blocks the click that opens it)
        public static void WhenShown(string formType, Action<Form> act)
        {
            // The timer is registered before the click that opens the dialog; it stops at the
            // first visible form whose type name matches, so it acts only once.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType && f.Visible);
                if (dialog != null)
                {
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control root, string name) where T : Control => All(root).OfType<T>().Single(c => c.Name == name);

        /// <summary>
        /// Walks the tree depth-first, listing each control before its own children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
