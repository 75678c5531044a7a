// Stand-in for AForge.Video and AForge.Video.DirectShow, capture from a camera. A camera is a device
// that can't be had here: this plain stand-in lists no video input device, and a capture device
// started on a moniker delivers no frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            this.Frame = frame;
        }

        public Bitmap Frame { get; }
    }
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString)
        {
            this.Name = name;
            this.MonikerString = monikerString;
        }

        public string Name { get; }

        public string MonikerString { get; }
    }

    /// <summary>The devices of a category; none are found here.</summary>
    public class FilterInfoCollection : IEnumerable<FilterInfo>
    {
        private readonly List<FilterInfo> items = new List<FilterInfo>();

        public FilterInfoCollection(Guid category)
        {
        }

        public FilterInfo this[int index] => this.items[index];

        public IEnumerator<FilterInfo> GetEnumerator() => this.items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
    }

    public class VideoCaptureDevice
    {
        public VideoCaptureDevice()
        {
        }

        public VideoCaptureDevice(string deviceMoniker)
        {
            this.Source = deviceMoniker;
        }

        public event AForge.Video.NewFrameEventHandler NewFrame;

        public string Source { get; }

        public bool IsRunning { get; private set; }

        public void Start()
        {
            this.IsRunning = true;
        }

        public void Stop()
        {
            this.IsRunning = false;
        }
    }
}
