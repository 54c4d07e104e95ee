/*
 * Receives each callback of the JHCom2012.__JHComm2012 interface, packs its arguments into an
 * event object and hands it to the matching Raise method of the parent AxJHComm2012, with the
 * parent as sender. For callbacks whose arguments are passed by ref, the value the event object
 * holds after the handlers run is written back, so a handler can change what the caller sees.
 */
namespace AxJHCom2012
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented interface, not a generated class
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxJHComm2012EventMulticaster : JHCom2012.__JHComm2012
    {
        /// <summary>
        /// Set once by the constructor; every callback is forwarded through it.
        /// </summary>
        private AxJHComm2012 parent;

        public AxJHComm2012EventMulticaster(AxJHComm2012 parent)
        {
            this.parent = parent;
        }

        public virtual void CD(ref bool cDValue)
        {
            __JHComm2012_CDEvent e = new __JHComm2012_CDEvent(cDValue);
            this.parent.RaiseOnCD(this.parent, e);
            // A handler's change to the event field reaches the caller here.
            cDValue = e.cDValue;
        }

        public virtual void CTS(ref bool cTSValue)
        {
            __JHComm2012_CTSEvent e = new __JHComm2012_CTSEvent(cTSValue);
            this.parent.RaiseOnCTS(this.parent, e);
            cTSValue = e.cTSValue;
        }

        public virtual void DSR(ref bool dSRValue)
        {
            __JHComm2012_DSREvent e = new __JHComm2012_DSREvent(dSRValue);
            this.parent.RaiseOnDSR(this.parent, e);
            dSRValue = e.dSRValue;
        }

        public virtual void HaComm()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnHaComm(this.parent, e);
        }

        public virtual void NoComm()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnNoComm(this.parent, e);
        }

        public virtual void RFIDChang(ref string iD)
        {
            __JHComm2012_RFIDChangEvent e = new __JHComm2012_RFIDChangEvent(iD);
            this.parent.RaiseOnRFIDChang(this.parent, e);
            iD = e.iD;
        }

        public virtual void ValueChang(ref string zLstr)
        {
            __JHComm2012_ValueChangEvent e = new __JHComm2012_ValueChangEvent(zLstr);
            this.parent.RaiseOnValueChang(this.parent, e);
            zLstr = e.zLstr;
        }

        public virtual void XiaHeng(string shangHengtime, string xiaHengtime, float maxValue)
        {
            __JHComm2012_XiaHengEvent e = new __JHComm2012_XiaHengEvent(shangHengtime, xiaHengtime, maxValue);
            this.parent.RaiseOnXiaHeng(this.parent, e);
        }
    }
}
