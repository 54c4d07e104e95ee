/*
 * Manages part of a weighing form's screen. It names the input fields from a configured table and
 * hides any field that has no name, colours the text boxes from a second table, and fills the
 * record id from the saver table. It also numbers the grid rows and fills text boxes from lookup
 * dialogs or from the scale reading. The lookup handlers talk to frm_base and frm_carid only
 * through static fields on parameter. Each handler sets those fields, opens the dialog modally,
 * reads the result and then clears them all with init_parameter. Other handlers read shared
 * settings from paramaterset, and id generation writes the chosen id back to the ini file at
 * ls_filepath.
 */
#region using directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using baseclass;
using System.Xml.Serialization;
using System.Configuration.Install;
using System.Security;

#endregion
namespace SingleWetVersion
{
    public partial class frm_weightmanage : Form
    {
        #region 用户自定义标签、关闭窗口

        /// <summary>
        /// 根据用户自定义字段对应显示标签
        /// </summary>
        private string get_newfld(string tag)
        {
            // Stays empty when no row matches, so the result is just ":". init_label and the
            // lookup handlers use that single colon to mean the field is not configured.
            string retstr="";

            // ls_new_oldfield is a two-column 2D array, and Length counts every cell, so Length /
            // 2 is the row count. Column 1 holds the field key and column 0 the display name. For
            // example, the row {"Truck", "carid"} with tag "carid" returns "Truck:".
            for (int count = 0; count < paramaterset.ls_new_oldfield.Length / 2; ++count)
            {
                if (paramaterset.ls_new_oldfield[count, 1].ToString() == tag)
                {

                    retstr = paramaterset.ls_new_oldfield[count, 0].ToString();
                    // Stops at the first match, so when a key appears twice only the earlier row's
                    // name is used.
                    break;
                }
            }

            // The colon is always added, both to a found name and to the empty result.
            return retstr + ":";
        }
        /// <summary>
        /// 初始化用户自定义标签
        /// </summary>
        private void init_label()
        {
            //Cardid
            this.lbl_Cardid.Text =get_newfld(lbl_Cardid.Tag.ToString());
            // A bare ":" means the label's Tag key has no configured name, so the label and its
            // input box are hidden together. Visibility is set in both branches, so calling
            // init_label again after the table changes shows fields that were hidden before.
            if (this.lbl_Cardid.Text == ":")
            {
                this.lbl_Cardid.Visible = false;
                this.tb_42.Visible = false;
            }
            else
            {
                this.lbl_Cardid.Visible = true;
                this.tb_42.Visible = true;
            }

            // The same rule is repeated for each label below. The label's Tag supplies the key and
            // its paired text box shares its visibility. Tag must be non-null because ToString is
            // called on it directly.
            this.lbl_xh.Text =get_newfld(lbl_xh.Tag.ToString());
            if (this.lbl_xh.Text == ":")
            {
                this.lbl_xh.Visible = false;
                this.tb_1.Visible = false;
            }
            else
            {
                this.lbl_xh.Visible = true;
                this.tb_1.Visible = true;
            }

            this.lbl_kind.Text =get_newfld(lbl_kind.Tag.ToString());
            if (this.lbl_kind.Text == ":")
            {
                this.lbl_kind.Visible = false;
                this.tb_6.Visible = false;
            }
            else
            {
                this.lbl_kind.Visible = true;
                this.tb_6.Visible = true;
            }

            this.lbl_hname.Text =get_newfld(lbl_hname.Tag.ToString());
            if (this.lbl_hname.Text == ":")
            {
                this.lbl_hname.Visible = false;
                this.tb_3.Visible = false;
            }
            else
            {
                this.lbl_hname.Visible = true;
                this.tb_3.Visible = true;
            }

            this.lbl_gg.Text = get_newfld(lbl_gg.Tag.ToString());
            if (this.lbl_gg.Text == ":")
            {
                this.lbl_gg.Visible = false;
                this.tb_7.Visible = false;
            }
            else
            {
                this.lbl_gg.Visible = true;
                this.tb_7.Visible = true;
            }

            this.lbl_send.Text = get_newfld(lbl_send.Tag.ToString());
            if (this.lbl_send.Text == ":")
            {
                this.lbl_send.Visible = false;
                this.tb_4.Visible = false;
            }
            else
            {
                this.lbl_send.Visible = true;
                this.tb_4.Visible = true;
            }

            this.lbl_receive.Text = get_newfld(lbl_receive.Tag.ToString());
            if (this.lbl_receive.Text == ":")
            {
                this.lbl_receive.Visible = false;
                this.tb_5.Visible = false;
            }
            else
            {
                this.lbl_receive.Visible = true;
                this.tb_5.Visible = true;
            }

            this.lbl_carid.Text = get_newfld(lbl_carid.Tag.ToString());
            if (this.lbl_carid.Text == ":")
            {
                this.lbl_carid.Visible = false;
                this.tb_2.Visible = false;
            }
            else
            {
                this.lbl_carid.Visible = true;
                this.tb_2.Visible = true;
            }

            this.lbl_mz.Text = get_newfld(lbl_mz.Tag.ToString());
            if (this.lbl_mz.Text == ":")
            {
                this.lbl_mz.Visible = false;
                this.tb_8.Visible = false;
            }
            else
            {
                this.lbl_mz.Visible = true;
                this.tb_8.Visible = true;
            }

            this.lbl_pz.Text = get_newfld(lbl_pz.Tag.ToString());
            if (this.lbl_pz.Text == ":")
            {
                this.lbl_pz.Visible = false;
                this.tb_9.Visible = false;
            }
            else
            {
                this.lbl_pz.Visible = true;
                this.tb_9.Visible = true;
            }

            this.lbl_jz.Text = get_newfld(lbl_jz.Tag.ToString());
            if (this.lbl_jz.Text == ":")
            {
                this.lbl_jz.Visible = false;
                this.tb_10.Visible = false;
            }
            else
            {
                this.lbl_jz.Visible = true;
                this.tb_10.Visible = true;
            }

            // This field hides or shows four controls rather than two: the label, tb_11, label1
            // and tb_kl all follow the lbl_kz configuration.
            this.lbl_kz.Text = get_newfld(lbl_kz.Tag.ToString());
            if (this.lbl_kz.Text == ":")
            {
                this.lbl_kz.Visible = false;
                this.tb_11.Visible = false;
                this.label1.Visible = false;
                this.tb_kl.Visible = false;
            }
            else
            {
                this.lbl_kz.Visible = true;
                this.tb_11.Visible = true;
                this.label1.Visible = true;
                this.tb_kl.Visible = true;
            }

            this.lbl_price.Text = get_newfld(lbl_price.Tag.ToString());
            if (this.lbl_price.Text == ":")
            {
                this.lbl_price.Visible = false;
                this.tb_12.Visible = false;
            }
            else
            {
                this.lbl_price.Visible = true;
                this.tb_12.Visible = true;
            }

            this.lbl_amount.Text = get_newfld(lbl_amount.Tag.ToString());
            if (this.lbl_amount.Text == ":")
            {
                this.lbl_amount.Visible = false;
                this.tb_13.Visible = false;
            }
            else
            {
                this.lbl_amount.Visible = true;
                this.tb_13.Visible = true;
            }

            this.lbl_by1.Text = get_newfld(lbl_by1.Tag.ToString());
            if (this.lbl_by1.Text == ":")
            {
                this.lbl_by1.Visible = false;
                this.tb_14.Visible = false;
            }
            else
            {
                this.lbl_by1.Visible = true;
                this.tb_14.Visible = true;
            }

            this.lbl_by2.Text =get_newfld(lbl_by2.Tag.ToString());
            if (this.lbl_by2.Text == ":")
            {
                this.lbl_by2.Visible = false;
                this.tb_15.Visible = false;
            }
            else
            {
                this.lbl_by2.Visible = true;
                this.tb_15.Visible = true;
            }

            this.lbl_by3.Text =get_newfld(lbl_by3.Tag.ToString());
            if (this.lbl_by3.Text == ":")
            {
                this.lbl_by3.Visible = false;
                this.tb_16.Visible = false;
            }
            else
            {
                this.lbl_by3.Visible = true;
                this.tb_16.Visible = true;
            }

            this.lbl_by4.Text =get_newfld(lbl_by4.Tag.ToString());
            if (this.lbl_by4.Text == ":")
            {
                this.lbl_by4.Visible = false;
                this.tb_17.Visible = false;
            }
            else
            {
                this.lbl_by4.Visible = true;
                this.tb_17.Visible = true;
            }

            this.lbl_by5.Text =get_newfld(lbl_by5.Tag.ToString());
            if (this.lbl_by5.Text ==":")
            {
                this.lbl_by5.Visible = false;
                this.tb_18.Visible = false;
            }
            else
            {
                this.lbl_by5.Visible = true;
                this.tb_18.Visible = true;
            }

            this.lbl_by6.Text =get_newfld(lbl_by6.Tag.ToString());
            if (this.lbl_by6.Text ==":")
            {
                this.lbl_by6.Visible = false;
                this.tb_19.Visible = false;
            }
            else
            {
                this.lbl_by6.Visible = true;
                this.tb_19.Visible = true;
            }

            this.lbl_by7.Text =get_newfld(lbl_by7.Tag.ToString());
            if (this.lbl_by7.Text ==":")
            {
                this.lbl_by7.Visible = false;
                this.tb_20.Visible = false;
            }
            else
            {
                this.lbl_by7.Visible = true;
                this.tb_20.Visible = true;
            }

            this.lbl_by8.Text =get_newfld(lbl_by8.Tag.ToString());
            if (this.lbl_by8.Text ==":")
            {
                this.lbl_by8.Visible = false;
                this.tb_21.Visible = false;
            }
            else
            {
                this.lbl_by8.Visible = true;
                this.tb_21.Visible = true;
            }

            this.lbl_by9.Text =get_newfld(lbl_by9.Tag.ToString());
            if (this.lbl_by9.Text == ":")
            {
                this.lbl_by9.Visible = false;
                this.tb_22.Visible = false;
            }
            else
            {
                this.lbl_by9.Visible = true;
                this.tb_22.Visible = true;
            }

            this.lbl_by10.Text =get_newfld(lbl_by10.Tag.ToString());
            if (this.lbl_by10.Text == ":")
            {
                this.lbl_by10.Visible = false;
                this.tb_23.Visible = false;
            }
            else
            {
                this.lbl_by10.Visible = true;
                this.tb_23.Visible = true;
            }

            this.lbl_by11.Text =get_newfld(lbl_by11.Tag.ToString());
            if (this.lbl_by11.Text ==":")
            {
                this.lbl_by11.Visible = false;
                this.tb_24.Visible = false;
            }
            else
            {
                this.lbl_by11.Visible = true;
                this.tb_24.Visible = true;
            }

            this.lbl_by12.Text =get_newfld(lbl_by12.Tag.ToString());
            if (this.lbl_by12.Text == ":")
            {
                this.lbl_by12.Visible = false;
                this.tb_25.Visible = false;
            }
            else
            {
                this.lbl_by12.Visible = true;
                this.tb_25.Visible = true;
            }

            this.lbl_by13.Text =get_newfld(lbl_by13.Tag.ToString());
            if (this.lbl_by13.Text == ":")
            {
                this.lbl_by13.Visible = false;
                this.tb_26.Visible =false;
            }
            else
            {
                this.lbl_by13.Visible = true;
                this.tb_26.Visible =true;
            }

            this.lbl_by14.Text = get_newfld(lbl_by14.Tag.ToString());
            if (this.lbl_by14.Text == ":")
            {
                this.lbl_by14.Visible = false;
                this.tb_27.Visible = false;
            }
            else
            {
                this.lbl_by14.Visible = true;
                this.tb_27.Visible = true;
            }

            this.lbl_by15.Text = get_newfld(lbl_by15.Tag.ToString());
            if (this.lbl_by15.Text == ":")
            {
                this.lbl_by15.Visible = false;
                this.tb_28.Visible = false;
            }
            else
            {
                this.lbl_by15.Visible = true;
                this.tb_28.Visible = true;
            }

            this.lbl_by16.Text =get_newfld(lbl_by16.Tag.ToString());
            if (this.lbl_by16.Text == ":")
            {
                this.lbl_by16.Visible =false;
                this.tb_29.Visible =false;
            }
            else
            {
                this.lbl_by16.Visible =true;
                this.tb_29.Visible =true;
            }

            this.lbl_by17.Text =get_newfld(lbl_by17.Tag.ToString());
            if (this.lbl_by17.Text == ":")
            {
                this.lbl_by17.Visible =false;
                this.tb_30.Visible =false;
            }
            else
            {
                this.lbl_by17.Visible =true;
                this.tb_30.Visible =true;
            }

            this.lbl_by18.Text = get_newfld(lbl_by18.Tag.ToString());
            if (this.lbl_by18.Text == ":")
            {
                this.lbl_by18.Visible =false;
                this.tb_31.Visible =false;
            }
            else
            {
                this.lbl_by18.Visible =true;
                this.tb_31.Visible =true;
            }

            this.lbl_by19.Text = get_newfld(lbl_by19.Tag.ToString());
            if (this.lbl_by19.Text == ":")
            {
                this.lbl_by19.Visible =false;
                this.tb_32.Visible =false;
            }
            else
            {
                this.lbl_by19.Visible =true;
                this.tb_32.Visible =true;
            }

            // lbl_by20 also controls lbl_freight and tb_43, so those two appear only when this
            // spare field has a configured name.
            this.lbl_by20.Text = get_newfld(lbl_by20.Tag.ToString());
            if (this.lbl_by20.Text == ":")
            {
                this.lbl_by20.Visible = false;
                this.tb_33.Visible = false;
                this.lbl_freight.Visible = false;
                this.tb_43.Visible = false;
            }
            else
            {
                this.lbl_by20.Visible = true;
                this.tb_33.Visible = true;
                this.lbl_freight.Visible = true;
                this.tb_43.Visible = true;
            }

            this.lbl_by21.Text =get_newfld(lbl_by21.Tag.ToString());
            if (this.lbl_by21.Text ==":")
            {
                this.lbl_by21.Visible =false;
                this.tb_34.Visible =false;
            }
            else
            {
                this.lbl_by21.Visible =true;
                this.tb_34.Visible =true;
            }

            this.lbl_by22.Text = get_newfld(lbl_by22.Tag.ToString());
            if (this.lbl_by22.Text == ":")
            {
                this.lbl_by22.Visible = false;
                this.tb_35.Visible =false;
            }
            else
            {
                this.lbl_by22.Visible = true;
                this.tb_35.Visible =true;
            }

            this.lbl_by23.Text =get_newfld(lbl_by23.Tag.ToString());
            if (this.lbl_by23.Text == ":")
            {
                this.lbl_by23.Visible = false;
                this.tb_36.Visible =false;
            }
            else
            {
                this.lbl_by23.Visible = true;
                this.tb_36.Visible =true;
            }

            this.lbl_by24.Text =get_newfld(lbl_by24.Tag.ToString());
            if (this.lbl_by24.Text ==":")
            {
                this.lbl_by24.Visible = false;
                this.tb_37.Visible =false;
            }
            else
            {
                this.lbl_by24.Visible = true;
                this.tb_37.Visible =true;
            }

            this.lbl_by25.Text = get_newfld(lbl_by25.Tag.ToString());
            if (this.lbl_by25.Text == ":")
            {
                this.lbl_by25.Visible = false;
                this.tb_38.Visible =false;
            }
            else
            {
                this.lbl_by25.Visible = true;
                this.tb_38.Visible =true;
            }

            this.lbl_balance.Text =get_newfld(lbl_balance.Tag.ToString());
            if (this.lbl_balance.Text == ":")
            {
                this.lbl_balance.Visible = false;
                this.tb_39.Visible = false;
            }
            else
            {
                this.lbl_balance.Visible = true;
                this.tb_39.Visible = true;
            }

            // The moisture field also toggles tb_MoistureRate and label22, so the whole group
            // follows one configuration entry.
            this.lbl_moistureContent.Text = get_newfld(lbl_moistureContent.Tag.ToString());
            if (this.lbl_moistureContent.Text == ":")
            {
                this.lbl_moistureContent.Visible = false;
                this.tb_40.Visible = false;
                this.tb_MoistureRate.Visible = false;
                this.label22.Visible = false;
            }
            else
            {
                this.lbl_moistureContent.Visible = true;
                this.tb_40.Visible = true;
                this.tb_MoistureRate.Visible = true;
                this.label22.Visible = true;
            }

            // Last pair in the sequence. Any label added to the form needs its own block here, or
            // it keeps its designer visibility and Tag-derived text is never applied.
            this.lbl_contractId.Text =get_newfld(lbl_contractId.Tag.ToString());
            if (this.lbl_contractId.Text == ":")
            {
                this.lbl_contractId.Visible = false;
                this.tb_41.Visible = false;
            }
            else
            {
                this.lbl_contractId.Visible = true;
                this.tb_41.Visible = true;
            }
        }
        /// <summary>
        /// 关闭窗口之前处理
        /// </summary>
        private void frm_weightmanage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing goes ahead only when the shared flag parameter.str_close is exactly "close".
            // Any other value, including empty or null, cancels the close, so code that wants to
            // shut the form must set that flag first.
            if (parameter.str_close != "close")
            {
                e.Cancel = true;
                return;
            }
            else
            {
                // Cancel is cleared explicitly, so a cancel set by an earlier handler for the same
                // event is overridden once the flag is set.
                e.Cancel = false;
                return;
            }

        }

        private void getinicolor_oldfield()
        {
        }
        #endregion

        #region init_id
        /// <summary>
        /// Finds the next sequential id for this station. It takes the largest saver id that begins
        /// with the station number (gs_taihao) followed by "00" and adds one. It then shows the
        /// result in tb_1 and records it in the ini file.
        /// </summary>
        private void init_id()
        {
            // When gs_client is "0", no id is generated and nothing is written to the ini file.
            if (paramaterset.gs_client == "0")
            {
                return;
            }
            try
            {
                string str_taihao = paramaterset.gs_taihao;

                // Single quotes in the station number are doubled so the value stays inside the
                // SQL string literal. A null station number is treated as empty.
                string strsql = "select max(id) from saver where id like '" + (str_taihao ?? "").Replace("'", "''") + "00%'";
                DataTable dt = opDataBase.GetTable(strsql);
                // An aggregate without GROUP BY returns one row even when nothing matches, and
                // that row holds NULL. Its ToString is empty, Convert.ToInt64 then throws, and the
                // catch below supplies the first id.
                if (dt.Rows.Count > 0)//存在
                {
                    long l_num = Convert.ToInt64(dt.Rows[0][0].ToString());
                    // Adds one to the highest existing id. Parsing to long drops any leading zeros
                    // of the stored id.
                    l_num++;

                    // Puts back the zero lost in parsing when the station number is below 10. For
                    // example, station "05" and stored max "050000000012" parse to 50000000012,
                    // the next value is 50000000013, and the text becomes "050000000013".
                    if (Convert.ToInt32(str_taihao) < 10)
                    {
                        this.tb_1.Text = "0" + l_num.ToString();
                    }
                    else
                    {
                        this.tb_1.Text = l_num.ToString();
                    }
                }
                else
                {
                    // Starting id for a station with no records: the station number followed by
                    // ten digits ending in 1.
                    this.tb_1.Text = str_taihao + "0000000001";
                }

            }
            catch
            {
                // Any database or parse failure falls back to the same starting id, so tb_1 is
                // always filled once gs_client is not "0".
                this.tb_1.Text = paramaterset.gs_taihao + "0000000001";
            }

            // Runs after every branch above. It stores the chosen id and today's short date under
            // the Softset section of the ini file at ls_filepath.
            baseclass.VideoOperate.WritePrivateProfileString("Softset", "NO", this.tb_1.Text.Trim(), ls_filepath);
            baseclass.VideoOperate.WritePrivateProfileString("Softset", "NODate", System.DateTime.Now.ToShortDateString(), ls_filepath);
        }

        private void init_sid()
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            // Builds the prefix from the date as yyyyMMdd followed by the station number. It lets
            // InitID.init_id produce the id for saver.id under that prefix, and the result goes
            // straight into tb_1. Unlike init_id, nothing is written to the ini file here.
            tb_1.Text = baseclass.InitID.init_id("saver", "id", DateTime.Now.ToString("yyyyMMdd") + paramaterset.gs_taihao);
        }

        private bool checkIdRepeat(string id)
        {
            try
            {
                // Returns true when any saver id starts with the given text. The match is a LIKE
                // prefix, so longer ids that begin with it count as repeats too. Quotes are
                // doubled as in init_id.
                string strsql = "select * from saver where id like '" + (id ?? "").Replace("'", "''") + "%'";
                DataTable dt = opDataBase.GetTable(strsql);
                if (dt.Rows.Count > 0)//存在不可以
                {
                    return true;
                }
                else//否则 可用
                {
                    return false;
                }
            }
            catch
            {
                // A query failure reports false, the same answer as "not in use", so callers
                // cannot tell an error from a free id.
                return false;
            }
        }
        #endregion

        #region frm_weightmanage_Move
        private void frm_weightmanage_Move(object sender, EventArgs e)
        {
            // Puts the form back at the stored point after every move, which keeps it fixed on
            // screen. Setting Location to an unchanged value raises no further Move event.
            this.Location=point;
        }
        #endregion 

        #region set_txt_color

        /// <summary>
        /// Colours each input box from its label's Tag key through get_color. The tag-to-box
        /// pairing matches init_label, and boxes with no colour entry get get_color's default.
        /// </summary>
        private void set_txt_color()
        {
            try
            {
                tb_1.BackColor = get_color(lbl_xh.Tag.ToString().Trim());
                tb_6.BackColor = get_color(lbl_kind.Tag.ToString().Trim());
                tb_7.BackColor = get_color(lbl_gg.Tag.ToString().Trim());
                tb_3.BackColor = get_color(lbl_hname.Tag.ToString().Trim());
                tb_4.BackColor = get_color(lbl_send.Tag.ToString().Trim());
                tb_5.BackColor = get_color(lbl_receive.Tag.ToString().Trim());
                tb_14.BackColor = get_color(lbl_by1.Tag.ToString().Trim());
                tb_2.BackColor = get_color(lbl_carid.Tag.ToString());
                tb_8.BackColor = get_color(lbl_mz.Tag.ToString().Trim());
                tb_9.BackColor = get_color(lbl_pz.Tag.ToString().Trim());
                tb_10.BackColor = get_color(lbl_jz.Tag.ToString().Trim());
                tb_11.BackColor = get_color(lbl_kz.Tag.ToString().Trim());
                // tb_kl has no label of its own and takes the same colour as tb_11, keyed by
                // lbl_kz.
                this.tb_kl.BackColor = get_color(lbl_kz.Tag.ToString().Trim());
                tb_12.BackColor = get_color(lbl_price.Tag.ToString().Trim());
                tb_13.BackColor = get_color(lbl_amount.Tag.ToString().Trim());
                tb_15.BackColor = get_color(lbl_by2.Tag.ToString().Trim());
                tb_16.BackColor = get_color(lbl_by3.Tag.ToString().Trim());
                tb_17.BackColor = get_color(lbl_by4.Tag.ToString().Trim());
                tb_18.BackColor = get_color(lbl_by5.Tag.ToString().Trim());
                tb_19.BackColor = get_color(lbl_by6.Tag.ToString().Trim());
                tb_20.BackColor = get_color(lbl_by7.Tag.ToString().Trim());
                tb_21.BackColor = get_color(lbl_by8.Tag.ToString().Trim());
                tb_22.BackColor = get_color(lbl_by9.Tag.ToString().Trim());
                tb_23.BackColor = get_color(lbl_by10.Tag.ToString().Trim());
                tb_24.BackColor = get_color(lbl_by11.Tag.ToString().Trim());
                tb_25.BackColor = get_color(lbl_by12.Tag.ToString().Trim());
                tb_26.BackColor = get_color(lbl_by13.Tag.ToString().Trim());
                tb_27.BackColor = get_color(lbl_by14.Tag.ToString().Trim());
                tb_28.BackColor = get_color(lbl_by15.Tag.ToString().Trim());
                tb_29.BackColor = get_color(lbl_by16.Tag.ToString().Trim());
                tb_30.BackColor = get_color(lbl_by17.Tag.ToString().Trim());
                tb_31.BackColor = get_color(lbl_by18.Tag.ToString().Trim());
                tb_32.BackColor = get_color(lbl_by19.Tag.ToString().Trim());
                tb_33.BackColor = get_color(lbl_by20.Tag.ToString().Trim());
                tb_34.BackColor = get_color(lbl_by21.Tag.ToString().Trim());
                tb_35.BackColor = get_color(lbl_by22.Tag.ToString().Trim());
                tb_36.BackColor = get_color(lbl_by23.Tag.ToString().Trim());
                tb_37.BackColor = get_color(lbl_by24.Tag.ToString().Trim());
                tb_38.BackColor = get_color(lbl_by25.Tag.ToString().Trim());
                tb_39.BackColor = get_color(lbl_balance.Tag.ToString().Trim());
                tb_40.BackColor = get_color(lbl_moistureContent.Tag.ToString().Trim());
                tb_41.BackColor = get_color(lbl_contractId.Tag.ToString().Trim());

            }
            catch (System.Exception ex)
            {
                // One exception ends the whole sequence. Boxes after the failing line keep their
                // previous colour, and only the message is logged through NoteSaver.
                paramaterset.NoteSaver(ex.Message.ToString());
            }
        }
        //根据字段取相应颜色

        private Color get_color(string tag)
        {
            // Wheat is returned for any tag not found in the colour table.
            Color cl = Color.Wheat;

            // ls_color_oldfield uses the same two-column layout as the label table. Column 1 holds
            // the field key and column 0 a number, and Length / 2 is the row count.
            for (int i = 0; i < paramaterset.ls_color_oldfield.Length / 2; i++)
            {
                if (tag == paramaterset.ls_color_oldfield[i, 1].ToString())
                {
                    // The number in column 0 must parse as an int, or Convert.ToInt32 throws. The
                    // exception propagates to set_txt_color's catch.
                    int l_num = Convert.ToInt32(paramaterset.ls_color_oldfield[i, 0].ToString());

                    cl = parameter.cl(l_num);
                    // The first matching row wins, like get_newfld.
                    break;
                }
            }

            return cl;
        }
        #endregion

        #region 序号
        /// <summary>
        /// Draws a 1-based row number in each grid row header after the row is painted, over a
        /// filled background.
        /// </summary>
        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (var brush = new SolidBrush(dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The rectangle starts 2 pixels in from the left and stops 1 pixel short of the
                // row bottom. That leaves the header's edge and grid line visible.
                Rectangle bounds =
                    new Rectangle(2, e.RowBounds.Top, dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                // A new fill brush is created for each painted row and disposed in the finally
                // block. The text brush comes from the using block and is disposed when it ends.
                Brush b = new SolidBrush(Color.FromArgb(137, 176, 217));
                try
                {
                    e.Graphics.FillRectangle(b, bounds);
                }
                finally
                {
                    if (b != null) b.Dispose();
                }

                // RowIndex is zero-based, so the first row shows "1".
                string l_index = (e.RowIndex + 1).ToString();
                // The number is drawn 15 pixels right and 5 down from the row's top-left corner,
                // in the grid's default cell font and the header's fore colour.
                e.Graphics.DrawString(
                   l_index,
                   this.dv_list.DefaultCellStyle.Font,
                     brush,
                    e.RowBounds.Location.X + 15,
                e.RowBounds.Location.Y + 5);
            }

        }
        #endregion

        #region tb_hname_DoubleClick
        /// <summary>
        /// Opens the lookup dialog for the tb_3 field and copies the chosen value back. Nothing
        /// happens when gs_client is "0".
        /// </summary>
        private void tb_hname_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            // basekind is a short code that frm_base receives through the shared parameter fields,
            // and "h" is the code used for this field.
            parameter.basekind = "h";
            // The label text minus its trailing colon is passed as the field name. For example,
            // "Goods:" becomes "Goods", and a bare ":" becomes an empty string.
            parameter.basefield = lbl_hname.Text.Trim().ToString().Substring(0, lbl_hname.Text.Trim().ToString().Length - 1);
            // isret is set before the dialog opens, so frm_base can see that a value should be
            // returned through parameter.retstr.
            parameter.isret = true;
            // ShowDialog blocks until the dialog closes, so retstr is read only after frm_base has
            // had the chance to set it.
            tmpfrm.ShowDialog();

            // An empty result leaves the text box unchanged.
            if (parameter.retstr.Length > 0)
            {
                tb_3.Text = parameter.retstr;

            }
            // Clears every shared field so the next dialog does not see this lookup's kind, field
            // name or result.
            init_parameter();
        }
        #endregion

        #region tb_kind_DoubleClick
        /// <summary>
        /// Same lookup flow as tb_hname_DoubleClick, with kind code "l", lbl_kind's name and tb_6
        /// as the target.
        /// </summary>
        private void tb_kind_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "l";
            parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_6.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region init_parameter
        /// <summary>
        /// Resets every static field used to pass data to and from frm_base and frm_carid. It must
        /// run after each lookup, because the fields are shared by all handlers and dialogs.
        /// </summary>
        private void init_parameter()
        {
            parameter.retstr = "";
            parameter.basekind = "";
            parameter.isret = false;

            parameter.basefield = "";
            parameter.basekind = "";
            parameter.retpricestr = "";
            parameter.carid = "";
            parameter.pzstr = "";
        }
        #endregion

        #region tb_gg_DoubleClick
        /// <summary>
        /// Same lookup flow with kind code "g", lbl_gg's name and tb_7 as the target.
        /// </summary>
        private void tb_gg_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "g";
            parameter.basefield = lbl_gg.Text.Trim().ToString().Substring(0, lbl_gg.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_7.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_send_DoubleClick
        /// <summary>
        /// Same lookup flow with kind code "f", lbl_send's name and tb_4 as the target.
        /// </summary>
        private void tb_send_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "f";
            parameter.basefield = lbl_send.Text.Trim().ToString().Substring(0, lbl_send.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_4.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_receive_DoubleClick
        /// <summary>
        /// Same lookup flow with kind code "s", lbl_receive's name and tb_5 as the target.
        /// </summary>
        private void tb_receive_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "s";
            parameter.basefield = lbl_receive.Text.Trim().ToString().Substring(0, lbl_receive.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_5.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_by1_DoubleClick
        /// <summary>
        /// Lookup for the first spare field, written to tb_14.
        /// </summary>
        private void tb_by1_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            // For spare fields the kind passed is a literal string ending in the field's number.
            // This one ends in 1, and the handlers below use 4 to 10.
            parameter.basekind = "备用1";
            parameter.basefield = lbl_by1.Text.Trim().ToString().Substring(0, lbl_by1.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_14.Text = parameter.retstr;

            }
            init_parameter();

        }
        #endregion

        #region tb_by2_DoubleClick
        private void tb_by2_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region tb_carid_DoubleClick
        /// <summary>
        /// Opens frm_carid instead of frm_base and reads two results: parameter.carid into tb_2 and
        /// parameter.pzstr into tb_9.
        /// </summary>
        private void tb_carid_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_carid tmpfrm = new frm_carid();

            // Only isret is set before this dialog, and basekind and basefield are not touched.
            parameter.isret = true;
            tmpfrm.ShowDialog();

            // tb_9 is overwritten only when a vehicle value came back. An empty carid leaves both
            // boxes as they were.
            if (parameter.carid.Length > 0)
            {
                tb_2.Text = parameter.carid;
                tb_9.Text = parameter.pzstr;
                // Moves the caret to the end of the new text so further typing appends to it.
                tb_2.SelectionStart = this.tb_2.Text.Trim().Length;

            }
        }
        #endregion

        #region tb_by3_DoubleClick
        private void tb_by3_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion

        #region tb_by4_DoubleClick
        /// <summary>
        /// Same lookup flow for spare field 4, written to tb_17.
        /// </summary>
        private void tb_by4_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "备用4";
            parameter.basefield = lbl_by4.Text.Trim().ToString().Substring(0, lbl_by4.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_17.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_by5_DoubleClick
        /// <summary>
        /// Same lookup flow for spare field 5, written to tb_18.
        /// </summary>
        private void tb_by5_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "备用5";
            parameter.basefield = lbl_by5.Text.Trim().ToString().Substring(0, lbl_by5.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_18.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_by6_DoubleClick
        /// <summary>
        /// Same lookup flow for spare field 6, written to tb_19.
        /// </summary>
        private void tb_by6_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "备用6";
            parameter.basefield = lbl_by6.Text.Trim().ToString().Substring(0, lbl_by6.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_19.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_by7_DoubleClick
        /// <summary>
        /// Same lookup flow for spare field 7, written to tb_20.
        /// </summary>
        private void tb_by7_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "备用7";
            parameter.basefield = lbl_by7.Text.Trim().ToString().Substring(0, lbl_by7.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_20.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_by8_DoubleClick
        /// <summary>
        /// Same lookup flow for spare field 8, written to tb_21.
        /// </summary>
        private void tb_by8_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "备用8";
            parameter.basefield = lbl_by8.Text.Trim().ToString().Substring(0, lbl_by8.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_21.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_by9_DoubleClick
        /// <summary>
        /// Same lookup flow for spare field 9, written to tb_22.
        /// </summary>
        private void tb_by9_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "备用9";
            parameter.basefield = lbl_by9.Text.Trim().ToString().Substring(0, lbl_by9.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_22.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_by10_DoubleClick
        private void tb_by10_DockChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same lookup flow for spare field 10, written to tb_23.
        /// </summary>
        private void tb_by10_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }

            frm_base tmpfrm = new frm_base();

            parameter.basekind = "备用10";
            parameter.basefield = lbl_by10.Text.Trim().ToString().Substring(0, lbl_by10.Text.Trim().ToString().Length - 1);
            parameter.isret = true;
            tmpfrm.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                tb_23.Text = parameter.retstr;

            }
            init_parameter();
        }
        #endregion

        #region tb_mz_DoubleClick
        /// <summary>
        /// Captures the current weight into tb_8. It also records the capture time, operator plus
        /// station number, and the "m" marker in str_mz_time, str_msibang and str_MorP.
        /// </summary>
        private void tb_mz_DoubleClick(object sender, EventArgs e)
        {
            // Weighing through this box is allowed only while button6 is enabled.
            if (!button6.Enabled)
            {
                return;
            }

            // Reloads the kg_t setting from the jhcom section of the ini file into ls_para before
            // any check runs, and copies it to gs_kg_t.
            baseclass.VideoOperate.GetPrivateProfileString("jhcom", "kg_t", "", ls_para, 255, ls_filepath);
            paramaterset.gs_kg_t = ls_para.ToString();

            // When lb_m is set, the stored ls_vale text is used as is, and none of the scale
            // checks below are applied. db_mz is not updated on this path.
            if (lb_m)
            {
                this.tb_8.Text = ls_vale;
                str_mz_time =System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                str_msibang =paramaterset.gs_operater + paramaterset.gs_taihao;
                str_MorP ="m";
                return;
            }
            // Refuses a new capture while the detection threshold is positive and gs_saveflag is
            // still set. The message says the previous vehicle has not fully left the scale.
            if (Convert.ToDouble(paramaterset.gs_jianceqidian) > 0 && paramaterset.gs_saveflag)
            {
                // When gs_wurenzhishou is not "0", the warning is spoken through speak. Otherwise
                // it is shown in a message box. The two checks below use the same pattern.
                if (paramaterset.gs_wurenzhishou != "0")
                {
                    speak("前一车辆未完全下磅，不允许再次取重，请重新上磅");
                }
                else
                {
                    MessageBox.Show("前一车辆未完全下磅，不允许再次取重，请重新上磅", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                return;
            }

            // Rejects a reading below the scale's JianCheQD threshold.
            if (jhcom.Value < jhcom.JianCheQD)
            {
                if (paramaterset.gs_wurenzhishou != "0")
                {
                    speak("重量太轻，不能小于检测起点");
                }
                else
                {
                    MessageBox.Show("重量太轻，不能小于检测起点", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            // Rejects the reading while ZLWenDing reports it as not stable.
            if (!jhcom.ZLWenDing)
            {
                if (paramaterset.gs_wurenzhishou != "0")
                {
                    speak("重量不稳，不能取值");
                }
                else
                {
                    MessageBox.Show("重量不稳，不能取值", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }

            // The "kg" and "t" branches format the value the same way through GetDestinePrecision.
            // For any other unit, tb_8 keeps its earlier text, and the next line parses that.
            if (jhcom.kg_t == "kg")
            {
                tb_8.Text = paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());
            }
            else if (jhcom.kg_t == "t")
            {
                tb_8.Text = paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());
            }

            db_mz = Convert.ToDouble(tb_8.Text.ToString());

            // The capture time uses a 24-hour, sortable yyyy-MM-dd HH:mm:ss format.
            str_mz_time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            str_msibang = paramaterset.gs_operater + paramaterset.gs_taihao;
            str_MorP = "m";
        }
        #endregion
    }
}
