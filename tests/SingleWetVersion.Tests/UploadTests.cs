using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;
using baseclass;
using Xunit;

namespace SingleWetVersion.Tests
{
    /// <summary>
    /// Each test runs in a time zone where the local time is 15 o'clock, with six tickets and an
    /// optional local ERP server.
    /// </summary>
    public class UploadTests : IDisposable
    {
        private readonly string docs = Path.Combine(Path.GetTempPath(), "swv_erpdocs");
        private ErpServer.Server server;
        private int port;
        private readonly string tz = Environment.GetEnvironmentVariable("TZ");

        public UploadTests()
        {
            // the local clock in a zone where it is now 15 o'clock
            int h = (15 - DateTime.UtcNow.Hour + 36) % 24 - 12;
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (h > 0 ? "-" : "+") + Math.Abs(h));
            // This drops the cached zone so DateTime.Now follows the new TZ.
            TimeZoneInfo.ClearCachedData();
            TestDb.Fresh();
            // Tickets 1 and 2 are purchases and 3 and 4 are sales. Ticket 4 has an empty S2.
            // Ticket 5 is already uploaded, and ticket 6 is not complete.
            Ticket("0100001", "进厂", 1, 0, "CG001", 12.5);
            Ticket("0100002", "进厂", 1, 0, "CG002", 20);
            Ticket("0100003", "出厂", 1, 0, "XS001", 8);
            Ticket("0100004", "出厂", 1, 0, "", 9);
            Ticket("0100005", "进厂", 1, 1, "CG000", 5);
            Ticket("0100006", "进厂", 0, 0, "CG003", 0);
        }

        public void Dispose()
        {
            Harness.CloseAll();
            if (server != null)
                server.Stop();
            // This restores the TZ the process had before the test.
            Environment.SetEnvironmentVariable("TZ", tz);
            TimeZoneInfo.ClearCachedData();
        }

        private static void Ticket(string id, string type, int cs, int upload, string s2, double net)
        {
            opDataBase.ExecuteSql("insert into saver(id,Type,cs,Upload,S2,Net,sDate,sTime,Consignor,Consignee,ScaleNumber) values(@id,@Type,@cs,@Upload,@S2,@Net,@sDate,@sTime,@Consignor,@Consignee,@ScaleNumber)",
                TestDb.Ps("@id", id, "@Type", type, "@cs", cs, "@Upload", upload, "@S2", s2, "@Net", net, "@sDate", "2024-03-05", "@sTime", "08:30:00", "@Consignor", "甲厂", "@Consignee", "乙厂", "@ScaleNumber", "01"));
        }

        private void StartServer()
        {
            // Stored and SentAt read every file here, so files left by an earlier test are removed
            // first.
            if (Directory.Exists(docs))
                Directory.Delete(docs, true);
            // Binding to port 0 yields a free port. The listener is stopped so the server can bind
            // that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            server = new ErpServer.Server(port, docs);
            server.Start();
        }

        /// <summary>The configured endpoint, on the port the test's server listens on.</summary>
        private void Retarget<T>(ClientBase<T> client) where T : class
        {
            // Only the port changes. The scheme, host and path stay as configured.
            UriBuilder u = new UriBuilder(client.Endpoint.Address.Uri);
            u.Port = port;
            client.Endpoint.Address = new EndpointAddress(u.Uri);
        }

        /// <summary>The ticket ids (first column) a grid shows.</summary>
        private static string[] Ids(DataGridView dv)
        {
            return dv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
        }

        /// <summary>Opens 上传管理 from Form1 and runs the steps on the dialog once it shows.</summary>
        private static DialogCloser Run(Action<frm_uploadlist> steps)
        {
            DialogCloser dc = new DialogCloser();
            Exception error = null;
            // The steps run once the dialog is showing. Their exception is kept and rethrown after
            // Open returns, and Close always runs, so a failed assertion cannot leave the dialog
            // open.
            dc.OnDialog = f => f.BeginInvoke(new Action(() =>
            {
                try { steps((frm_uploadlist)f); }
                catch (Exception ex) { error = ex; }
                f.Close();
            }));
            TestForm1 form1 = Harness.Start();
            try
            {
                Harness.Open(form1, "pictureBox10");
            }
            finally
            {
                // The closer is disposed before the error and dialog checks.
                dc.Dispose();
            }
            if (error != null)
                throw new Exception(error.Message, error);
            Assert.IsType<frm_uploadlist>(dc.Dialogs.Single());
            return dc;
        }

        [Fact]
        public void List_MovesTicketsToTheUploadListAndBack()
        {
            Run(frm =>
            {
                DataGridView dv_list = Harness.Get<DataGridView>(frm, "dv_list");
                DataGridView dv_uplist = Harness.Get<DataGridView>(frm, "dv_uplist");
                // Only complete, not-yet-uploaded purchase tickets are listed, highest id first.
                Assert.Equal(new[] { "0100002", "0100001" }, Ids(dv_list));
                Assert.Equal(new[] { "序号" }, dv_uplist.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
                dv_list.Rows[1].Selected = true;
                Harness.Call(frm, "btn_add_Click");
                Assert.Equal(new[] { "0100001" }, Ids(dv_uplist));

                // checkBox1 makes the add button move every listed ticket. checkBox2 does the same
                // for the remove button.
                Harness.Get<CheckBox>(frm, "checkBox1").Checked = true;
                Harness.Call(frm, "btn_add_Click");
                Assert.Equal(new[] { "0100002", "0100001" }, Ids(dv_uplist));

                dv_uplist.Rows[0].Selected = true;
                Harness.Call(frm, "btn_sub_Click");
                Assert.Equal(new[] { "0100001" }, Ids(dv_uplist));

                Harness.Get<CheckBox>(frm, "checkBox2").Checked = true;
                Harness.Call(frm, "btn_sub_Click");
                Assert.Empty(Ids(dv_uplist));

                Harness.Call(frm, "rbt_xiaoshou_Click");
                Assert.Equal(new[] { "0100004", "0100003" }, Ids(dv_list));
            });
        }

        /// <summary>The documents the server stored: their ticket (args0) and weighing id (args2), by document number.</summary>
        private string[] Stored()
        {
            return Directory.GetFiles(docs).OrderBy(f => f).Select(f =>
            {
                XElement d = XElement.Load(f);
                return Path.GetFileNameWithoutExtension(f) + ":" + d.Elements().First(x => x.Name.LocalName == "args0").Value + "," + d.Elements().First(x => x.Name.LocalName == "args2").Value;
            }).ToArray();
        }

        /// <summary>The time (args8) each stored document was sent at.</summary>
        private DateTime[] SentAt()
        {
            return Directory.GetFiles(docs).Select(f => DateTime.ParseExact(XElement.Load(f).Elements().First(x => x.Name.LocalName == "args8").Value, "yyyy-MM-dd HH:mm:ss", null)).ToArray();
        }

        private static string[] Uploaded()
        {
            DataTable dt = opDataBase.GetTable("select id,S4 from saver where Upload=1 order by id");
            return dt.Rows.Cast<DataRow>().Select(r => r["id"] + ":" + r["S4"]).ToArray();
        }

        [Fact]
        public void Upload_PurchaseTicketsAreStoredByTheErpAndMarked()
        {
            StartServer();
            string day = DateTime.Now.ToString("yyyyMMdd");
            DialogCloser dc = Run(frm =>
            {
                Retarget(Harness.Get<ServiceReference1.SaveArrivePortTypeClient>(frm, "caigou"));
                Harness.Get<CheckBox>(frm, "checkBox1").Checked = true;
                Harness.Call(frm, "btn_add_Click");
                Harness.Call(frm, "btn_upload_Click");
                Assert.Empty(Ids(Harness.Get<DataGridView>(frm, "dv_list")));
                Assert.Empty(Ids(Harness.Get<DataGridView>(frm, "dv_uplist")));
            });

            Assert.Equal(new[] { "上传成功" }, dc.Messages.ToArray());
            // Document numbers are DH + today + a four-digit sequence, given in list order, so
            // 0100002 gets 0001.
            Assert.Equal(new[] { "DH" + day + "0001:CG002,0100002", "DH" + day + "0002:CG001,0100001" }, Stored());
            // args8 is local time, so it is checked against the zone set in the constructor.
            Assert.All(SentAt(), t => Assert.InRange(t, DateTime.Now.AddMinutes(-1), DateTime.Now));
            // S4 holds the document number. Ticket 5 was uploaded before and has no S4.
            Assert.Equal(new[] { "0100001:DH" + day + "0002", "0100002:DH" + day + "0001", "0100005:" }, Uploaded());
        }

        [Fact]
        public void Upload_RefusedSalesTicketIsReportedAndStays()
        {
            StartServer();
            string day = DateTime.Now.ToString("yyyyMMdd");
            string msg = null;
            DialogCloser dc = Run(frm =>
            {
                Retarget(Harness.Get<ServiceReference2.SaveSaleRdrecordPortTypeClient>(frm, "xiaoshou"));
                Harness.Call(frm, "rbt_xiaoshou_Click");
                Harness.Get<CheckBox>(frm, "checkBox1").Checked = true;
                Harness.Call(frm, "btn_add_Click");
                Harness.Call(frm, "btn_upload_Click");
                msg = Harness.Get<Label>(frm, "lbl_msg").Text;
                Assert.Equal(new[] { "0100004" }, Ids(Harness.Get<DataGridView>(frm, "dv_list")));
                Assert.Empty(Ids(Harness.Get<DataGridView>(frm, "dv_uplist")));
            });

            Assert.Empty(dc.Messages);
            // A refused ticket stays in the list and is named in lbl_msg. No message box is shown.
            Assert.Equal("上传失败:0100004:", msg);
            Assert.Equal(new[] { "XS" + day + "0001:XS001,0100003" }, Stored());
            Assert.All(SentAt(), t => Assert.InRange(t, DateTime.Now.AddMinutes(-1), DateTime.Now));
            Assert.Equal(new[] { "0100003:XS" + day + "0001", "0100005:" }, Uploaded());
        }
    }
}
