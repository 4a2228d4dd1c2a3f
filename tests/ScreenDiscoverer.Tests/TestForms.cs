using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ScreenDiscoverer.Tests
{
    // What the tests of the windows share.
    internal static class TestForms
    {
        // A private field of a form or control.
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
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
