using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cybeno
{
    /// <summary>
    /// Runs a worker method on a background thread while a WaitWindowGUI shows a message, and
    /// hands back the Result the worker set on its WaitWindowEventArgs.
    /// </summary>
    public sealed class WaitWindow
    {
        public delegate void MethodInvoker<T>(T parameter1);

        internal EventHandler<WaitWindowEventArgs> _WorkerMethod;
        internal List<object> _Args;
        private WaitWindowGUI _GUI;

        private WaitWindow()
        {
        }

        /// <summary>
        /// Shows the wait window with message, runs workerMethod with args and returns its Result.
        /// An exception thrown by the worker is rethrown here once the window has closed.
        /// </summary>
        public static object Show(EventHandler<WaitWindowEventArgs> workerMethod, string message, params object[] args)
        {
            WaitWindow window = new WaitWindow();
            window._WorkerMethod = workerMethod;
            window._Args = new List<object>(args);
            using (window._GUI = new WaitWindowGUI(window))
            {
                window._GUI.SetMessage(message);
                window._GUI.ShowDialog();
                if (window._GUI._Error != null)
                {
                    throw new ApplicationException(window._GUI._Error.Message, window._GUI._Error);
                }
                return window._GUI._Result;
            }
        }

        /// <summary>
        /// Changes the message shown while the worker runs; safe to set from the worker's thread.
        /// </summary>
        public string Message
        {
            set { _GUI.Invoke(new MethodInvoker<string>(_GUI.SetMessage), value); }
        }
    }
}
