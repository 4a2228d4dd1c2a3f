using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;

namespace ScreenDiscoverer.Tests
{
    // What the tests of the windows share.
    internal static class TestForms
    {
        // The bar MainForm's constructor builds once the licence is granted: the constructor itself stays behind the check.
        internal static MainForm StartBehindTheLicenceCheck()
        {
            var form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            typeof(MainForm).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            return form;
        }

        // A private field of a form or control.
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Calls a protected event method (OnMouseMove, OnKeyDown, ...) as the window's message loop would.
        internal static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        // Lets the windows shown take their place and paint, for about ms milliseconds.
        internal static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
