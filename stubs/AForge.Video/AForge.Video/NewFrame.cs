// Stand-in for AForge.Video (NewFrameEventArgs, NewFrameEventHandler): the frame event that a
// video source raises on its capture thread.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }

        /// The frame; it is disposed when the handlers return, so handlers copy it.
        public Bitmap Frame { get; }
    }
}
