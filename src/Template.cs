using System;
using System.Collections.Generic;

namespace JalsaDex
{
    /// <summary>
    /// The saved elements of one card side, one Classinputstore per element.
    /// </summary>
    [Serializable]
    public class Template : List<Classinputstore>
    {
        public void Add1(Classinputstore item)
        {
            Add(item);
        }
    }
}
