/*
 * Holds the lookup, scale-capture and recalculation methods of the weighing-record edit form. Each
 * lookup double-click sets a kind and field name on the static baseclass.parameter, opens a picker
 * modally, copies the returned text into a textbox, then calls init_parameter to clear the shared
 * fields. The gross and tare capture handlers take the jhcom reading into tb_8 or tb_9 and record
 * the time, the operator and an "m" or "p" flag. set_value rebuilds net weight, deductions,
 * charges and amount from the textboxes and the baseclass.paramaterset switches. The TextChanged
 * handlers call it as the user types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using AxgrproLib;

namespace SingleWetVersion
{
    public partial class frm_modifyNew : Form
    {
        #region 方法

        /// <summary>
        /// 根据原系统品种名称获得颜色值
        /// </summary>
        /// <param name="tag">原系统品种名称</param>
        /// <returns>颜色值</returns>
        private Color get_color(string tag)
        {
            // Wheat is returned when no row of ls_color_oldfield matches tag.
            Color klr = Color.Wheat;

            // ls_color_oldfield is read as a two-column table, so Length / 2 is the row count: a
            // 5-by-2 array has Length 10 and rows 0 to 4 are visited. Column 1 holds the
            // old-system name and column 0 a numeric code.
            for (int inti = 0; inti < baseclass.paramaterset.ls_color_oldfield.Length / 2; inti++)
            {
                if (tag == baseclass.paramaterset.ls_color_oldfield[inti, 1].ToString())
                {
                    int r; 
                    // Convert.ToInt32 throws on a code that is not an integer, and nothing in this
                    // method catches it.
                    r= Convert.ToInt32(baseclass.paramaterset.ls_color_oldfield[inti, 0].ToString());
                    
                    
                    klr = baseclass.parameter.cl(r);
                    // The first matching row wins, and later rows with the same name are ignored.
                    break;
                }
            }
            return klr;
        }

        /// <summary>
        /// 单据表行
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Brush b draws the row number in the header fore color, and using disposes it once
            // painting ends.
            using (SolidBrush b = new SolidBrush(dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The fill starts 2 pixels in from the left, spans the rest of the row header
                // width and stops one pixel above the row bottom.
                Rectangle r1 = new Rectangle(2,
                                             e.RowBounds.Top,
                                             dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                // A separate brush paints the light-blue header background. The finally block
                // disposes it even if FillRectangle throws.
                Brush b1 = new SolidBrush(Color.FromArgb(137, 176, 217));
                try
                {
                    e.Graphics.FillRectangle(b1, r1);

                }
                finally
                {
                    if (b1 != null)
                        b1.Dispose();
                }
                // RowIndex is zero-based, so the first row shows "1".
                String l_index = (e.RowIndex+1).ToString();
                // The number is drawn 15 pixels right of and 5 pixels below the row's top-left
                // corner, over the filled background.
                e.Graphics.DrawString(l_index, e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }
        /// <summary>
        /// 供货单位双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_hname_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            // Every frm_base lookup follows the same order: set basekind, basefield and isret,
            // open the dialog, read retstr, then call init_parameter. ShowDialog blocks until the
            // dialog closes, so retstr is read only after the picker has finished.
            baseclass.parameter.basekind = "h";
            // Takes the trimmed label text without its last character, so "Supplier:" gives
            // "Supplier". An empty label makes Length - 1 equal -1, and Substring then throws
            // ArgumentOutOfRangeException, so every label used this way needs at least one
            // character.
            baseclass.parameter.basefield =
                lbl_hname.Text.Trim().ToString().Substring(0,lbl_hname.Text.Trim().ToString().Length-1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            // An empty retstr leaves tb_3 and the price box unchanged.
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_3.Text = baseclass.parameter.retstr;
                // With gs_danjia other than "0", picking here also fills the unit price tb_12. It
                // falls back to "0" when the picker returned no price.
                if (baseclass.paramaterset.gs_danjia != "0")
                {
                    if (baseclass.parameter.retpricestr.Length > 0)
                    {
                        tb_12.Text = baseclass.parameter.retpricestr;
                    }
                    else
                    {
                        tb_12.Text = "0";
                    }

                }
            }

            // Clears the shared fields so the next lookup starts empty and an old retstr cannot be
            // copied into a different box.
            init_parameter();
        }
        /// <summary>
        /// 种类双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_kind_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "l";
            baseclass.parameter.basefield =
                lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_6.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 初始化基本参数
        /// </summary>
        private void init_parameter()
        {
            // Also clears retpricestr, carid and pzstr, which only the supplier and car-number
            // handlers read.
            baseclass.parameter.retstr = "";
            baseclass.parameter.basekind = "";
            baseclass.parameter.isret = false;
            baseclass.parameter.basefield = "";
            baseclass.parameter.basekind = "";
            baseclass.parameter.retpricestr = "";
            baseclass.parameter.carid = "";
            baseclass.parameter.pzstr = "";
        }

        /// <summary>
        /// 规格双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_gg_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "g";
            baseclass.parameter.basefield =
                lbl_gg.Text.Trim().ToString().Substring(0, lbl_gg.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_7.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 送货人
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_send_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "f";
            baseclass.parameter.basefield =
                lbl_send.Text.Trim().ToString().Substring(0, lbl_send.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_4.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 收货人
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_receive_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "s";
            baseclass.parameter.basefield =
                lbl_receive.Text.Trim().ToString().Substring(0, lbl_receive.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_5.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        ///  备用1双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by1_DoubleClick(object sender, EventArgs e)
        {
            // Only 备用1 checks gs_client. When it is "0" the double-click does nothing, and no
            // shared field is set.
            if (baseclass.paramaterset.gs_client == "0")
            {
                return;
            }
            frm_base fm = new frm_base();

            // The 备用 lookups pass the kind name itself as basekind instead of a one-letter code.
            // Their results go to tb_14 through tb_23.
            baseclass.parameter.basekind = "备用1";
            baseclass.parameter.basefield =
                lbl_by1.Text.Trim().ToString().Substring(0, lbl_by1.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_14.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 备用2双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by2_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用2";
            baseclass.parameter.basefield =
                lbl_by2.Text.Trim().ToString().Substring(0, lbl_by2.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_15.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 车号双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_carid_DoubleClick(object sender, EventArgs e)
        {
            frm_carid fm = new frm_carid();

            // The car picker returns two values together, the car number in carid and a tare
            // string in pzstr.
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            // Only a non-empty carid fills tb_2 and tb_9, and pzstr is copied into the tare box as
            // text without a numeric check.
            if (baseclass.parameter.carid.Length > 0)
            {
                tb_2.Text = baseclass.parameter.carid;
                tb_9.Text = baseclass.parameter.pzstr;
            }
        }

        /// <summary>
        /// 备用3双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by3_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用3";
            baseclass.parameter.basefield =
                lbl_by3.Text.Trim().ToString().Substring(0, lbl_by3.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_16.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }




        /// <summary>
        /// 备用4双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by4_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用4";
            baseclass.parameter.basefield =
                lbl_by4.Text.Trim().ToString().Substring(0, lbl_by4.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_17.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 备用5双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by5_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用5";
            baseclass.parameter.basefield =
                lbl_by5.Text.Trim().ToString().Substring(0, lbl_by5.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_18.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 备用6双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by6_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用6";
            baseclass.parameter.basefield =
                lbl_by6.Text.Trim().ToString().Substring(0, lbl_by6.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_19.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 备用7双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by7_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用7";
            baseclass.parameter.basefield =
                lbl_by7.Text.Trim().ToString().Substring(0, lbl_by7.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_20.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 备用8双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by8_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用8";
            baseclass.parameter.basefield =
                lbl_by8.Text.Trim().ToString().Substring(0, lbl_by8.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_21.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 备用9双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by9_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用9";
            baseclass.parameter.basefield =
                lbl_by9.Text.Trim().ToString().Substring(0, lbl_by9.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_22.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// 备用10双击事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_by10_DoubleClick(object sender, EventArgs e)
        {
            frm_base fm = new frm_base();

            baseclass.parameter.basekind = "备用10";
            baseclass.parameter.basefield =
                lbl_by10.Text.Trim().ToString().Substring(0, lbl_by10.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fm.ShowDialog();

            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_23.Text = baseclass.parameter.retstr;
            }

            init_parameter();
        }
        /// <summary>
        /// 毛重取值双击事件事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_mz_DoubleClick(object sender, EventArgs e)
        {
            // The reading must be at least JianCheQD and stable (ZLWenDing). Either failure shows
            // a warning and leaves tb_8, db_mz and the recorded time unchanged.
            if (jhcom.Value < jhcom.JianCheQD)
            {
                MessageBox.Show("重量太轻，不能小于检测起点", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            if (!jhcom.ZLWenDing)
            {
                MessageBox.Show("重量不稳，不能取值", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The "kg" and "t" branches format the value the same way through ddWeight. For any
            // other kg_t text, tb_8 is not written, and the conversion below re-reads whatever
            // tb_8 already holds.
            if (jhcom.kg_t == "kg")
            {
                tb_8.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());                
            }
            else if (jhcom.kg_t == "t")
            {
                tb_8.Text =  baseclass.paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());
            }
            db_mz = Convert.ToDouble(tb_8.Text.ToString());

            // The time, the operator and "m" in str_MorP record that the last value taken from the
            // scale was a gross weight.
            str_mz_time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            str_msibang = baseclass.paramaterset.gs_operater;
            str_MorP = "m";
        }

        /// <summary>
        /// 皮重取值双击事件事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_pz_DoubleClick(object sender, EventArgs e)
        {
            // Same guards as the gross capture: too light or unstable readings are refused with a
            // warning.
            if (jhcom.Value < jhcom.JianCheQD)
            {
                MessageBox.Show("重量太轻，不能小于检测起点", "系统提示", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            if (!jhcom.ZLWenDing)
            {
                MessageBox.Show("重量不稳，不能取值", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (jhcom.kg_t == "kg")
            {
                tb_9.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());

            }
            else if (jhcom.kg_t == "t")
            {
                tb_9.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());
            }
            // db_pz mirrors tb_9. The tare time, the operator and "p" are recorded the same way as
            // for gross.
            db_pz = Convert.ToDouble(tb_9.Text.ToString());

            str_pz_time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            str_psibang = baseclass.paramaterset.gs_operater;
            str_MorP = "p";
        }

        /// <summary>
        /// 拍照
        /// </summary>
        /// <param name="ls_flag"></param>
        private void paizhao(string ls_flag)
        {

            string ls_path = "";
            int ls_num = 0;
            
            // Builds one image path per device, numbered from 1. With flag "m" and two devices,
            // ls_savefile gets data\m1.jpg and data\m2.jpg under the startup folder. ls_savefile
            // needs at least m_dwDevNum slots.
            for (int inti = 0; inti < m_dwDevNum; inti++)
            {
                ls_num = inti + 1;

                ls_path = Application.StartupPath + "\\data\\" + ls_flag + ls_num.ToString() + ".jpg";
                ls_savefile[inti] = ls_path;

            }
            // Only paths are prepared here, and lb_paizhao marks that they are set.
            lb_paizhao = true;
        }

        /// <summary>
        /// 设置控件值
        /// </summary>
        private void set_value()
        {
            // Recomputes every derived box from the current text: net tb_10, the two deductions
            // tb_11 and tb_40, net after deductions tb_39, the charges tb_32, tb_34 and tb_43,
            // tb_29 and the amount tb_13. Optional steps run only when their paramaterset switch
            // is on. Most parse failures fall back to 0.
            double ls_mz = 0;
            double ls_pz = 0;
            double ls_jz = 0;
            double ls_kl = 0;
            double ls_kh = 0;
            double ls_kz = 0;
            double ls_kz1 = 0;
            double ls_kz2 = 0;
            double ls_ys = 0;
            double ls_las = 0;

            double ls_dj = 0;
            double ls_gbf = 0;
            bool ls_lpz = false;

            try
            {
                ls_mz = System.Convert.ToDouble(tb_8.Text.Trim());
                ls_pz = System.Convert.ToDouble(tb_9.Text.Trim());
                // With gs_mpjiaohuan "0", a tare larger than the gross is treated as a swapped
                // entry, and the two boxes are exchanged. For example, gross 12 and tare 30 become
                // gross 30 and tare 12. A weight still being typed in either box is not swapped.
                if (baseclass.paramaterset.gs_mpjiaohuan == "0")
                {
                    try
                    {
                        if (ls_mz > 0 && ls_pz > 0 && ls_pz > ls_mz && !tb_8.Focused && !tb_9.Focused)
                        {
                            string ls_swap = tb_8.Text.Trim();
                            tb_8.Text = tb_9.Text.Trim();
                            tb_9.Text = ls_swap;
                        }
                    }
                    catch (Exception mpjiaohuan)
                    {
                        // A failure during the swap is logged through NoteSaver, and the
                        // recalculation goes on.
                        baseclass.paramaterset.NoteSaver(mpjiaohuan.Message.ToString());
                    }
                }
                // The boxes are parsed again because the swap may have exchanged them.
                ls_mz = System.Convert.ToDouble(tb_8.Text.Trim());
                ls_pz = System.Convert.ToDouble(tb_9.Text.Trim());
              

                // gs_zeroTare "0" lets a zero tare count, so a gross alone gives net equal to
                // gross. Otherwise both weights must be positive.
                if (baseclass.paramaterset.gs_zeroTare == "0")
                {
                    ls_lpz = true;
                }
                // Net is gross minus tare at ddWeight precision: gross 30 and tare 12 give 18.
                // Without a valid pair, net and tb_39 show 0.
                if (ls_mz > 0 && (ls_pz > 0 || ls_lpz))
                {
                    try
                    { tb_10.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_mz - ls_pz).ToString(); }
                    catch { }
                    ls_jz = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_mz - ls_pz);
                }
                else
                {
                    tb_10.Text = "0";
                    ls_jz = 0;

                    tb_39.Text = "0";
                    ls_las = 0;
                }
          
            }
            catch
            {
                // A gross or tare that fails to parse zeroes net, tb_39, tb_11 and tb_40 on
                // screen. ls_mz and ls_pz keep any value parsed before the failure.
                tb_10.Text = "0";
                ls_jz = 0;

                tb_39.Text = "0";
                ls_las = 0;
                tb_11.Text = "0";
                ls_kz = 0;

                tb_40.Text = "0";
                ls_las = 0;
            }

            // With gs_guobangfei "1" and a positive gross, tb_34 shows the unit price that
            // get_guobangfei finds for that gross. A lookup or parse failure shows 0.
            if (baseclass.paramaterset.gs_guobangfei == "1")
            {
                try
                {
                    if (ls_mz > 0)
                    {
                        ls_gbf = System.Convert.ToDouble(get_guobangfei(ls_mz));
                        

                        tb_34.Text = ls_gbf.ToString();
                    }
                }
                catch
                {
                    ls_gbf = 0;
                    tb_34.Text = "0";
                }
            }

            try
            {
                // tb_kl is a percentage, so 2 becomes 0.02. Text that is not a number counts as 0.
                ls_kl = System.Convert.ToDouble(tb_kl.Text.Trim()) / 100;
            }
            catch
            {
                ls_kl = 0;
            }

            try
            {
                // tb_MoistureRate gets the same percentage conversion.
                ls_kh = System.Convert.ToDouble(tb_MoistureRate.Text.Trim()) / 100;
            }
            catch
            {
                ls_kh = 0;
            }


            // Net is recomputed here so the later steps get a value even when the first try block
            // ended in its catch.
            if (ls_mz > 0 && (ls_pz > 0 || ls_lpz))
            {
                ls_jz = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_mz - ls_pz);
            }
            else
            {
                ls_jz = 0;
            }

            try
            {
                // For each deduction, the weight is recomputed as net times rate when the rate box
                // is focused or the rate is positive. With a rate of 0 or less, the weight typed
                // in tb_11 or tb_40 is used as is. Net 18 at rate 0.02 gives 0.36.
                if (ls_jz > 0)
                {
                    if (tb_kl.Focused)
                    {
                        tb_11.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kl).ToString();
                        ls_kz1 = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kl);
                    }
                    else
                    {
                        if (ls_kl <= 0)
                        {
                            // Text in tb_11 that is not a number throws into the catch below. Its
                            // message goes to NoteSaver, and the deductions keep the values set so
                            // far.
                            ls_kz1 = System.Convert.ToDouble(tb_11.Text.Trim());
                        }
                        else
                        {
                            tb_11.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kl).ToString();
                            ls_kz1 = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kl);
                        }
                    }

                    if (tb_MoistureRate.Focused)
                    {
                        tb_40.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kh).ToString();
                        ls_kz2 = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kh);
                    }
                    else
                    {
                        if (ls_kh <= 0)
                        {
                            ls_kz2 = System.Convert.ToDouble(tb_40.Text);
                        }
                        else
                        {
                            tb_40.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kh).ToString();
                            ls_kz2 = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kh);
                        }
                    }

                }
                else
                {
                    // A net of 0 or less clears both deductions.
                    tb_11.Text = "0";
                    ls_kz1 = 0;
                    tb_40.Text = "0";
                    ls_kz2 = 0;
                }
            }
            catch(Exception ex)
            {
                baseclass.paramaterset.NoteSaver(ex.Message.ToString());
            }

            if (baseclass.paramaterset.gs_xiefei == "1")
            {
                try
                {
                    // The gs_xiefei charge applies only when has_right_normal returns "1" for
                    // gs_specialright with 4. gs_xiejia is divided by 1000 in kg mode, and tb_32
                    // is net times that price at ddAmount precision. For example, 5 becomes 0.005,
                    // and net 18000 kg gives 90.
                    if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_specialright, 4) == "1")
                    {
                        ls_las = System.Convert.ToDouble(baseclass.paramaterset.gs_xiejia);
                        if (baseclass.paramaterset.gs_kg_t == "kg")
                        {
                            ls_las = ls_las / 1000;
                        }
                        // ls_las is reused: here it holds the price, and it is later overwritten
                        // with net after deductions.
                        tb_35.Text = ls_las.ToString();

                        tb_32.Text = baseclass.paramaterset.ddAmount.GetDestinePrecision(ls_jz * ls_las).ToString();
                    }
                }
                catch
                {
                    ls_las = 0;
                    tb_32.Text = "0";
                }
            }

            // The rate comes from tb_33 and is divided by 1000 in kg mode. tb_43 gets net times
            // that rate only when net is positive, and both unit branches compute the same
            // expression.
            if (baseclass.paramaterset.gs_yunfei == "1")
            {
                try
                {
                    ls_ys = System.Convert.ToDouble(tb_33.Text.ToString());
                    if (baseclass.paramaterset.gs_kg_t == "kg")
                    {
                        ls_ys = ls_ys / 1000;
                    }
                }
                catch
                {
                    ls_ys = 0;
                    tb_33.Text = "0";
                }

                if (ls_jz > 0)
                {
                    if (baseclass.paramaterset.gs_kg_t == "kg")
                    {
                        tb_43.Text = baseclass.paramaterset.ddAmount.GetDestinePrecision(ls_jz * ls_ys).ToString();
                    }
                    else
                    {
                        tb_43.Text = baseclass.paramaterset.ddAmount.GetDestinePrecision(ls_jz * ls_ys).ToString();
                    }
                }
            }

            // tb_39 is net minus both deductions: 18 − 0.36 − 0.9 = 16.74. The value kept in
            // ls_las is what the amount is based on.
            if (ls_mz > 0 && (ls_pz > 0 || ls_lpz))
            {
                tb_39.Text = 
                    baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz - ls_kz1 - ls_kz2).ToString();

                ls_las = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_jz - ls_kz1 - ls_kz2);
            }
            else
            {
                tb_39.Text = "0";
                ls_las = 0;
            }

            // tb_30 is tb_35 minus tb_36 when both match gr_Double. tb_31 is net minus tb_30 when
            // tb_30 is positive. A tb_30 that is not a number is caught, and both boxes show 0.
            if (baseclass.paramaterset.gs_yingkui == "1")
            {
                try
                {
                    if (baseclass.paramaterset.gr_Double.IsMatch(tb_35.Text) && baseclass.paramaterset.gr_Double.IsMatch(tb_36.Text))
                    {
                        tb_30.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(Convert.ToDouble(tb_35.Text.Trim().ToString()) - Convert.ToDouble(tb_36.Text.Trim().ToString())).ToString();
                    }
                    if (ls_jz > 0 && (Convert.ToDouble(tb_30.Text.Trim().ToString()) > 0))
                    {
                        tb_31.Text = (ls_jz - Convert.ToDouble(tb_30.Text.Trim().ToString())).ToString();
                    }
                    else
                    {
                        tb_31.Text = "0";
                    }
                }
                catch
                {
                    tb_30.Text = "0";
                    tb_31.Text = "0";
                }
            }

            try
            {
                // A price that is not a number counts as 0.
                ls_dj = System.Convert.ToDouble(tb_12.Text.Trim());
            }
            catch
            {
                ls_dj = 0;
            }



            // When gs_zhefang is not "0", tb_29 is ls_las divided by retbizhong, with retbizhong
            // scaled by 1000 in kg mode. 16.74 / 0.5 = 33.48, and in kg 16740 / 500 = 33.48. A
            // retbizhong of 0 or less shows 0.
            if (baseclass.paramaterset.gs_zhefang != "0")
            {
                if (Convert.ToDouble(baseclass.parameter.retbizhong) > 0)
                {
                    if (baseclass.paramaterset.gs_kg_t == "kg")
                    {
                        tb_29.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_las / (Convert.ToDouble(baseclass.parameter.retbizhong) * 1000)).ToString();
                    }
                    else
                    {
                        tb_29.Text = baseclass.paramaterset.ddWeight.GetDestinePrecision(ls_las / Convert.ToDouble(baseclass.parameter.retbizhong)).ToString();
                    }
                }
                else
                {
                    tb_29.Text = "0";
                }
            }
            try
            {
                // ls_ys is reused to hold tb_29 for the amount.
                ls_ys = Convert.ToDouble(tb_29.Text.Trim());
            }
            catch
            {
                ls_ys = 0;
            }
            try
            {
                // gs_jiesuanfangshi "0" prices ls_las, and any other value prices tb_29. Both
                // subtract tb_32. Price 100, ls_las 16.74 and tb_32 of 5 give 1669. A tb_32 that
                // is not a number shows 0.
                if (baseclass.paramaterset.gs_jiesuanfangshi == "0")
                {
                    tb_13.Text = baseclass.paramaterset.ddAmount.GetDestinePrecision((ls_dj * ls_las - Convert.ToDouble(tb_32.Text))).ToString();
                }
                else
                {
                    tb_13.Text = baseclass.paramaterset.ddAmount.GetDestinePrecision(ls_dj * ls_ys - Convert.ToDouble(tb_32.Text)).ToString();
                }
            }
            catch
            {
                tb_13.Text ="0" ;
            }

        }

        /// <summary>
        /// 获取国邦费单价
        /// </summary>
        /// <param name="ls_mz">称重质量</param>
        /// <returns>返回相应单价，如果没找到，则返回0</returns>
        private string get_guobangfei(double ls_mz)
        {
            double ld_cmin = 0;
            double ld_cmax = 0;
            string ls_cc = "";
            string ls_gbf = "0";

            // Gross in kg is divided by 1000 so it compares against the ranges stored in cizu.
            if (baseclass.paramaterset.gs_kg_t == "kg")
            {
                ls_mz = ls_mz / 1000;               
            }

            string strsql;

            // Each cizu row with bbzz 'gbf' gives a range as "min-max" text and a unit price in
            // by1.
            strsql = "select cczz as 重量范围,by1 as 单价 from cizu where bbzz ='gbf'";
            DataTable dt1 = baseclass.opDataBase.GetTable(strsql);

            if (dt1.Rows.Count > 0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    ls_cc = dt1.Rows[i]["重量范围"].ToString();

                    // Text without "-" gives IndexOf -1, so Substring throws. set_value catches
                    // that and shows 0.
                    ld_cmin = Convert.ToDouble(ls_cc.Substring(0, ls_cc.IndexOf("-")).ToString());
                    ld_cmax = Convert.ToDouble(ls_cc.Substring(ls_cc.IndexOf("-") + 1).ToString());
                    // The lower bound is exclusive and the upper bound inclusive: 25 matches
                    // "20-30", while 20 matches "10-20" but not "20-30". The loop does not stop,
                    // so the last matching row wins, and any match sets check_guobangfei to false.
                    if (ls_mz > ld_cmin && ls_mz <= ld_cmax)
                    {
                        ls_gbf = dt1.Rows[i]["单价"].ToString();
                        check_guobangfei = false;
                    }
                }
            }
            // "0" is returned when the table is empty or no row matches.
            return ls_gbf;
        }
        /// <summary>
        /// 重量值改变事件（毛重）
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_mz_TextChanged(object sender, EventArgs e)
        {
            // These TextChanged handlers call set_value only while their own box has focus. Text
            // that set_value or the capture handlers write into an unfocused box does not start
            // another recalculation.
            if (tb_8.Focused)
            {
                set_value();
            }
        }

        /// <summary>
        /// 重量值改变事件（皮重）
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_pz_TextChanged(object sender, EventArgs e)
        {
            if (tb_9.Focused)
            {
                set_value();
            }
        }

        /// <summary>
        /// 重量值改变事件（净重）
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_jz_TextChanged(object sender, EventArgs e)
        {
            if (tb_10.Focused)
            {
                set_value();
            }
        }

        /// <summary>
        /// 扣重改变事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_kz_TextChanged(object sender, EventArgs e)
        {
            if (tb_11.Focused)
            {
                // Setting tb_kl to 0 makes set_value take the typed tb_11 as the deduction instead
                // of recomputing it from the rate. tb_kl is not focused, so its own handler skips
                // set_value.
                tb_kl.Text = "0";

                set_value();
            }
        }

        /// <summary>
        ///  扣量改变事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_kl_TextChanged(object sender, EventArgs e)
        {
            if (tb_kl.Focused)
            {
                set_value();
            }
        }

        /// <summary>
        /// 执行单价改变事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件</param>
        private void tb_price_TextChanged(object sender, EventArgs e)
        {

            // There is no focus check, so this recalculates for every change to the price box,
            // including text set from code.
            set_value();
        }

        /// <summary>
        /// 根据原系统字段获得新系统字段
        /// </summary>
        /// <param name="old">原字段</param>
        /// <returns></returns>
        private string get_new(string old)
        {
            string ls_new = "";
            // Compares the trimmed column 1 with old and returns the trimmed column 0. With no
            // break, the last matching row wins, and "" is returned when none match.
            for (int inti = 0; inti < baseclass.paramaterset.ls_new_oldfield.Length / 2; inti++)
            {
                if (baseclass.paramaterset.ls_new_oldfield[inti, 1].Trim() == old)
                {
                    ls_new = baseclass.paramaterset.ls_new_oldfield[inti, 0].Trim();
                }
            }

            return ls_new;

        }
        /// <summary>
        /// 根据原系统过磅状态获得新系统状态值
        /// </summary>
        /// <param name="old">原状态</param>
        /// <returns>新状态</returns>
        private string get_state(string old)
        {
            string ls_new = "";
            // Matches on the trimmed column 0 and returns column 1 as stored, and the first match
            // wins.
            for (int inti = 0; inti < baseclass.paramaterset.ls_checkOldfd_st.Length / 2; inti++)
            {
                if (baseclass.paramaterset.ls_checkOldfd_st[inti, 0].Trim() ==old)
                {
                    ls_new = baseclass.paramaterset.ls_checkOldfd_st[inti, 1];
                    break;
                }
            }
            return ls_new;
        }


        /// <summary>
        /// 控件查找
        /// </summary>
        /// <param name="ctrlname">控件名称</param>
        /// <param name="owner">控件在的父控件</param>
        /// <returns></returns>
        private Control FindControl(string ctrlname, Control owner)
        {
            // Walks owner's descendants in tab order with GetNextControl and returns the first
            // whose Name equals ctrlname. The loop ends with null when GetNextControl returns null
            // or comes back to owner.
            Control tmp;
            tmp = owner;
            do
            {
                tmp = owner.GetNextControl(tmp, true);
                if (tmp != null && tmp.Name == ctrlname)
                    return tmp;
            } while (tmp != owner && tmp != null);
            return null;
        }

        /// <summary>
        /// 根据原系统字段获得新系统标识
        /// </summary>
        /// <param name="idold">原字段名称</param>
        /// <returns>新标识</returns>
        private string get_biaoshi(string idold)
        {
            string ls_id = "";

            // Uses the same table as get_new, but compares without Trim, stops at the first match
            // and returns the value untrimmed. Padded entries that get_new matches are therefore
            // not found here.
            for (int inti = 0; inti < baseclass.paramaterset.ls_new_oldfield.Length / 2; inti++)
            {
                if (baseclass.paramaterset.ls_new_oldfield[inti, 1]==idold)
                {
                    ls_id = baseclass.paramaterset.ls_new_oldfield[inti, 0];
                    break;
                }
            }

            return ls_id;
        }


        #endregion 方法
    }


}
