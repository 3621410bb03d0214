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

        public static Form Host(Control tab)
        {
            var form = new Form { Width = 1000, Height = 800 };
            tab.Dock = DockStyle.Fill;
            form.Controls.Add(tab);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Click(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();
    }
}
