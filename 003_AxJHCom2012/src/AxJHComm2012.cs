/*
 * Hosts a COM ActiveX control in Windows Forms through AxHost and forwards every call to it. The
 * constructor passes the control's CLSID to AxHost; once AxHost has created the control it calls
 * AttachInterfaces, which stores the control's dispatch interface in ocx. Each property and method
 * first checks ocx and throws InvalidActiveXStateException while it is still null, so callers must
 * wait until the control is created and attached. CreateSink connects an event multicaster to the
 * control's source interface, and that multicaster is given a reference to this wrapper. The
 * internal RaiseOn methods fire the matching .NET events, whose arguments are the small holder
 * classes at the end.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;


namespace AxJHCom2012
{
    /// <summary>
    /// DefaultEvent makes the Forms designer pick XiaHeng when a handler is added by
    /// double-clicking the control. ClsidAttribute carries the same CLSID that the constructor
    /// passes to AxHost, so both must change together.
    /// </summary>
    [DefaultEvent("XiaHeng"), AxHost.ClsidAttribute("{ee193e4b-d46b-4a7d-83b9-d38d979277fd}"), 
        DesignTimeVisible(true)]
    public class AxJHComm2012 : AxHost
    {
        /// <summary>
        /// AxHost creates the COM object from this CLSID string later, not in this constructor, so
        /// ocx is still null when the constructor returns.
        /// </summary>
        public AxJHComm2012() : 
                base("ee193e4b-d46b-4a7d-83b9-d38d979277fd")
        {
        }
        
        /// <summary>
        /// Holds the typed COM interface once AttachInterfaces has run, and stays null before then.
        /// Every member below tests this field, so it is the single gate between "control not
        /// ready" and "call forwarded".
        /// </summary>
        private JHCom2012._JHComm2012 ocx = null;
        
        /// <summary>
        /// Hidden serialization keeps the Forms designer from writing this value into form
        /// initialization code. DispIdAttribute records the COM dispatch member this property maps
        /// to.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1073938756)]
        public virtual string InifileName
        {
            // Reading the property goes straight to the control each time. Nothing is cached here.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InifileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InifileName;
            }
            // The value is only forwarded, never stored. An assignment made before the control is
            // attached throws instead of being kept for later.
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InifileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InifileName = value;
            }
        }
        
        /// <summary>
        /// Read and write work like InifileName: the get and the set each throw with PropertyGet or
        /// PropertySet as the reported kind when ocx is null.
        /// </summary>
        [DispId(1073938757), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Config12
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Config12", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Config12;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Config12", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Config12 = value;
            }
        }
        
        /// <summary>
        /// Read-only here because no setter is declared, so code that assigns it does not compile.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027358)]
        public virtual bool ZLWenDing
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ZLWenDing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ZLWenDing;
            }
        }
        
        /// <summary>
        /// Each read asks the control again, so two reads in a row can differ if the control's
        /// value has changed in between.
        /// </summary>
        [DispId(1745027357), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float Value
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
        }
        
        /// <summary>
        /// Read-only boolean forwarded from the control. It throws like the others before
        /// attachment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027356)]
        public virtual bool QiYongHongWaiOrNo
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("QiYongHongWaiOrNo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.QiYongHongWaiOrNo;
            }
        }
        
        /// <summary>
        /// Read-only string taken from the control as it is.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027353)]
        public virtual string CaptionValue
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CaptionValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CaptionValue;
            }
        }
        
        /// <summary>
        /// Read-only float. Its relation to Value, if any, is decided inside the control, not here.
        /// </summary>
        [DispId(1745027352), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float MaxValue
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MaxValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxValue;
            }
        }
        
        /// <summary>
        /// Read-only string forwarded from the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027351)]
        public virtual string XiaHtime
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("XiaHtime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.XiaHtime;
            }
        }
        
        /// <summary>
        /// Read-only string forwarded from the control. It has the same name shape as the
        /// shangHengtime field in the XiaHeng event arguments.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027350)]
        public virtual string ShangHtime
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShangHtime", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShangHtime;
            }
        }
        
        /// <summary>
        /// Read-only boolean from the control, with no caching.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027349)]
        public virtual bool YesNoRegister
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("YesNoRegister", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.YesNoRegister;
            }
        }
        
        /// <summary>
        /// Declared as a property despite its name, so it is read without parentheses and each read
        /// calls into the control.
        /// </summary>
        [DispId(1745027421), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string GetDhiZhima
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("GetDhiZhima", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GetDhiZhima;
            }
        }
        
        /// <summary>
        /// Fired through RaiseOnXiaHeng with a __JHComm2012_XiaHengEvent. It is also the designer's
        /// default event.
        /// </summary>
        public event __JHComm2012_XiaHengEventHandler XiaHeng;

        /// <summary>
        /// Carries the iD string through __JHComm2012_RFIDChangEvent.
        /// </summary>
        public event __JHComm2012_RFIDChangEventHandler RFIDChang;

        /// <summary>
        /// Carries the zLstr string through __JHComm2012_ValueChangEvent.
        /// </summary>
        public event __JHComm2012_ValueChangEventHandler ValueChang;

        /// <summary>
        /// NoComm and HaComm use plain EventHandler, so handlers receive no payload beyond sender
        /// and the EventArgs passed to the raiser.
        /// </summary>
        public event EventHandler NoComm;

        public event EventHandler HaComm;

        /// <summary>
        /// CTS, DSR and CD each carry a single bool field in their argument class.
        /// </summary>
        public event __JHComm2012_CTSEventHandler CTS;

        public event __JHComm2012_DSREventHandler DSR;

        public event __JHComm2012_CDEventHandler CD;

        /// <summary>
        /// recheck is passed by reference, so a value the control writes into it reaches the
        /// caller's variable once the call returns.
        /// </summary>
        public virtual bool CheckDogS3(ref bool recheck)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CheckDogS3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.CheckDogS3(ref recheck);
            return retVal;
        }

        /// <summary>
        /// Takes no arguments and returns the control's boolean result as it is.
        /// </summary>
        public virtual bool CheckDogYt()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CheckDogYt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.CheckDogYt();
            return retVal;
        }

        /// <summary>
        /// Both sizes are by reference, so the caller must pass float variables rather than
        /// literals, and the control may write back into them.
        /// </summary>
        public virtual bool SetPaperSize(ref float x, ref float y)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPaperSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetPaperSize(ref x, ref y);
            return retVal;
        }

        /// <summary>
        /// Returns nothing. Any result can only come back through zl, which is by reference.
        /// </summary>
        public virtual void PingJun(ref float zl)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PingJun", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PingJun(ref zl);
        }

        /// <summary>
        /// Returns a plain object, so the caller must test or cast it. Its runtime type is whatever
        /// the control hands back.
        /// </summary>
        public virtual object GetDogN()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDogN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.GetDogN();
            return retVal;
        }

        /// <summary>
        /// An indexed COM property exposed as a method. index is by reference, so a short variable
        /// must be supplied.
        /// </summary>
        public virtual string get_GetPassWord(ref short index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_GetPassWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_GetPassWord(ref index);
            return retVal;
        }

        /// <summary>
        /// The name is kept as the control spells it. It forwards with no argument and returns
        /// nothing.
        /// </summary>
        public virtual void Comm_Colse()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Comm_Colse", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Comm_Colse();
        }

        /// <summary>
        /// filename and conf are both by reference, so string variables, not literals, must be
        /// passed. This is a method call and does not go through the InifileName or Config12
        /// properties.
        /// </summary>
        public virtual void Comm_Init(ref string filename, ref string conf)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Comm_Init", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Comm_Init(ref filename, ref conf);
        }

        /// <summary>
        /// hz is by reference, and the converted string comes back as the return value.
        /// </summary>
        public virtual string GetPinYin(ref string hz)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPinYin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetPinYin(ref hz);
            return retVal;
        }

        /// <summary>
        /// All four arguments are by value, unlike most members here, so literals can be passed
        /// directly.
        /// </summary>
        public virtual void WriteToIni(string filename, string section, string key, string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WriteToIni", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WriteToIni(filename, section, key, value);
        }

        /// <summary>
        /// By-value arguments. The returned string is whatever the control yields for the given
        /// file, section and key.
        /// </summary>
        public virtual string ReadFromIni(string filename, string section, string key)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadFromIni", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.ReadFromIni(filename, section, key);
            return retVal;
        }

        /// <summary>
        /// dxs is by reference. The result is the returned string.
        /// </summary>
        public virtual string VALtoKg(ref string dxs)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VALtoKg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.VALtoKg(ref dxs);
            return retVal;
        }

        /// <summary>
        /// Same calling shape as VALtoKg: a string by reference in, a string returned.
        /// </summary>
        public virtual string VALtoChinese(ref string dxs)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VALtoChinese", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.VALtoChinese(ref dxs);
            return retVal;
        }

        /// <summary>
        /// The ADODB connection and msgstring are both by reference, so the control may replace
        /// either one. The returned Recordset is an ADODB COM object that the caller now holds.
        /// </summary>
        public virtual ADODB.Recordset Executesql(string sql, ref string msgstring, ref ADODB.Connection db)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Executesql", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ADODB.Recordset retVal = this.ocx.Executesql(sql, ref msgstring, ref db);
            return retVal;
        }

        /// <summary>
        /// Same shape as CheckDogS3, with recheck by reference.
        /// </summary>
        public virtual bool CheckDog(ref bool recheck)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CheckDog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.CheckDog(ref recheck);
            return retVal;
        }

        /// <summary>
        /// str is by reference, while JieMiStr below takes its argument by value. Only this one
        /// needs a variable.
        /// </summary>
        public virtual string JiaMiStr(ref string str)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("JiaMiStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.JiaMiStr(ref str);
            return retVal;
        }

        /// <summary>
        /// By-value string in, string out.
        /// </summary>
        public virtual string JieMiStr(string str)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("JieMiStr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.JieMiStr(str);
            return retVal;
        }

        /// <summary>
        /// rmsg is by reference, and the result is returned.
        /// </summary>
        public virtual string HuanYuan(ref string rmsg)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HuanYuan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.HuanYuan(ref rmsg);
            return retVal;
        }

        /// <summary>
        /// smsg is by reference, mirroring HuanYuan's signature.
        /// </summary>
        public virtual string BianHuan(ref string smsg)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("BianHuan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.BianHuan(ref smsg);
            return retVal;
        }

        /// <summary>
        /// Returns a short straight from the control with no range check here.
        /// </summary>
        public virtual short ReadBiaoZhis3()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadBiaoZhis3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.ReadBiaoZhis3();
            return retVal;
        }

        /// <summary>
        /// Returns a short from the control. It takes no arguments.
        /// </summary>
        public virtual short ReadBiaoZhiYT()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadBiaoZhiYT", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.ReadBiaoZhiYT();
            return retVal;
        }

        /// <summary>
        /// Unlike the two short-returning methods above, this one returns a string.
        /// </summary>
        public virtual string ReadBiaoZhi()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadBiaoZhi", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.ReadBiaoZhi();
            return retVal;
        }

        /// <summary>
        /// add is by reference, and the short result is returned unchanged.
        /// </summary>
        public virtual short ReadData(ref short add)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.ReadData(ref add);
            return retVal;
        }

        /// <summary>
        /// Both address and length are by reference and must be short variables. The data comes
        /// back as a string.
        /// </summary>
        public virtual string ReadDataYt(ref short address, ref short ilen)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadDataYt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.ReadDataYt(ref address, ref ilen);
            return retVal;
        }

        /// <summary>
        /// The setter half of an indexed COM property. index picks the entry and param0 is the
        /// value assigned, both by reference.
        /// </summary>
        public virtual void set_SetJiDianQi(ref short index, ref bool param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_SetJiDianQi", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_SetJiDianQi(ref index, ref param0);
        }

        /// <summary>
        /// The getter half of the indexed property set by set_SetJiDianQi, read with the same
        /// index.
        /// </summary>
        public virtual bool get_GetJiDianQi(ref short index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_GetJiDianQi", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_GetJiDianQi(ref index);
            return retVal;
        }

        /// <summary>
        /// Forwards a call with no arguments or result.
        /// </summary>
        public virtual void JieShuo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("JieShuo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.JieShuo();
        }

        /// <summary>
        /// Forwards a call with no arguments. It is separate from the YesNoRegister property, which
        /// only reads.
        /// </summary>
        public virtual void Register()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Register", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Register();
        }

        /// <summary>
        /// Reads the control's Setcomm property but is exposed as a method, so the exception
        /// reports MethodInvoke rather than PropertyGet.
        /// </summary>
        public virtual bool get_Setcomm()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_Setcomm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.Setcomm;
            return retVal;
        }

        /// <summary>
        /// Reads the COMport property through a method, returning the short unchanged.
        /// </summary>
        public virtual short get_COMport()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_COMport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal = this.ocx.COMport;
            return retVal;
        }

        /// <summary>
        /// The control reports colors as an OLE color value. AxHost.GetColorFromOleColor turns that
        /// uint into a System.Drawing.Color before it is returned.
        /// </summary>
        public virtual System.Drawing.Color get_BackColor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_BackColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.BackColor;
            return GetColorFromOleColor(retVal);
        }

        /// <summary>
        /// Same conversion as get_BackColor, applied to the control's ForeColor value.
        /// </summary>
        public virtual System.Drawing.Color get_ForeColor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ForeColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.ForeColor;
            return GetColorFromOleColor(retVal);
        }

        /// <summary>
        /// Read-only property with no DispId or designer attribute. Its getter still throws before
        /// attachment.
        /// </summary>
        public virtual string kg_t
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("kg_t", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                string retVal = this.ocx.kg_t;
                return retVal;
            }
        }

        /// <summary>
        /// Reads the ComPortSetting property through a method, with MethodInvoke as the reported
        /// kind.
        /// </summary>
        public virtual string get_ComPortSetting()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ComPortSetting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.ComPortSetting;
            return retVal;
        }

        /// <summary>
        /// The explicit float cast sets this wrapper's return type to float whatever numeric type
        /// the interop member exposes.
        /// </summary>
        public virtual float JianCheQD
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("JianCheQD", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                float retVal = ((float)(this.ocx.JianCheQD));
                return retVal;
            }
        }

        /// <summary>
        /// Indexed setter: index selects the entry and param0 is the caption assigned. Both are by
        /// reference.
        /// </summary>
        public virtual void set_ZTcaption(ref short index, ref string param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ZTcaption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ZTcaption(ref index, ref param0);
        }

        /// <summary>
        /// The color is passed as a raw int, not a System.Drawing.Color, so the caller supplies the
        /// numeric value the control expects.
        /// </summary>
        public virtual void set_ZTcolor(ref short index, ref int param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ZTcolor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ZTcolor(ref index, ref param0);
        }

        /// <summary>
        /// Indexed setter for visibility, paired with get_ZTvisible below through the same index.
        /// </summary>
        public virtual void set_ZTvisible(ref short index, ref bool param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ZTvisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_ZTvisible(ref index, ref param0);
        }

        /// <summary>
        /// Reads back the visibility for index, as set by set_ZTvisible.
        /// </summary>
        public virtual bool get_ZTvisible(ref short index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ZTvisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.get_ZTvisible(ref index);
            return retVal;
        }

        /// <summary>
        /// Created in CreateSink and handed this wrapper, so the events it receives can reach the
        /// internal RaiseOn methods.
        /// </summary>
        private AxJHComm2012EventMulticaster eventMulticaster;

        /// <summary>
        /// Represents the live connection between the control's event source and eventMulticaster.
        /// DetachSink ends the connection through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost calls this to start receiving events. If the cookie constructor throws, for
        /// example because ocx is null or the source interface is not found, the exception is
        /// swallowed and cookie stays null, so no events arrive and no error is reported.
        /// </summary>
        protected override void CreateSink()
        {
            try {
                eventMulticaster = new AxJHComm2012EventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(JHCom2012.__JHComm2012));
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        /// Called by AxHost to stop events. When CreateSink never made a cookie, Disconnect on the
        /// null field throws, and the empty catch absorbs it.
        /// </summary>
        protected override void DetachSink()
        {
            try {
                cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        /// <summary>
        /// AxHost calls this after creating the control. If the cast to the interface fails, the
        /// exception is swallowed and ocx stays null, so every member keeps throwing
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
                this.ocx = ((JHCom2012._JHComm2012)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// The null check avoids a NullReferenceException when no handler is attached, in which
        /// case the event is dropped.
        /// </summary>
        internal void RaiseOnXiaHeng(object sender, __JHComm2012_XiaHengEvent e)
        {
            if ((this.XiaHeng != null)) {
                this.XiaHeng(sender, e);
            }
        }

        /// <summary>
        /// Passes sender and the RFIDChang arguments through unchanged to any subscribers.
        /// </summary>
        internal void RaiseOnRFIDChang(object sender, __JHComm2012_RFIDChangEvent e)
        {
            if ((this.RFIDChang != null)) {
                this.RFIDChang(sender, e);
            }
        }

        /// <summary>
        /// Raises ValueChang only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnValueChang(object sender, __JHComm2012_ValueChangEvent e)
        {
            if ((this.ValueChang != null)) {
                this.ValueChang(sender, e);
            }
        }

        /// <summary>
        /// Passes the given EventArgs through to NoComm handlers as they are.
        /// </summary>
        internal void RaiseOnNoComm(object sender, EventArgs e)
        {
            if ((this.NoComm != null)) {
                this.NoComm(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnNoComm, for HaComm.
        /// </summary>
        internal void RaiseOnHaComm(object sender, EventArgs e)
        {
            if ((this.HaComm != null)) {
                this.HaComm(sender, e);
            }
        }

        /// <summary>
        /// Raises CTS with the bool holder, if anyone is subscribed.
        /// </summary>
        internal void RaiseOnCTS(object sender, __JHComm2012_CTSEvent e)
        {
            if ((this.CTS != null)) {
                this.CTS(sender, e);
            }
        }

        /// <summary>
        /// Raises DSR with the bool holder, if anyone is subscribed.
        /// </summary>
        internal void RaiseOnDSR(object sender, __JHComm2012_DSREvent e)
        {
            if ((this.DSR != null)) {
                this.DSR(sender, e);
            }
        }

        /// <summary>
        /// Raises CD with the bool holder, if anyone is subscribed.
        /// </summary>
        internal void RaiseOnCD(object sender, __JHComm2012_CDEvent e)
        {
            if ((this.CD != null)) {
                this.CD(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument holder for XiaHeng. Its public fields are set once by the constructor but remain
    /// writable, so one handler could change what later handlers see.
    /// </summary>
    public class __JHComm2012_XiaHengEvent
    {
        public string shangHengtime;

        public string xiaHengtime;

        public float maxValue;

        public __JHComm2012_XiaHengEvent(string shangHengtime, string xiaHengtime, float maxValue)
        {
            this.shangHengtime = shangHengtime;
            this.xiaHengtime = xiaHengtime;
            this.maxValue = maxValue;
        }
    }
    
    /// <summary>
    /// Holds the single string delivered with RFIDChang.
    /// </summary>
    public class __JHComm2012_RFIDChangEvent
    {
        public string iD;

        public __JHComm2012_RFIDChangEvent(string iD)
        {
            this.iD = iD;
        }
    }
    
    /// <summary>
    /// Holds the single string delivered with ValueChang. It is a string, not a float like the
    /// Value property.
    /// </summary>
    public class __JHComm2012_ValueChangEvent
    {
        public string zLstr;

        public __JHComm2012_ValueChangEvent(string zLstr)
        {
            this.zLstr = zLstr;
        }
    }
    
    /// <summary>
    /// Holds the bool delivered with the CTS event.
    /// </summary>
    public class __JHComm2012_CTSEvent
    {
        public bool cTSValue;

        public __JHComm2012_CTSEvent(bool cTSValue)
        {
            this.cTSValue = cTSValue;
        }
    }
    
    /// <summary>
    /// Holds the bool delivered with the DSR event.
    /// </summary>
    public class __JHComm2012_DSREvent
    {
        public bool dSRValue;

        public __JHComm2012_DSREvent(bool dSRValue)
        {
            this.dSRValue = dSRValue;
        }
    }
    
    /// <summary>
    /// Holds the bool delivered with the CD event.
    /// </summary>
    public class __JHComm2012_CDEvent
    {
        public bool cDValue;

        public __JHComm2012_CDEvent(bool cDValue)
        {
            this.cDValue = cDValue;
        }
    }
}
