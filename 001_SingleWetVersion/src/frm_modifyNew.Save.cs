/*
 * Validates and saves one weighing record from the form's numbered text boxes, and also writes a
 * summary of the change to the czrz log table. The value of baseclass.parameter.btnstate decides
 * whether an existing saver row is updated or a new one is inserted. button1_Click first checks
 * required fields against the flags in ls_checkOldfd_st. It then copies the box text into column 1
 * of ls_oldnewitem to build the log text, and calls update_two or insert_saver. Only when that
 * call returns true is the log row written and init_refresh run; init_refresh clears or keeps each
 * box according to ls_cleraOldfd_st and resets the form's cached weighing values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO.Ports;
namespace SingleWetVersion
{
    public partial class frm_modifyNew : Form
    {
        /// <summary>
        /// Handles the save button. Every required-field check runs before anything is written, and
        /// the first field that fails shows a warning and returns, so nothing is saved.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Boxes tb_1 to tb_42 match rows 0 to 41 of ls_checkOldfd_st, ls_cleraOldfd_st and
                // ls_oldnewitem by index, so this count must agree with those tables. Box tb_43
                // lies outside the range and is never checked or logged here.
                int li_fieldcount = 42;
                for (int x = 0; x < li_fieldcount; x++)
                {
                    // Row x is checked against box tb_(x+1), so row 0 is tb_1 and row 41 is tb_42.
                    string controlname = "tb_" + (x + 1).ToString();
                    //垫方量或者逆工尺不为0的时候在判断垫方量和逆工尺必须项
                    if (tb_10.Text.Trim().Length > 0 && Convert.ToDouble(tb_10.Text.Trim()) > 0)
                    {
                        // With a positive net weight, a flagged row 10 (tb_11) must also be
                        // non-zero, not just non-empty. A value of "0" passes the general empty
                        // check below but is rejected here, and so is an empty box.
                        if (x == 10 && baseclass.paramaterset.ls_checkOldfd_st[x, 1].ToString().Trim() == "1")
                        {
                            if (tb_11.Text.Trim().Length == 0 || Convert.ToDouble(tb_11.Text.Trim()) == 0)
                            {
                                // The text get_biaoshi returns for the field name in column 0
                                // becomes the start of the warning message.
                                string chstr = get_biaoshi(baseclass.paramaterset.ls_checkOldfd_st[x, 0]);
                                MessageBox.Show(chstr + "不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        // Row 39 follows the same rule as row 10, applied to tb_40. With a
                        // positive value in tb_10, a flagged tb_40 must hold a non-zero number.
                        if (x == 39 && baseclass.paramaterset.ls_checkOldfd_st[x, 1].ToString().Trim() == "1")
                        {
                            if (tb_40.Text.Trim().Length == 0 || Convert.ToDouble(tb_40.Text.Trim()) == 0)
                            {
                                string chstr = get_biaoshi(baseclass.paramaterset.ls_checkOldfd_st[x, 0]);
                                MessageBox.Show(chstr + "不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                    }
                    // The box is looked up by name on this form, and the cast expects each of tb_1
                    // to tb_42 to be a TextBox.
                    TextBox tb = (TextBox)FindControl(controlname, this);
                    // This general check tests the untrimmed text, so a box holding only spaces
                    // counts as filled. Example: if row 2 is flagged "1" and tb_3 is empty, the
                    // warning names that field and the save stops.
                    if (tb.Text.Length <= 0 && baseclass.paramaterset.ls_checkOldfd_st[x, 1].ToString().Trim() == "1")
                    {
                        string chstr = get_biaoshi(baseclass.paramaterset.ls_checkOldfd_st[x, 0]);
                        MessageBox.Show(chstr + "不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // In the "修改" state the row keyed by tb_1 is updated; in the "补录" state a new row
                // is inserted.
                if (baseclass.parameter.btnstate == "修改")//修改
                {
                    // Column 1 of ls_oldnewitem receives the trimmed current text. Column 0 is
                    // read as the value to compare against and is not set by this method.
                    for (int j = 0; j < li_fieldcount; j++)
                    {
                        string controlname = "tb_" + (j + 1).ToString();
                        TextBox tb = (TextBox)FindControl(controlname, this);
                        ls_oldnewitem[j, 1] = tb.Text.Trim();
                    }
                    string ls_caozuo = "修改:";
                    for (int intq = 0; intq < li_fieldcount; intq++)
                    {
                        // Only fields whose text differs are logged. Example: if index 1 holds
                        // "A1" in column 0 and tb_2 now reads "B2", the log gains get_new's text
                        // for that field followed by "(A1)改为:B2,".
                        if (ls_oldnewitem[intq, 0] != ls_oldnewitem[intq, 1])
                        {
                            String chstr = get_new(baseclass.paramaterset.ls_cleraOldfd_st[intq, 0]);
                            ls_caozuo = ls_caozuo + chstr + "(" + ls_oldnewitem[intq, 0] + ")改为:" + ls_oldnewitem[intq, 1] + ",";
                        }
                    }
                    // The log parameters capture tb_1 and tb_2 before the update runs, because
                    // init_refresh later blanks tb_1 and may clear tb_2.
                    string sql_czrz = "insert into czrz(序号,车号,日期,时间,操作,操作员) values(@序号,@车号,@日期,@时间,@操作,@操作员)";
                    OleDbParameter[] pmt = new OleDbParameter[]
                   { 
		             new OleDbParameter("@序号",tb_1.Text),
		             new OleDbParameter("@车号",tb_2.Text),
		             new OleDbParameter("@日期",System.DateTime.Now.ToString("yyyy-MM-dd")),
                     new OleDbParameter("@时间",System.DateTime.Now.ToString("HH:mm:ss")),
                     new OleDbParameter("@操作",ls_caozuo),
	                 new OleDbParameter("@操作员",baseclass.paramaterset.gs_operater)
                   };
                    // The change is logged only when the update succeeds.
                    if (update_two())
                    {
                        baseclass.opDataBase.ExecuteSql(sql_czrz, pmt);
                        MessageBox.Show("数据修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The refresh comes after the log row is written, so the form resets for
                        // the next entry only once both writes have run.
                        init_refresh();
                    }
                    else
                    {
                        MessageBox.Show("数据修改失败,请检查数据格式或者数据内容长度!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (baseclass.parameter.btnstate == "补录")//补录
                {
                    // gs_xuhao chooses the id routine: "1" calls init_id, and any other value
                    // calls init_sid.
                    if (baseclass.paramaterset.gs_xuhao == "1")
                    {
                        init_id();
                    }
                    else
                    {
                        init_sid();
                    }

                    // Column 1 is filled from the boxes exactly as on the update path.
                    for (int j = 0; j < li_fieldcount; j++)
                    {
                        string controlname = "tb_" + (j + 1).ToString();
                        TextBox tb = (TextBox)FindControl(controlname, this);
                        ls_oldnewitem[j, 1] = tb.Text.Trim();
                    }
                    string ls_caozuo = "补录:";
                    // Unlike the update log, this lists every non-empty field with its new value
                    // in the form label:value, and leaves out empty boxes.
                    for (int intq = 0; intq < li_fieldcount; intq++)
                    {
                        String chstr = get_new(baseclass.paramaterset.ls_cleraOldfd_st[intq, 0]);

                        if (ls_oldnewitem[intq, 1].Length > 0)
                        {
                            ls_caozuo = ls_caozuo + chstr + ":" + ls_oldnewitem[intq, 1] + ",";
                        }
                    }
                    // Only the insert log is capped. Example: a 250-character summary keeps its
                    // first 200 characters; the update log has no such cap.
                    if (ls_caozuo.Length > 200)
                    {
                        ls_caozuo = ls_caozuo.Substring(0, 200);
                    }
                    // insert_saver runs init_id or init_sid again before it builds its own
                    // parameters.
                    if (insert_saver())
                    {
                        // These parameters are built after the insert but before init_refresh.
                        // That refresh may clear tb_2 and reruns the id routine, both of which
                        // feed these values.
                        string sql_czrz = "insert into czrz(序号,车号,日期,时间,操作,操作员) values(@序号,@车号,@日期,@时间,@操作,@操作员)";
                        OleDbParameter[] pmt = new OleDbParameter[]
                            { 
		                     new OleDbParameter("@序号",tb_1.Text),
		                     new OleDbParameter("@车号",tb_2.Text),
		                     new OleDbParameter("@日期",System.DateTime.Now.ToString("yyyy-MM-dd")),
                             new OleDbParameter("@时间",System.DateTime.Now.ToString("HH:mm:ss")),
                             new OleDbParameter("@操作",ls_caozuo),
	                         new OleDbParameter("@操作员",baseclass.paramaterset.gs_operater)
                            };
                        baseclass.opDataBase.ExecuteSql(sql_czrz, pmt);
                        init_refresh();
                        MessageBox.Show("数据补录成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("数据补录失败,请检查数据格式或者数据内容长度!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }


                }
                // A save refreshes the form only when it succeeds (above), so a failed one keeps the entry.
                else
                {
                    // Any other btnstate value writes nothing. Once validation passes, the form is
                    // only reset.
                    init_refresh();
                }


            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns "1" when a saver row exists whose id equals the trimmed tb_1 and whose cs is 0,
        /// and "0" otherwise.
        /// </summary>
        private string Newguobang()
        {
            string strst = "0";
            try
            {
                // Single quotes in tb_1 are doubled so the text stays inside the SQL string
                // literal.
                string sqlselect = "select * from saver where id='" + tb_1.Text.Trim().ToString().Replace("'", "''") + "' and cs=0 ";
                DataTable dataTable = baseclass.opDataBase.GetTable(sqlselect);
                if (dataTable.Rows.Count > 0)
                {
                    strst = "1";
                }
                else
                {
                    strst = "0";
                }

            }
            catch
            {

            }
            // An error during the query leaves the result at "0", the same as when no row matches.
            return strst;
        }
        /// <summary>
        /// Rewrites the saver row whose id is the trimmed tb_1 and returns true when ExecuteSql
        /// reports success. Any exception, including a conversion failure while building the
        /// parameters, is caught and returns false, and button1_Click then shows its failure
        /// message.
        /// </summary>
        private bool update_two()
        {
            bool retbstu = false;
            try
            {
                // Every column except id, ScaleNumber, PayAmount and PayFreight is rewritten. id
                // serves only as the key in the where clause, and the statement sets Upload to 2
                // and cs to 1.
                string sqlupdate = "update saver set  Platenumber=@Platenumber ,sDate=@sDate,sTime=@sTime,Gross=@Gross ,Tare=@Tare ,Net=@Net  ,Balance=@Balance ,Consignor=@Consignor ,Consignee=@Consignee ,Cargoname=@Cargoname ,Specification=@Specification ,Price=@Price ,Amount=@Amount ,Deduction=@Deduction ,DeductionRate=@DeductionRate ,MoistureContent=@MoistureContent ,MoistureRate =@MoistureRate ,Type=@Type ,ContractId=@ContractId ,Cardid=@Cardid ,Operator=@Operator ,S1=@S1,S2=@S2,S3=@S3,S4=@S4,S5=@S5,S6=@S6,S7=@S7,S8=@S8,S9=@S9,S10=@S10,S11=@S11,S12=@S12,S13=@S13,S14=@S14,S15=@S15,S16=@S16,S17=@S17,S18=@S18,S19=@S19,S20=@S20,S21=@S21,S22=@S22,S23=@S23,S24=@S24,S25=@S25,GrossTime=@GrossTime ,TareTime=@TareTime,GrossOperator=@GrossOperator,TareOperator =@TareOperator,Freight=@Freight ,Upload=@Upload,cs=@cs,Security=@Security where id=@id";
                // OleDb binds parameters by position, so this array must keep the same order as
                // the placeholders, with @id last. Net, Balance, Deduction and MoistureContent are
                // rounded by ddWeight and Amount by ddAmount, while Gross, Tare and the other
                // numbers go in unrounded. The boxes for S16 to S25 must hold numbers, or the
                // conversion throws.
                OleDbParameter[] pmt =
                             {
  	                    new OleDbParameter("@Platenumber",tb_2.Text.Trim().ToString()),
                        new OleDbParameter("@sDate",dtp_sdate.Text),
                        new OleDbParameter("@sTime",dtp_stime.Text),new OleDbParameter("@Gross",System.Convert.ToDouble(tb_8.Text.Trim())),new OleDbParameter("@Tare",System.Convert.ToDouble(tb_9.Text.Trim())),new OleDbParameter("@Net",baseclass.paramaterset.ddWeight.GetDestinePrecision(System.Convert.ToDouble(tb_10.Text.Trim()))),new OleDbParameter("@Balance",baseclass.paramaterset.ddWeight.GetDestinePrecision(System.Convert.ToDouble(tb_39.Text.Trim()))),new OleDbParameter("@Consignor",tb_4.Text.Trim()),new OleDbParameter("@Consignee",tb_5.Text.Trim()),new OleDbParameter("@Cargoname",tb_3.Text.Trim()),new OleDbParameter("@Specification",tb_7.Text.Trim()),new OleDbParameter("@Price",System.Convert.ToDouble(tb_12.Text.Trim())),new OleDbParameter("@Amount",baseclass.paramaterset.ddAmount.GetDestinePrecision(System.Convert.ToDouble(tb_13.Text.Trim()))),new OleDbParameter("@Deduction",baseclass.paramaterset.ddWeight.GetDestinePrecision(System.Convert.ToDouble(tb_11.Text.Trim()))),new OleDbParameter("@DeductionRate",System.Convert.ToDouble(tb_kl.Text.Trim())),new OleDbParameter("@MoistureContent",baseclass.paramaterset.ddWeight.GetDestinePrecision(System.Convert.ToDouble(tb_40.Text.Trim()))),
                        new OleDbParameter("@MoistureRate",  System.Convert.ToDouble(tb_MoistureRate.Text.Trim())),
                        new OleDbParameter("@Type",tb_6.Text.Trim()),
                        new OleDbParameter("@ContractId",tb_41.Text.Trim()),
                        new OleDbParameter("@Cardid",tb_42.Text.Trim()),
                        new OleDbParameter("@Operator",baseclass.paramaterset.gs_operater),new OleDbParameter("@S1",tb_14.Text.Trim()),new OleDbParameter("@S2",tb_15.Text.Trim()),new OleDbParameter("@S3",tb_16.Text.Trim()),new OleDbParameter("@S4",tb_17.Text.Trim()),new OleDbParameter("@S5",tb_18.Text.Trim()),new OleDbParameter("@S6",tb_19.Text.Trim()),new OleDbParameter("@S7",tb_20.Text.Trim()),new OleDbParameter("@S8",tb_21.Text.Trim()),new OleDbParameter("@S9",tb_22.Text.Trim()),new OleDbParameter("@S10",tb_23.Text.Trim()),new OleDbParameter("@S11",tb_24.Text.Trim()),new OleDbParameter("@S12",tb_25.Text.Trim()),new OleDbParameter("@S13",tb_26.Text.Trim()),new OleDbParameter("@S14",tb_27.Text.Trim()),new OleDbParameter("@S15",tb_28.Text.Trim()),new OleDbParameter("@S16",System.Convert.ToDouble(tb_29.Text.Trim())),new OleDbParameter("@S17",System.Convert.ToDouble(tb_30.Text.Trim())),new OleDbParameter("@S18",System.Convert.ToDouble(tb_31.Text.Trim())),new OleDbParameter("@S19",System.Convert.ToDouble(tb_32.Text.Trim())),new OleDbParameter("@S20",System.Convert.ToDouble(tb_33.Text.Trim())),new OleDbParameter("@S21",System.Convert.ToDouble(tb_34.Text.Trim())),new OleDbParameter("@S22",System.Convert.ToDouble(tb_35.Text.Trim())),new OleDbParameter("@S23",System.Convert.ToDouble(tb_36.Text.Trim())),new OleDbParameter("@S24",System.Convert.ToDouble(tb_37.Text.Trim())),new OleDbParameter("@S25",System.Convert.ToDouble(tb_38.Text.Trim())),new OleDbParameter("@GrossTime",dtp_mzrq.Text),new OleDbParameter("@TareTime",dtp_pzrq.Text),new OleDbParameter("@GrossOperator",str_msibang),new OleDbParameter("@TareOperator",str_psibang),new OleDbParameter("@Freight",System.Convert.ToDouble(tb_43.Text.Trim())),new OleDbParameter("@Upload",System.Convert.ToInt16("2")),new OleDbParameter("@cs",System.Convert.ToInt16("1")),new OleDbParameter("@Security",baseclass.opDataBase.DesEncrypt(tb_1.Text.Trim() + tb_39.Text + baseclass.paramaterset.gs_fangwei)),new OleDbParameter("@id",tb_1.Text.Trim())

                     };
                // The result stays false unless ExecuteSql returns true.
                retbstu = baseclass.opDataBase.ExecuteSql(sqlupdate, pmt);
            }
            catch
            {

            }
            return retbstu;
        }

        /// <summary>
        /// Inserts a new saver row from the boxes and returns ExecuteSql's result. Any exception
        /// raised while converting box text or running the command is caught and returns false.
        /// </summary>
        private bool insert_saver()
        {
            bool retbstu = false;
            // The id routine runs again here, just before tb_1 is read for @id.
            if (baseclass.paramaterset.gs_xuhao == "1")
            {
                init_id();
            }
            else
            {
                init_sid();
            }
            try
            {
                // Unlike the update, the insert hashes the trimmed tb_1 with ld_DQzz, rounded by
                // ddWeight, and gs_fangwei through DesEncrypt for Security. The update uses the
                // raw tb_39 text instead of ld_DQzz. The parameter array below must follow the
                // column order of this statement.
                string sqlinsert = "insert into saver(id ,Platenumber ,sDate ,sTime ,Gross ,Tare ,Net  ,Balance ,Consignor ,Consignee ,Cargoname ,Specification ,Price ,Amount ,Deduction ,DeductionRate ,MoistureContent ,MoistureRate  ,Type ,ContractId ,Cardid ,Operator ,ScaleNumber ,S1,S2,S3,S4,S5,S6,S7,S8,S9,S10,S11,S12,S13,S14,S15,S16,S17,S18,S19,S20,S21,S22,S23,S24,S25,GrossTime ,TareTime ,GrossOperator ,TareOperator  ,Freight ,PayAmount ,PayFreight ,Upload ,cs,Security ) values(@id ,@Platenumber ,@sDate ,@sTime ,@Gross ,@Tare ,@Net  ,@Balance ,@Consignor ,@Consignee ,@Cargoname ,@Specification ,@Price ,@Amount ,@Deduction ,@DeductionRate ,@MoistureContent ,@MoistureRate  ,@Type ,@ContractId ,@Cardid ,@Operator ,@ScaleNumber ,@S1,@S2,@S3,@S4,@S5,@S6,@S7,@S8,@S9,@S10,@S11,@S12,@S13,@S14,@S15,@S16,@S17,@S18,@S19,@S20,@S21,@S22,@S23,@S24,@S25,@GrossTime ,@TareTime ,@GrossOperator ,@TareOperator  ,@Freight ,@PayAmount ,@PayFreight ,@Upload ,@cs ,@Security)";

                // New rows start with PayAmount, PayFreight and Upload at 0 and cs at 1.
                // ScaleNumber is filled only on insert.
                OleDbParameter[] pmt =
                            {
  	                    new OleDbParameter("@id",tb_1.Text.Trim().ToString()),
                        new OleDbParameter("@Platenumber",tb_2.Text.Trim().ToString()),
                        new OleDbParameter("@sDate",dtp_sdate.Text),
                        new OleDbParameter("@sTime",dtp_stime.Text),new OleDbParameter("@Gross",System.Convert.ToDouble(tb_8.Text.Trim())),new OleDbParameter("@Tare",System.Convert.ToDouble(tb_9.Text.Trim())),new OleDbParameter("@Net",baseclass.paramaterset.ddWeight.GetDestinePrecision(System.Convert.ToDouble(tb_10.Text.Trim()))),new OleDbParameter("@Balance",baseclass.paramaterset.ddWeight.GetDestinePrecision(System.Convert.ToDouble(tb_39.Text.Trim()))),new OleDbParameter("@Consignor",tb_4.Text.Trim().ToString()),new OleDbParameter("@Consignee",tb_5.Text.Trim().ToString()),new OleDbParameter("@Cargoname",tb_3.Text.Trim().ToString()),new OleDbParameter("@Specification",tb_7.Text.Trim().ToString()),new OleDbParameter("@Price",System.Convert.ToDouble(tb_12.Text.Trim())),new OleDbParameter("@Amount",baseclass.paramaterset.ddAmount.GetDestinePrecision(System.Convert.ToDouble(tb_13.Text.Trim()))),new OleDbParameter("@Deduction",baseclass.paramaterset.ddWeight.GetDestinePrecision(System.Convert.ToDouble(tb_11.Text.Trim()))),new OleDbParameter("@DeductionRate",System.Convert.ToDouble(tb_kl.Text.Trim())),new OleDbParameter("@MoistureContent",baseclass.paramaterset.ddWeight.GetDestinePrecision(System.Convert.ToDouble(tb_40.Text.Trim()))),
                        new OleDbParameter("@MoistureRate",  System.Convert.ToDouble(tb_MoistureRate.Text.Trim())),
                        new OleDbParameter("@Type",tb_6.Text.Trim().ToString()),
                        new OleDbParameter("@ContractId",tb_41.Text.Trim()),
                        new OleDbParameter("@Cardid",tb_42.Text.Trim()),
                        new OleDbParameter("@Operator",baseclass.paramaterset.gs_operater),
                        new OleDbParameter("@ScaleNumber",baseclass.paramaterset.gs_taihao),
                        new OleDbParameter("@S1",tb_14.Text.Trim().ToString()),new OleDbParameter("@S2",tb_15.Text.Trim().ToString()),new OleDbParameter("@S3",tb_16.Text.Trim().ToString()),new OleDbParameter("@S4",tb_17.Text.Trim().ToString()),new OleDbParameter("@S5",tb_18.Text.Trim().ToString()),new OleDbParameter("@S6",tb_19.Text.Trim().ToString()),new OleDbParameter("@S7",tb_20.Text.Trim().ToString()),new OleDbParameter("@S8",tb_21.Text.Trim().ToString()),new OleDbParameter("@S9",tb_22.Text.Trim().ToString()),new OleDbParameter("@S10",tb_23.Text.Trim().ToString()),new OleDbParameter("@S11",tb_24.Text.Trim().ToString()),new OleDbParameter("@S12",tb_25.Text.Trim().ToString()),new OleDbParameter("@S13",tb_26.Text.Trim().ToString()),new OleDbParameter("@S14",tb_27.Text.Trim().ToString()),new OleDbParameter("@S15",tb_28.Text.Trim().ToString()),new OleDbParameter("@S16",System.Convert.ToDouble(tb_29.Text.Trim().ToString())),new OleDbParameter("@S17",System.Convert.ToDouble(tb_30.Text.Trim().ToString())),new OleDbParameter("@S18",System.Convert.ToDouble(tb_31.Text.Trim().ToString())),new OleDbParameter("@S19",System.Convert.ToDouble(tb_32.Text.Trim().ToString())),new OleDbParameter("@S20",System.Convert.ToDouble(tb_33.Text.Trim().ToString())),new OleDbParameter("@S21",System.Convert.ToDouble(tb_34.Text.Trim().ToString())),new OleDbParameter("@S22",System.Convert.ToDouble(tb_35.Text.Trim().ToString())),new OleDbParameter("@S23",System.Convert.ToDouble(tb_36.Text.Trim().ToString())),new OleDbParameter("@S24",System.Convert.ToDouble(tb_37.Text.Trim().ToString())),new OleDbParameter("@S25",System.Convert.ToDouble(tb_38.Text.Trim().ToString())),new OleDbParameter("@GrossTime",dtp_mzrq.Text),new OleDbParameter("@TareTime",dtp_pzrq.Text),new OleDbParameter("@GrossOperator",str_msibang),new OleDbParameter("@TareOperator",str_psibang),new OleDbParameter("@Freight",System.Convert.ToDouble(tb_43.Text.Trim().ToString())),new OleDbParameter("@PayAmount",System.Convert.ToInt16("0")),new OleDbParameter("@PayFreight",System.Convert.ToInt16("0")),new OleDbParameter("@Upload",System.Convert.ToInt16("0")),new OleDbParameter("@cs",System.Convert.ToInt16("1")),new OleDbParameter("@Security",baseclass.opDataBase.DesEncrypt(tb_1.Text.Trim().ToString() + baseclass.paramaterset.ddWeight.GetDestinePrecision(ld_DQzz).ToString() + baseclass.paramaterset.gs_fangwei))

                     };
                // A conversion failure in any numeric box throws before this line and leaves the
                // result false.
                retbstu = baseclass.opDataBase.ExecuteSql(sqlinsert, pmt);
            }
            catch
            {

            }
            return retbstu;
        }

       
        /// <summary>
        /// Looks up a field's keep flag in ls_cleraOldfd_st. It returns column 1 of the first row
        /// whose column 0 equals fieldName, or "0" when no row matches; init_refresh keeps a box
        /// only when the flag is "1". Example: with a row ("Type", "1"), clearst("Type") returns
        /// "1" and tb_6 keeps its text.
        /// </summary>
        private string clearst(string fieldName)
        {
            string retst = "0";
            // Length counts every element of the two-column array, so half of it is the number of
            // rows. For example, 84 elements make 42 rows.
            for (int int_i = 0; int_i < baseclass.paramaterset.ls_cleraOldfd_st.Length / 2; int_i++)
            {
                if (baseclass.paramaterset.ls_cleraOldfd_st[int_i, 0] == fieldName)
                {
                    retst = baseclass.paramaterset.ls_cleraOldfd_st[int_i, 1];
                    break;
                }

            }
            return retst;
        }


        /// <summary>
        /// Resets the form after a successful save or when btnstate is neither save state. Each box
        /// is cleared unless clearst returns "1" for its field, and the cached values the next save
        /// reads are emptied.
        /// </summary>
        private void init_refresh()
        {
            if (clearst("Cardid") != "1")
            {
                tb_42.Text = "";
            }
            // In the "补录" state the id routine runs instead of blanking tb_1. In every other state
            // tb_1 is emptied.
            if (baseclass.parameter.btnstate == "补录")
            {
                if (baseclass.paramaterset.gs_xuhao == "1")
                {
                    init_id();
                }
                else
                {
                    init_sid();
                }
            }
            else
            {
                tb_1.Text = "";
            }
            if (clearst("Type") != "1")
            {
                tb_6.Text = "";
            }
            if (clearst("Cargoname") != "1")
            {
                tb_3.Text = "";
            }
            if (clearst("Specification") != "1")
            {
                tb_7.Text = "";
            }
            if (clearst("Consignor") != "1")
            {
                tb_4.Text = "";
            }
            if (clearst("Consignee") != "1")
            {
                tb_5.Text = "";
            }
            if (clearst("Platenumber") != "1")
            {
                tb_2.Text = "";
            }
            if (clearst("Gross") != "1")
            {
                tb_8.Text = "0";
            }
            if (clearst("Tare") != "1")
            {
                tb_9.Text = "0";
            }
            if (clearst("Net") != "1")
            {
                tb_10.Text = "0";
            }
            if (clearst("Deduction") != "1")
            {
                tb_11.Text = "0";
            }
            if (clearst("MoistureContent") != "1")
            {
                tb_40.Text = "0";
            }
            if (clearst("Balance") != "1")
            {
                tb_39.Text = "0";
            }
            if (clearst("Price") != "1")
            {
                tb_12.Text = "0";
            }
            if (clearst("Amount") != "1")
            {
                tb_13.Text = "0";
            }

            // S1 to S15 are saved as text, so they reset to an empty string.
            if (clearst("S1") != "1")
            {
                tb_14.Text = "";
            }
            if (clearst("S2") != "1")
            {
                tb_15.Text = "";
            }
            if (clearst("S3") != "1")
            {
                tb_16.Text = "";
            }
            if (clearst("S4") != "1")
            {
                tb_17.Text = "";
            }
            if (clearst("S5") != "1")
            {
                tb_18.Text = "";
            }
            if (clearst("S6") != "1")
            {
                tb_19.Text = "";
            }
            if (clearst("S7") != "1")
            {
                tb_20.Text = "";
            }
            if (clearst("S8") != "1")
            {
                tb_21.Text = "";
            }
            if (clearst("S9") != "1")
            {
                tb_22.Text = "";
            }
            if (clearst("S10") != "1")
            {
                tb_23.Text = "";
            }
            if (clearst("S11") != "1")
            {
                tb_24.Text = "";
            }
            if (clearst("S12") != "1")
            {
                tb_25.Text = "";
            }
            if (clearst("S13") != "1")
            {
                tb_26.Text = "";
            }
            if (clearst("S14") != "1")
            {
                tb_27.Text = "";
            }
            if (clearst("S15") != "1")
            {
                tb_28.Text = "";
            }
            // S16 to S25 are converted to double on save, so they reset to "0".
            if (clearst("S16") != "1")
            {
                tb_29.Text = "0";
            }
            if (clearst("S17") != "1")
            {
                tb_30.Text = "0";
            }
            if (clearst("S18") != "1")
            {
                tb_31.Text = "0";
            }
            if (clearst("S19") != "1")
            {
                tb_32.Text = "0";
            }
            if (clearst("S20") != "1")
            {
                tb_33.Text = "0";
            }
            if (clearst("S21") != "1")
            {
                tb_34.Text = "0";
            }
            if (clearst("S22") != "1")
            {
                tb_35.Text = "0";
            }
            if (clearst("S23") != "1")
            {
                tb_36.Text = "0";
            }
            if (clearst("S24") != "1")
            {
                tb_37.Text = "0";
            }
            if (clearst("S25") != "1")
            {
                tb_38.Text = "0";
            }
            if (clearst("Cardid") != "1")
            {
                tb_42.Text = "";
            }
            if (clearst("ContractId") != "1")
            {
                tb_41.Text = "";
            }
            // These form fields are cleared so that values from this record, such as str_msibang
            // and str_psibang, which become GrossOperator and TareOperator, and ld_DQzz, which
            // feeds the insert's Security value, do not carry over into the next save.
            db_mz = 0;
            db_pz = 0;
            db_kz = 0;
            db_kl = 0;
            db_je = 0;
            db_price = 0;
            ld_DQzz = 0;
            str_MorP = "";
            str_msibang = "";
            str_psibang = "";
            str_mz_time = "";
            str_pz_time = "";
            if (clearst("S21") != "1")
            {
                tb_34.Text = "0";
            }
            // Shared values on baseclass.parameter are reset too, so any code reading them
            // afterwards does not see this record's values.
            baseclass.parameter.retbizhong = "0";
            baseclass.parameter.retyunjia = "0";
            baseclass.parameter.str_id = "";
        }

        
    }
}
