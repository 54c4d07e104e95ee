// Stand-in for the ActiveX hosting of System.Windows.Forms.AxHost (Mono has none): creates the control registered under the CLSID in this assembly and connects its events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace stubs
{
    /// <summary>
    /// The connection point of a stand-in control: the host hands it the event sink.
    /// </summary>
    public interface IConnectionPoint
    {
        void Advise(object sink);

        void Unadvise(object sink);
    }

    public abstract class AxHost : Control, ISupportInitialize
    {
        private Guid clsid;

        private object instance;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        public object GetOcx()
        {
            return this.instance;
        }

        /// <summary>
        /// Creates the control once the handle exists, as the real host does when it goes to the
        /// running state; a control that is itself a Control is shown in place.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (this.instance != null)
            {
                return;
            }
            foreach (Type t in typeof(AxHost).Assembly.GetTypes())
            {
                if (t.IsClass && t.GUID == this.clsid)
                {
                    this.instance = Activator.CreateInstance(t);
                }
            }
            if (this.instance is Control ctl)
            {
                ctl.Dock = DockStyle.Fill;
                this.Controls.Add(ctl);
            }
            this.AttachInterfaces();
            this.CreateSink();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.instance != null)
            {
                this.DetachSink();
            }
            base.Dispose(disposing);
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        protected static Color GetColorFromOleColor(uint color)
        {
            return ColorTranslator.FromOle((int)color);
        }

        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ClsidAttribute : Attribute
        {
            private string val;

            public ClsidAttribute(string clsid)
            {
                this.val = clsid;
            }

            public string Value
            {
                get { return this.val; }
            }
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base("ActiveX " + name + " (" + kind + "): 控件尚未创建")
            {
            }
        }

        public class ConnectionPointCookie
        {
            private IConnectionPoint source;

            private object sink;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                this.source = (IConnectionPoint)source;
                this.sink = sink;
                this.source.Advise(sink);
            }

            public void Disconnect()
            {
                this.source.Unadvise(this.sink);
            }
        }
    }
}
