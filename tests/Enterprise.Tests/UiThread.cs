using System;
using System.Threading;
using System.Windows.Forms;

namespace Enterprise.Tests
{
    /// <summary>
    /// One Windows Forms thread for every test, running its message loop as Application.Run does in the program:
    /// the tests' windows are created and used on it.
    /// </summary>
    public static class UiThread
    {
        private static readonly Control marshal = Start();

        private static Control Start()
        {
            Control control = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return control;
        }

        public static T Invoke<T>(Func<T> function)
        {
            return (T)marshal.Invoke(function);
        }

        public static void Invoke(Action action)
        {
            marshal.Invoke(action);
        }
    }
}
