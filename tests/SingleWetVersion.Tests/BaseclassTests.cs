using System;
using System.Data;
using System.IO;
using System.Text;
using baseclass;
using SingleWetVersion.数据维护;
using Xunit;

namespace SingleWetVersion.Tests
{
    public class BaseclassTests
    {
        private static void AddSaver(string id, string plate, string date, string time, int cs)
        {
            opDataBase.ExecuteSql("insert into saver(id,Platenumber,sDate,sTime,Net,cs,ScaleNumber) values(@id,@Platenumber,@sDate,@sTime,@Net,@cs,@ScaleNumber)",
                TestDb.Ps("@id", id, "@Platenumber", plate, "@sDate", date, "@sTime", time, "@Net", 12.5, "@cs", Convert.ToInt16(cs), "@ScaleNumber", "01"));
        }

        private static string Ids(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow r in dt.Rows)
                sb.Append(r["id"]).Append(' ');
            return sb.ToString().Trim();
        }

        [Fact]
        public void AccessDateAndTopFormsGiveTheRightRows()
        {
            TestDb.Fresh();
            AddSaver("0100001", "京A1", "2024-01-05", "8:03:00", 0);
            AddSaver("0100002", "京A1", "2024-01-05", "10:30:00", 0);
            AddSaver("0100003", "京A2", "2024-01-06", "09:00:00", 1);

            Assert.Equal(1, opDataBase.GetTable("select top 1 * from saver where (cs=0 or cs=3) and Platenumber='京A1'").Rows.Count);
            Assert.Equal("0100001 0100002", Ids(opDataBase.GetTable("select [id] from saver where cdate(sDate+' '+sTime)>=#2024-01-05 08:00:00# and cdate(sDate+' '+sTime)<=#2024-01-05 11:00:00# order by id")));
            Assert.Equal("0100001 0100003", Ids(opDataBase.GetTable("select id from saver where cdate(sDate)>=cdate('2024-01-05') and cdate(sDate)<=cdate('2024-01-06') and cdate(sTime)>=cdate('08:00:00') and cdate(sTime)<=cdate('09:00:00') order by id")));

            // timer4: unfinished tickets older than the cut-off become cs=3
            opDataBase.getcom("update saver set cs=3 where cdate(sDate+' '+sTime)<cdate('2024-01-05 10:00') and cs=0");
            Assert.Equal("0100001", Ids(opDataBase.GetTable("select id from saver where cs=3")));
        }

        [Fact]
        public void PlusJoinsTextAndAddsNumbers()
        {
            TestDb.Fresh();
            // frm_plan_add: parameters matched by name, with or without @, in another order and one more than the markers
            Assert.True(opDataBase.ExecuteSql("insert into jhdan(计划单号,收货,计划金额,累计金额,日期,时间,del,state,备注,结算标志,结算金额) values(@jhid,@rev,@jhl,@ljl,@rq,@sj,@delt,@st,@bz,@js,@jiesuan)",
                TestDb.Ps("jhid", "202401050001", "prod", "煤", "rev", "甲公司", "bz", "初", "jhl", "100", "ljl", "0", "rq", "2024-01-05", "sj", "08:00:00", "delt", "0", "st", "0", "js", "0", "@jiesuan", "0")));
            opDataBase.ExecuteSql("update jhdan set 计划金额=convert(dec(10,2),计划金额+@jhl),备注=备注+@bz where 计划单号=@jhid",
                TestDb.Ps("jhl", 25.555m, "bz", "加", "jhid", "202401050001"));
            opDataBase.ExecuteSql("update jhdan set 累计金额 =累计金额+@金额 where 计划单号=@单号",
                TestDb.Ps("@金额", 10.0, "@单号", "202401050001"));

            DataTable dt = opDataBase.GetTable("select 计划单号,收货,计划金额,convert(dec(10,2),累计金额) as 累计金额,convert(dec(10,2),(计划金额-累计金额-结算金额)) as 剩余量,计划人,日期,时间,备注,case state when '0' then '正常' when '1' then '停用' end as 状态  from jhdan order by cdate(日期+' '+时间) desc ");
            Assert.Equal("甲公司", dt.Rows[0]["收货"]);
            Assert.Equal(125.56, Convert.ToDouble(dt.Rows[0]["计划金额"]));
            Assert.Equal(115.56, Convert.ToDouble(dt.Rows[0]["剩余量"]));
            Assert.Equal("初加", dt.Rows[0]["备注"]);
            Assert.Equal("正常", dt.Rows[0]["状态"]);
        }

        [Fact]
        public void FailuresReachTheCallersAsTheyExpect()
        {
            TestDb.Fresh();
            // set_login shows 数据库连接失败 only when GetTable throws; ExecuteSql answers false; timers call getcom bare
            Assert.ThrowsAny<Exception>(() => opDataBase.GetTable("select * from no_table"));
            Assert.False(opDataBase.ExecuteSql("update no_table set a=@a", TestDb.Ps("@a", 1)));
            Assert.False(opDataBase.ExecuteSql("update jhdan set state=1 where 计划单号=@计划单号", TestDb.Ps("@计划单号", "无")));
            opDataBase.getcom("delete from no_table");
        }

        [Fact]
        public void IniReadsAndWritesAsKernel32()
        {
            string dir = Path.Combine(Path.GetTempPath(), "swv_ini");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            string ini = dir + "\\t.ini";
            StringBuilder sb = new StringBuilder("old");

            VideoOperate.WritePrivateProfileString("Path", "Backpath", "备份", ini);
            VideoOperate.WritePrivateProfileString("Path", "Backdate", "2024-01-05", ini);
            VideoOperate.WritePrivateProfileString("systemsettings", "DP", "", ini);
            VideoOperate.WritePrivateProfileString("path", "Backpath", "备份2", ini);

            VideoOperate.GetPrivateProfileString("PATH", "backpath", "", sb, 255, ini);
            Assert.Equal("备份2", sb.ToString());
            VideoOperate.GetPrivateProfileString("systemsettings", "DP", "x", sb, 255, ini);
            Assert.Equal("", sb.ToString());
            VideoOperate.GetPrivateProfileString("systemsettings", "DZ1", "0", sb, 255, ini);
            Assert.Equal("0", sb.ToString());
            Assert.Equal("[Path]\r\nBackpath=备份2\r\nBackdate=2024-01-05\r\n[systemsettings]\r\nDP=\r\n".Replace("\r\n", Environment.NewLine),
                File.ReadAllText(Path.Combine(dir, "t.ini"), Encoding.GetEncoding(936)));
        }

        [Fact]
        public void HasRightNormalReadsTheNthPlace()
        {
            // place 0 is the level ("2" for the administrator), place n the n-th right
            Assert.Equal("1", opDataBase.has_right_normal(Harness.AllRights, 36));
            Assert.Equal("0", opDataBase.has_right_normal("21110", 4));
            Assert.Equal("2", opDataBase.has_right_normal("011121", 4));
            Assert.Equal("0", opDataBase.has_right_normal("", 1));
        }

        [Fact]
        public void DesEncryptIsUndoneByBackupDesDecrypt()
        {
            string enc = opDataBase.DesEncrypt("密码123");
            Assert.NotEqual("密码123", enc);
            Assert.Equal("密码123", frm_backupdb.DesDecrypt(enc));
        }
    }
}
