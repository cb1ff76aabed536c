using System;
using System.Collections.Generic;

namespace JalsaDex
{
    /// <summary>
    /// The saved background record of one card side (one input per side).
    /// </summary>
    [Serializable]
    public class Template1 : List<input>
    {
        public void Add2(input item)
        {
            Add(item);
        }
    }
}
