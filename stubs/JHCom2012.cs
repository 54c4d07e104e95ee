// Stand-in for the JHComm2012 weighing-indicator control (JHCom2012 OCX): weight, stability and card id come from the feed file named by [jhcom] feed, or from Feed().
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace JHCom2012
{
    public interface _JHComm2012
    {
        string InifileName { get; set; }
        string Config12 { get; set; }
        bool ZLWenDing { get; }
        float Value { get; }
        bool QiYongHongWaiOrNo { get; }
        string CaptionValue { get; }
        float MaxValue { get; }
        string XiaHtime { get; }
        string ShangHtime { get; }
        bool YesNoRegister { get; }
        string GetDhiZhima { get; }
        bool Setcomm { get; }
        short COMport { get; }
        uint BackColor { get; }
        uint ForeColor { get; }
        string kg_t { get; }
        string ComPortSetting { get; }
        double JianCheQD { get; }
        bool CheckDogS3(ref bool recheck);
        bool CheckDogYt();
        bool SetPaperSize(ref float x, ref float y);
        void PingJun(ref float zl);
        object GetDogN();
        string get_GetPassWord(ref short index);
        void Comm_Colse();
        void Comm_Init(ref string filename, ref string conf);
        string GetPinYin(ref string hz);
        void WriteToIni(string filename, string section, string key, string value);
        string ReadFromIni(string filename, string section, string key);
        string VALtoKg(ref string dxs);
        string VALtoChinese(ref string dxs);
        ADODB.Recordset Executesql(string sql, ref string msgstring, ref ADODB.Connection db);
        bool CheckDog(ref bool recheck);
        string JiaMiStr(ref string str);
        string JieMiStr(string str);
        string HuanYuan(ref string rmsg);
        string BianHuan(ref string smsg);
        short ReadBiaoZhis3();
        short ReadBiaoZhiYT();
        string ReadBiaoZhi();
        short ReadData(ref short add);
        string ReadDataYt(ref short address, ref short ilen);
        void set_SetJiDianQi(ref short index, ref bool param0);
        bool get_GetJiDianQi(ref short index);
        void JieShuo();
        void Register();
        void set_ZTcaption(ref short index, ref string param0);
        void set_ZTcolor(ref short index, ref int param0);
        void set_ZTvisible(ref short index, ref bool param0);
        bool get_ZTvisible(ref short index);
    }

    public interface __JHComm2012
    {
        void ValueChang(ref string zLstr);
        void RFIDChang(ref string iD);
        void XiaHeng(string shangHengtime, string xiaHengtime, float maxValue);
        void CTS(ref bool cTSValue);
        void DSR(ref bool dSRValue);
        void CD(ref bool cDValue);
        void NoComm();
        void HaComm();
    }

    /// <summary>
    /// The indicator: shows the weight; a line "重量[,稳定 1/0[,卡号]]" of the feed file (or Feed)
    /// is one reading. Rising above JianCheQD starts a cycle (上衡), falling back ends it (下衡).
    /// </summary>
    [Guid("ee193e4b-d46b-4a7d-83b9-d38d979277fd")]
    public class JHComm2012Class : Label, _JHComm2012, stubs.IConnectionPoint
    {
        private List<__JHComm2012> sinks = new List<__JHComm2012>();

        private Timer timer1 = new Timer();

        private string feedfile = "";

        private string lastline;

        private string lastcard = "";

        /// <summary>
        /// The lamp colours (OLE) set by set_ZTcolor, index 0-4.
        /// </summary>
        public int[] ZTcolor = new int[5];

        public JHComm2012Class()
        {
            this.Font = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold);
            this.TextAlign = ContentAlignment.MiddleRight;
            this.timer1.Interval = 200;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
        }

        public string InifileName { get; set; }
        public string Config12 { get; set; }
        public bool ZLWenDing { get; private set; }
        public float Value { get; private set; }
        public float MaxValue { get; private set; }
        public string XiaHtime { get; private set; }
        public string ShangHtime { get; private set; }
        public bool Setcomm { get; private set; }
        public string kg_t { get; private set; }
        public double JianCheQD { get; private set; }
        public string CaptionValue => this.Text;

        uint _JHComm2012.BackColor => (uint)ColorTranslator.ToOle(this.BackColor);
        uint _JHComm2012.ForeColor => (uint)ColorTranslator.ToOle(this.ForeColor);

        public void Comm_Init(ref string filename, ref string conf)
        {
            this.InifileName = filename;
            this.Config12 = conf;
            this.kg_t = ReadFromIni(filename, conf, "kg_t");
            this.JianCheQD = Convert.ToDouble(ReadFromIni(filename, conf, "JianCheQD"));
            string ls_feed = ReadFromIni(filename, conf, "feed");
            if (ls_feed != "")
            {
                this.feedfile = Path.Combine(Path.GetDirectoryName(filename.Replace('\\', Path.DirectorySeparatorChar)), ls_feed);
                this.timer1.Start();
            }
            this.Setcomm = true;
        }

        public void Comm_Colse()
        {
            this.timer1.Stop();
            this.Setcomm = false;
        }

        public string ReadFromIni(string filename, string section, string key)
        {
            string ls_sec = "";
            foreach (string line in File.ReadAllLines(filename.Replace('\\', Path.DirectorySeparatorChar), Encoding.Default))
            {
                string s = line.Trim();
                int i = s.IndexOf('=');
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    ls_sec = s.Substring(1, s.Length - 2);
                }
                else if (i > 0 && string.Equals(ls_sec, section, StringComparison.OrdinalIgnoreCase) && string.Equals(s.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return s.Substring(i + 1).Trim();
                }
            }
            return "";
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                string line = File.Exists(this.feedfile) ? File.ReadAllText(this.feedfile).Trim() : "";
                if (line != "" && line != this.lastline)
                {
                    this.Feed(line);
                    this.lastline = line;
                }
            }
            catch (Exception)
            {
                // a line caught half-written is read again on the next tick
            }
        }

        /// <summary>
        /// One reading from the scale line: raises ValueChang when the weight changes, XiaHeng when
        /// the vehicle has left the scale and RFIDChang for a new card.
        /// </summary>
        public void Feed(string line)
        {
            string[] ls = line.Split(',');
            float zl = Convert.ToSingle(ls[0].Trim());
            this.ZLWenDing = ls.Length < 2 || ls[1].Trim() != "0";
            string card = ls.Length > 2 ? ls[2].Trim() : "";
            if (zl != this.Value || this.Text == "")
            {
                bool shang = zl > this.JianCheQD && this.Value <= this.JianCheQD;
                bool xia = zl <= this.JianCheQD && this.Value > this.JianCheQD;
                if (shang)
                {
                    this.ShangHtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    this.MaxValue = 0;
                }
                if (zl > this.JianCheQD && zl > this.MaxValue)
                {
                    this.MaxValue = zl;
                }
                this.Value = zl;
                this.Text = zl.ToString();
                string zLstr = this.Text;
                foreach (__JHComm2012 sink in this.sinks.ToArray())
                {
                    sink.ValueChang(ref zLstr);
                }
                if (xia)
                {
                    this.XiaHtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    foreach (__JHComm2012 sink in this.sinks.ToArray())
                    {
                        sink.XiaHeng(this.ShangHtime, this.XiaHtime, this.MaxValue);
                    }
                }
            }
            if (card != "" && card != this.lastcard)
            {
                foreach (__JHComm2012 sink in this.sinks.ToArray())
                {
                    sink.RFIDChang(ref card);
                }
            }
            this.lastcard = card;
        }

        public void Advise(object sink)
        {
            this.sinks.Add((__JHComm2012)sink);
        }

        public void Unadvise(object sink)
        {
            this.sinks.Remove((__JHComm2012)sink);
        }

        public void set_ZTcolor(ref short index, ref int param0)
        {
            this.ZTcolor[index] = param0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.timer1.Dispose();
            }
            base.Dispose(disposing);
        }

        // Not used by the program; a plain indicator line has no dongle, relays or printer.
        public bool QiYongHongWaiOrNo => throw new NotSupportedException();
        public bool YesNoRegister => throw new NotSupportedException();
        public string GetDhiZhima => throw new NotSupportedException();
        public short COMport => throw new NotSupportedException();
        public string ComPortSetting => throw new NotSupportedException();
        public bool CheckDogS3(ref bool recheck) => throw new NotSupportedException();
        public bool CheckDogYt() => throw new NotSupportedException();
        public bool SetPaperSize(ref float x, ref float y) => throw new NotSupportedException();
        public void PingJun(ref float zl) => throw new NotSupportedException();
        public object GetDogN() => throw new NotSupportedException();
        public string get_GetPassWord(ref short index) => throw new NotSupportedException();
        public string GetPinYin(ref string hz) => throw new NotSupportedException();
        public void WriteToIni(string filename, string section, string key, string value) => throw new NotSupportedException();
        public string VALtoKg(ref string dxs) => throw new NotSupportedException();
        public string VALtoChinese(ref string dxs) => throw new NotSupportedException();
        public ADODB.Recordset Executesql(string sql, ref string msgstring, ref ADODB.Connection db) => throw new NotSupportedException();
        public bool CheckDog(ref bool recheck) => throw new NotSupportedException();
        public string JiaMiStr(ref string str) => throw new NotSupportedException();
        public string JieMiStr(string str) => throw new NotSupportedException();
        public string HuanYuan(ref string rmsg) => throw new NotSupportedException();
        public string BianHuan(ref string smsg) => throw new NotSupportedException();
        public short ReadBiaoZhis3() => throw new NotSupportedException();
        public short ReadBiaoZhiYT() => throw new NotSupportedException();
        public string ReadBiaoZhi() => throw new NotSupportedException();
        public short ReadData(ref short add) => throw new NotSupportedException();
        public string ReadDataYt(ref short address, ref short ilen) => throw new NotSupportedException();
        public void set_SetJiDianQi(ref short index, ref bool param0) => throw new NotSupportedException();
        public bool get_GetJiDianQi(ref short index) => throw new NotSupportedException();
        public void JieShuo() => throw new NotSupportedException();
        public void Register() => throw new NotSupportedException();
        public void set_ZTcaption(ref short index, ref string param0) => throw new NotSupportedException();
        public void set_ZTvisible(ref short index, ref bool param0) => throw new NotSupportedException();
        public bool get_ZTvisible(ref short index) => throw new NotSupportedException();
    }
}
