// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Threading;
using OXPd.Common;
using OXPd.Faults;
using OXPd.Service.Test;
using OXPd.Service.UIConfiguration;

namespace MfpDevice
{
    /// <summary>
    /// The device's test hooks: echoes (at once or through the caller's callback), and a model
    /// of the control panel that keys, touches and the caret act on and a screen capture shows.
    /// The stand-in has no browser, so it runs no JavaScript.
    /// </summary>
    public class TestService : ITestService
    {
        /// <summary>
        /// The longest an echo waits: the send timeout of the OXPd TestMessenger (10 minutes).
        /// </summary>
        private const uint MaxDelay = 10 * 60 * 1000;

        private readonly UIConfigurationService uiConfiguration;
        private readonly StringBuilder typedText = new StringBuilder();
        private bool caretVisible;
        private Point lastTouch = new Point(-1, -1);

        public TestService(UIConfigurationService uiConfiguration)
        {
            this.uiConfiguration = uiConfiguration;
        }

        public string SyncEchoString(string message, uint millisecondsDelay)
        {
            Thread.Sleep((int)Math.Min(millisecondsDelay, MaxDelay));
            return message;
        }

        public void AsyncEchoString(string message, uint millisecondsDelay, WebResourceWithTimeout callback)
        {
            CallbackMessenger<ITestServiceCallback>.Send(callback, "TestServiceCallback", (int)Math.Min(millisecondsDelay, MaxDelay),
                proxy => proxy.AsyncEchoStringComplete(message));
        }

        public SyncEchoBinaryResponse SyncEchoBinary(SyncEchoBinaryRequest request)
        {
            Thread.Sleep((int)Math.Min(request.millisecondsDelay, MaxDelay));
            return new SyncEchoBinaryResponse(request.data);
        }

        public AsyncEchoBinaryResponse AsyncEchoBinary(AsyncEchoBinaryRequest request)
        {
            CallbackMessenger<ITestServiceCallback>.Send(request.callback, "TestServiceCallback", (int)Math.Min(request.millisecondsDelay, MaxDelay),
                proxy => proxy.AsyncEchoBinaryComplete(new AsyncEchoBinaryComplete(request.data)));
            return new AsyncEchoBinaryResponse();
        }

        public string ExecuteJavaScript(string uiContextId, string script)
        {
            DeviceCaller.RequireAdmin();
            uiConfiguration.CheckUIContext(uiContextId);
            throw DeviceFault.Create(FaultSubCode.UnsupportedFeature, "The stand-in device has no browser to run JavaScript in.");
        }

        /// <summary>
        /// Idle while a UI context shows a page, Inactive otherwise.
        /// </summary>
        public BrowserState GetBrowserState()
        {
            return uiConfiguration.CurrentPage == null ? BrowserState.Inactive : BrowserState.Idle;
        }

        /// <summary>
        /// A PNG of the panel: the page a UI context shows or else the home screen (its message
        /// and top-level buttons), the text typed on the keys, the caret and the last touch.
        /// </summary>
        public GetScreenCaptureResponse GetScreenCapture(GetScreenCaptureRequest request)
        {
            DeviceCaller.RequireAdmin();
            StringBuilder screen = new StringBuilder();
            string page = uiConfiguration.CurrentPage;
            if (page != null)
            {
                screen.AppendLine("Page: " + page);
            }
            else
            {
                HomescreenMessage message = uiConfiguration.CurrentHomescreenMessage;
                LocalizedString text = message == null ? null : Localized.Pick(message.message, uiConfiguration.GetCurrentLanguage());
                screen.AppendLine(text == null ? "" : text.value);
                foreach (TopLevelButtonRecord button in uiConfiguration.Buttons)
                {
                    LocalizedString title = Localized.Pick(button.title, uiConfiguration.GetCurrentLanguage());
                    screen.AppendLine("[ " + (title == null ? button.id : title.value) + " ]");
                }
            }
            lock (typedText)
            {
                screen.Append(typedText).Append(caretVisible ? "|" : "");
                using (Bitmap bitmap = new Bitmap(800, 480))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                using (Font font = new Font(FontFamily.GenericSansSerif, 16))
                using (MemoryStream png = new MemoryStream())
                {
                    graphics.Clear(Color.White);
                    graphics.DrawString(screen.ToString(), font, Brushes.Black, new RectangleF(10, 10, 780, 460));
                    if (lastTouch.X >= 0)
                    {
                        graphics.DrawEllipse(Pens.Red, lastTouch.X - 5, lastTouch.Y - 5, 10, 10);
                    }
                    bitmap.Save(png, ImageFormat.Png);
                    return new GetScreenCaptureResponse(png.ToArray());
                }
            }
        }

        /// <summary>
        /// Letters, digits and space type into the panel's text; Backspace takes the last
        /// character away, Clear all of it, Enter starts a new line.  Other keys change nothing.
        /// </summary>
        public void PressKey(KeyCode keyCode, bool isAltPressed, bool isControlPressed, bool isShiftPressed)
        {
            DeviceCaller.RequireAdmin();
            lock (typedText)
            {
                if (keyCode >= KeyCode.AKey && keyCode <= KeyCode.ZKey)
                {
                    char letter = (char)('a' + (keyCode - KeyCode.AKey));
                    typedText.Append(isShiftPressed ? char.ToUpperInvariant(letter) : letter);
                }
                else if (keyCode >= KeyCode.ZeroKey && keyCode <= KeyCode.NineKey)
                {
                    typedText.Append((char)('0' + (keyCode - KeyCode.ZeroKey)));
                }
                else if (keyCode == KeyCode.SpaceKey)
                {
                    typedText.Append(' ');
                }
                else if (keyCode == KeyCode.EnterKey)
                {
                    typedText.AppendLine();
                }
                else if (keyCode == KeyCode.BackspaceKey && typedText.Length > 0)
                {
                    typedText.Length--;
                }
                else if (keyCode == KeyCode.ClearKey)
                {
                    typedText.Length = 0;
                }
            }
        }

        public void PressScreen(ushort xCoordinate, ushort yCoordinate)
        {
            DeviceCaller.RequireAdmin();
            lock (typedText)
            {
                lastTouch = new Point(xCoordinate, yCoordinate);
            }
        }

        public void SetCaret(bool visible)
        {
            DeviceCaller.RequireAdmin();
            lock (typedText)
            {
                caretVisible = visible;
            }
        }
    }
}
