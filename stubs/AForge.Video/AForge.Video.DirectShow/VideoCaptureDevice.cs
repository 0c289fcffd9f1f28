// Stand-in for AForge.Video.DirectShow (FilterInfoCollection, FilterInfo, FilterCategory,
// VideoCaptureDevice): lists one stand-in camera; after Start a background thread raises NewFrame
// with a generated frame (moving gradient + timestamp) about every 100 ms until Stop.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        /// DirectShow's video input device category (CLSID_VideoInputDeviceCategory).
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString) { Name = name; MonikerString = monikerString; }
        public string Name { get; }
        public string MonikerString { get; }
    }

    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        public FilterInfoCollection(Guid category) : base(List(category)) { }

        /// <summary>
        /// Only the video input category yields a device, and always the same single fixed one,
        /// whereas AForge lists the DirectShow filters actually installed in the requested
        /// category.
        /// </summary>
        static IList<FilterInfo> List(Guid category) => category == FilterCategory.VideoInputDevice
            ? new[] { new FilterInfo("Câmera stand-in", "@device:pnp:standin-camera-0") }
            : new FilterInfo[0];
    }

    public class VideoCaptureDevice
    {
        readonly string moniker;
        Thread thread;
        volatile bool stop;

        /// <summary>
        /// The moniker is kept but never read, so every instance shows the same generated frames,
        /// whereas AForge opens the device the moniker names.
        /// </summary>
        public VideoCaptureDevice(string deviceMoniker) { moniker = deviceMoniker; }

        public event NewFrameEventHandler NewFrame;

        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (IsRunning) return;
            stop = false;
            thread = new Thread(Run) { IsBackground = true, Name = "stand-in camera" };
            thread.Start();
        }

        public void Stop()
        {
            stop = true;
            if (thread != null && thread != Thread.CurrentThread) thread.Join(2000);
            thread = null;
        }

        void Run()
        {
            int n = 0;
            using (var font = new Font(FontFamily.GenericSansSerif, 14f))
                while (!stop)
                {
                    using (Bitmap frame = Frame(n++, font))
                        NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    Thread.Sleep(100);
                }
        }

        static Bitmap Frame(int n, Font font)
        {
            var bmp = new Bitmap(320, 240);
            using (Graphics g = Graphics.FromImage(bmp))
            using (var br = new LinearGradientBrush(new Rectangle(0, 0, 320, 240),
                Color.FromArgb(40, 70, 120), Color.FromArgb((n * 5) % 256, 180, 220), (n * 6) % 360f))
            {
                g.FillRectangle(br, 0, 0, 320, 240);
                g.DrawString("Câmera stand-in", font, Brushes.White, 10, 10);
                g.DrawString(DateTime.Now.ToString("HH:mm:ss.f"), font, Brushes.White, 10, 205);
            }
            return bmp;
        }
    }
}
