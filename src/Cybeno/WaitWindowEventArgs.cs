using System;
using System.Collections.Generic;

namespace Cybeno
{
    /// <summary>
    /// What a WaitWindow worker method receives: its window, its arguments, and the Result it sets.
    /// </summary>
    public class WaitWindowEventArgs : EventArgs
    {
        public WaitWindowEventArgs(WaitWindow window, List<object> arguments)
        {
            Window = window;
            Arguments = arguments;
        }

        public WaitWindow Window { get; }
        public List<object> Arguments { get; }
        public object Result { get; set; }
    }
}
