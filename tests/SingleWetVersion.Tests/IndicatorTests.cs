using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SingleWetVersion.Tests
{
    public class IndicatorTests
    {
        [Fact]
        public void FedWeightReachesValueChang()
        {
            string ls_ini = Path.Combine(Path.GetTempPath(), "jhcom_test.ini");
            File.WriteAllText(ls_ini, "[jhcom]\r\nkg_t=kg\r\nJianCheQD=100\r\n");
            using (Form form = new Form())
            {
                AxJHCom2012.AxJHComm2012 jhcom = new AxJHCom2012.AxJHComm2012();
                jhcom.Name = "jhcom";
                string ls_got = null;
                jhcom.ValueChang += (s, e) => ls_got = e.zLstr;
                form.Controls.Add(jhcom);
                form.Show();
                string ls_name = jhcom.Name;
                jhcom.Comm_Init(ref ls_ini, ref ls_name);

                ((JHCom2012.JHComm2012Class)jhcom.GetOcx()).Feed("15200,1");

                Assert.Equal("15200", ls_got);
                Assert.Equal(15200f, jhcom.Value);
                Assert.True(jhcom.ZLWenDing);
                Assert.Equal("kg", jhcom.kg_t);
                Assert.Equal(100f, jhcom.JianCheQD);
            }
        }
    }
}
