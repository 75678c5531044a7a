/*
 * Event arguments carrying an eartag read by a listener and an IsWysiwyg flag; neither property is
 * set by the constructor.
 */
using System;

namespace ValraLin.Data.Hardware.Handlers
{
    public class ListenerReadEventArgs : EventArgs
    {
        public ListenerReadEventArgs()
        {
        }

        public string Eartag { get; set; }
        public bool IsWysiwyg { get; set; }
    }
}
