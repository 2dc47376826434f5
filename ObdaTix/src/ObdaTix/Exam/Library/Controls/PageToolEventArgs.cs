/*
 * Event data carrying the index and name of the clicked toolbar entry.
 */
using System;

namespace Obdatix.Exam.Library.Controls
{
    public class PageToolEventArgs : EventArgs
    {
        public int KeyIndex { get; set; }
        public string KeyName { get; set; }
    }
}
