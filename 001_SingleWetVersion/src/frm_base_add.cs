/*
 * Adds or renames one entry of a lookup list kept in table cizu; the shared values in
 * baseclass.parameter choose the list (basekind), the mode (btnstate) and, when modifying, the
 * entry's current name, code and numeric value. On Load, init_table copies those values into the
 * caption, labels and text boxes. For lists "f" and "h" it also shows the numeric row when the
 * matching baseclass.paramaterset switch is "1". Typing a name refreshes the code box through
 * PinYin.GetFirstPinYin. button1_Click validates the input, writes through baseclass.opDataBase
 * (and, for list "l", userpaper.xml beside the executable), then closes, while button2 closes
 * without saving; because nothing here takes arguments, the caller must fill baseclass.parameter
 * before the form loads.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SingleWetVersion
{
    public partial class frm_base_add : System.Windows.Forms.Form
    {
        string pathxml = System.Windows.Forms.Application.StartupPath + "\\userpaper.xml";
        /// <summary>
        /// The constructor only builds the designer controls. Everything that depends on
        /// baseclass.parameter waits for Load, so those values can still be set after construction
        /// as long as that happens before the form is shown.
        /// </summary>
        public frm_base_add()
        {
            // InitializeComponent also attaches tb_txt_TextChanged. From this point on, every
            // assignment to tb_txt.Text that changes it, including the ones in init_table,
            // regenerates tb_code.
            InitializeComponent();
        }

        /// <summary>
        /// Load fires once, before the form first appears, so baseclass.parameter is read only at
        /// that moment; later changes to it do not reach a dialog that is already open.
        /// </summary>
        private void frm_base_add_Load(object sender, EventArgs e)
        {
            // This must run before the user can press button1, because the button caption and the
            // pre-filled old values come from here.
            init_table();
        }



        /// <summary>
        /// Every branch follows one pattern. label1 takes basefield. In add mode the caption
        /// becomes basefield + 信息添加 (basefield X gives X信息添加) and button1 reads 添加. Otherwise the
        /// caption becomes basefield + 信息修改, the selected name and code are copied in, and button1
        /// reads 修改. Only "f" and "h" differ, through the numeric row. There is no default branch,
        /// so an unrecognised basekind keeps the designer texts: caption 基础信息添加, label 订单号 and a
        /// button captioned button1.
        /// </summary>
        private void init_table()
        {
            // The match is an exact, case-sensitive string comparison. For example "S" or "s "
            // reach no branch and get the designer defaults described above.
            switch (baseclass.parameter.basekind)
            {
                // List "s" has only a name and a code; label3, label4 and textBox1 stay hidden as
                // the designer left them.
                case "s":
                    label1.Text = baseclass.parameter.basefield;
                    // Only the exact text 添加 selects add mode. Any other btnstate, including an
                    // empty or null one, is handled as modify.
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // Order matters here. Assigning tb_txt fires TextChanged, which overwrites
                        // tb_code with the generated initials, and the next line then puts the
                        // stored strcode back. If the two lines were swapped, the stored code
                        // would be replaced by the generated one.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                // List "f" reuses the hidden numeric row as a rate field and relabels it, unlike
                // list "h".
                case "f":

                    label1.Text = baseclass.parameter.basefield;

                    // The row becomes visible only when gs_yunfei is exactly "1". When it stays
                    // hidden in add mode, textBox1 still holds its designer value "0", which
                    // passes the empty check in button1_Click and is saved as 0.
                    if (baseclass.paramaterset.gs_yunfei == "1")
                    {
                        label3.Visible = true;
                        label4.Visible = true;
                        textBox1.Visible = true;
                        // This overrides the designer captions 比重 and 吨/方. Without it the row
                        // would show the density captions used by list "h".
                        label3.Text = "运价";
                        label4.Text = "元/吨";
                    }
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        tb_txt.Text = baseclass.parameter.seltxt;
                        // retyunjia is loaded even when the row is hidden, so a modify writes the
                        // same rate back unseen. A null or empty retyunjia leaves the box empty,
                        // and button1_Click then refuses the save with its rate message.
                        textBox1.Text = baseclass.parameter.retyunjia;
                        // This is set after tb_txt for the same reason as in list "s"; setting
                        // textBox1 in between has no effect on tb_code because textBox1 has no
                        // handler.
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                // List "g" uses the plain name-and-code layout; its save path in button1_Click is
                // likewise the plain lookup, insert and update.
                case "g":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";

                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                // List "h" keeps the designer captions 比重 and 吨/方 for the numeric row and switches
                // on its visibility only when gs_zhefang is "1".
                case "h":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.paramaterset.gs_zhefang == "1")
                    {
                        label3.Visible = true;
                        label4.Visible = true;
                        textBox1.Visible = true;
                    }
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // The name is assigned before the code here too, so the stored strcode on
                        // the next line wins over the initials that TextChanged generates.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        // retbizhong fills the density box last. Its position relative to tb_code
                        // does not matter, since only tb_txt reacts to text changes.
                        textBox1.Text = baseclass.parameter.retbizhong;
                        button1.Text = "修改";
                    }
                    break;
                // List "l" looks the same as "s" on screen; the difference lies in button1_Click,
                // which also writes userpaper.xml for this list.
                case "l":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";

                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // seltxt is also the key that the update in button1_Click matches against,
                        // so it should hold the stored name exactly as it appears in cizu.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                // List "k" repeats the plain name-and-code layout.
                case "k":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                // The spare lists 备用1 to 备用15 all repeat the plain layout. A new list kind needs
                // its own case here and in button1_Click; otherwise it gets the designer defaults
                // on screen and saves nothing.
                case "备用1":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        tb_txt.Text = baseclass.parameter.seltxt;
                        // strcode is shown exactly as stored. Because button1_Click uppercases the
                        // box when saving, a stored lowercase code is written back in capitals
                        // even if the user changes nothing.
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用2":
                    label1.Text = baseclass.parameter.basefield;
                    // The button caption set below is only a label. button1_Click decides between
                    // add and modify by reading btnstate again, not this text.
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // Without these two assignments a modify would start from empty boxes and,
                        // after the user filled the name, rename the entry with whatever was
                        // typed.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用3":
                    label1.Text = baseclass.parameter.basefield;
                    // If basefield is empty, the caption reduces to 信息添加 or 信息修改 and label1 is
                    // blank.
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // In modify mode the user may edit the name freely. The old name stays in
                        // seltxt and is what the update uses to find the row.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用4":
                    label1.Text = baseclass.parameter.basefield;
                    // In add mode tb_txt starts empty, so tb_code stays empty until the user types
                    // a name and the handler fills it.
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // The numeric row stays hidden for this list, and its save path never
                        // reads textBox1, so the designer value "0" is ignored.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用5":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // Assigning tb_txt here fires TextChanged once if the value differs from
                        // the current empty box; assigning the same text again would not fire it.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用6":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // label1 replaces the designer's 订单号, so the label always names the list
                        // being edited whenever a branch matches.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用7":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // As in every modify branch, the code is set after the name so that the
                        // stored code is what the user sees first.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用8":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // The caption built here is the only place the dialog shows whether it is
                        // adding or modifying, apart from button1's text.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用9":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // seltxt goes straight into the name box untrimmed; any spaces it carries
                        // are visible here and are trimmed when the entry is saved.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用10":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // The displayed code can differ from the name's initials, because it comes
                        // from strcode rather than from the generator.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用11":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // Each case ends with break because C# forbids falling through from one
                        // non-empty case label to the next.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用12":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // The same two values, seltxt and strcode, feed every modify branch, so
                        // the caller must set both before opening the dialog.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用13":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // Nothing in this branch touches textBox1, so it keeps the designer's
                        // hidden "0".
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用14":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // This branch differs from 备用13 and 备用15 only in its case label.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
                case "备用15":
                    label1.Text = baseclass.parameter.basefield;
                    if (baseclass.parameter.btnstate == "添加")
                    {
                        this.Text = baseclass.parameter.basefield + "信息添加";
                        button1.Text = "添加";
                    }
                    else
                    {
                        this.Text = baseclass.parameter.basefield + "信息修改";
                        // This is the last branch; a basekind past 备用15, such as 备用16, matches
                        // nothing and leaves the designer defaults.
                        tb_txt.Text = baseclass.parameter.seltxt;
                        tb_code.Text = baseclass.parameter.strcode;
                        button1.Text = "修改";
                    }
                    break;
            }
        }

        /// <summary>
        /// Saves the entry into table cizu. A row is identified by the pair (cczz, bbzz), where
        /// bbzz is the list's basekind. Validation failures show a message and return with the form
        /// still open. A completed branch falls through to Close. Any exception (a rate or density
        /// that is not a number, a database or XML error) is shown by the catch at the end; the
        /// form stays open, and a partly finished step is not undone.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is trimmed before the length test, so text made only of spaces, such as
                // "   ", trims to "" and is refused.
                if (tb_txt.Text.Trim().ToString().Length <= 0)

                {
                    // The warning names the list; basefield X gives X信息不能为空. It returns with
                    // nothing written.
                    MessageBox.Show(baseclass.parameter.basefield + "信息不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                System.Data.OleDb.OleDbParameter[] par;
                // sql and par are assigned inside the branch that uses them; neither is read after
                // the switch.
                string sql = "";
                // This dispatches on the same basekind that init_table used. An unmatched value
                // skips every case, saves nothing, and still reaches the Close after the switch.
                switch (baseclass.parameter.basekind)
                {
                    case "s":
                        // In add mode the code looks for an existing row with the same trimmed
                        // name in this list before inserting.
                        if (baseclass.parameter.btnstate == "添加")
                        {
                            // This lookup is built by concatenation. Single quotes in the name are
                            // doubled, so the name O'B becomes the literal 'O''B' and compares
                            // equal to a stored O'B. basekind is inserted between quotes as is.
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // Only Rows.Count of the returned table is used; the row contents are
                            // not read.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            // Because bbzz is part of the match, the same name may exist in two
                            // different lists; only a repeat within this list stops the add.
                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // The three placeholders appear in the order cczz, bbzz, pinyin, and
                            // par follows that order. OLE DB text commands bind parameters by
                            // position, not by name, so reordering one side without the other
                            // stores values in the wrong columns.
                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            // The name is stored trimmed, matching the trimmed value that the
                            // duplicate lookup compared.
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // The code is trimmed and uppercased, so " zs " is stored as ZS. An
                            // empty code box stores an empty string.
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // Any return value is ignored; the success message shows whenever this
                            // call returns without throwing.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            // In modify mode the row is found by the name it had when the dialog
                            // opened (seltxt) within this list, and both name and code are
                            // replaced. The SET placeholders come before the WHERE ones, so the
                            // array runs @cczz, @pinyin, @cczzold, @bbzz.
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // seltxt is passed untrimmed, so it must equal the stored value
                            // exactly. If no row matches, the update changes nothing, and unless
                            // ExecuteSql throws, 修改成功 is still shown.
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    // List "f" stores a rate in column by1 in addition to the name and code.
                    case "f":
                        if (baseclass.parameter.btnstate == "添加")
                        {

                            string strsql = "select * from cizu where " +
                                      "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                      " and bbzz='" + baseclass.parameter.basekind + "'";
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            if (textBox1.Text.ToString().Length <= 0)
                            {
                                // This message has no caption or icon, unlike the other warnings,
                                // and the form stays open for correction.
                                MessageBox.Show("运价一栏不能为空，请输入");
                                return;
                            }


                            // The four placeholders appear in the order cczz, bbzz, pinyin, by1;
                            // par[3] must stay the rate.
                            sql = "insert into cizu (cczz,bbzz,pinyin,by1) values(@cczz,@bbzz,@pinyin,@by1)";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[3] = new System.Data.OleDb.OleDbParameter("@by1", Convert.ToDouble(textBox1.Text.ToString()));
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            //点击修改按钮的时候
                            if (textBox1.Text.ToString().Length <= 0)
                            {
                                // A name left empty was already refused at the top, so the modify
                                // path checks only the rate.
                                MessageBox.Show("运价一栏不能为空，请输入");
                                return;
                            }
                            // by1 is third in SET, so here it is par[2], whereas in the insert it
                            // is par[3]; the WHERE values follow as par[3] and par[4].
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin,by1=@by1 where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[5];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // The same culture-dependent parse as in the add path; "abc" throws
                            // before the update runs.
                            par[2] = new System.Data.OleDb.OleDbParameter("@by1", Convert.ToDouble(textBox1.Text.ToString()));

                            par[3] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[4] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    // List "g" takes the plain path: a duplicate lookup, a three-value insert and
                    // a four-value update.
                    case "g":
                        if (baseclass.parameter.btnstate == "添加")
                        {


                            string strsql = "select * from cizu where " +
                                      "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                      " and bbzz='" + baseclass.parameter.basekind + "'";
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }


                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    // List "h" stores a density in by1 under the same rules as the rate of "f":
                    // the box must be non-empty, and its text must parse as a double.
                    case "h":
                        if (baseclass.parameter.btnstate == "添加")
                        {


                            string strsql = "select * from cizu where " +
                                      "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                      " and bbzz='" + baseclass.parameter.basekind + "'";
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // Because textBox1 starts as "0", a hidden density row passes this
                            // check and saves 0.
                            if (textBox1.Text.ToString().Length <= 0)
                            {
                                MessageBox.Show("比重一栏不能为空，请输入");
                                return;
                            }


                            // This insert has the same column and placeholder order as the one in
                            // "f", so par[3] carries the density.
                            sql = "insert into cizu (cczz,bbzz,pinyin,by1) values(@cczz,@bbzz,@pinyin,@by1)";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // A density typed as "1.2" is stored as 1.2; "1,2" parses differently
                            // or fails depending on the current culture.
                            par[3] = new System.Data.OleDb.OleDbParameter("@by1", Convert.ToDouble(textBox1.Text.ToString()));

                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            // The density check comes before the statement is built, so an empty
                            // box leaves the table untouched.
                            if (textBox1.Text.ToString().Length <= 0)
                            {
                                MessageBox.Show("比重一栏不能为空，请输入");
                                return;
                            }
                            // Same five-parameter positional order as the "f" update. Goods are
                            // listed by a prefix match on bbzz, so the row is found the same way.
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin,by1=@by1 where cczz=@cczzold and bbzz like @bbzz";

                            par = new System.Data.OleDb.OleDbParameter[5];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@by1", Convert.ToDouble(textBox1.Text.ToString()));
                            par[3] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            // Appending % turns basekind into a LIKE pattern. With basekind h the
                            // pattern is h%, which matches bbzz values h, h1 or hx alike, so every
                            // such row named seltxt is renamed together.
                            par[4] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind + "%");

                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    // List "l" mirrors its entries into userpaper.xml as well as into cizu.
                    case "l":
                        if (baseclass.parameter.btnstate == "添加")
                        {


                            string strsql = "select * from cizu where " +
                                        "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                        " and bbzz='" + baseclass.parameter.basekind + "'";
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }


                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            baseclass.opDataBase.ExecuteSql(sql, par);
                            // This runs only after the insert has returned. If the XML write
                            // throws, the row already exists and the catch shows 保存失败 with the
                            // form still open; pressing Add again is then refused by the duplicate
                            // lookup above.
                            baseclass.operateXML.insert_node(pathxml, tb_txt.Text.Trim().ToString(), "待选格式");

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            // The table update comes first, followed by the XML rename, in the
                            // same order as the add path.
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            baseclass.opDataBase.ExecuteSql(sql, par);
                            // The XML entry is located by the trimmed old name, while the table
                            // row above was matched with seltxt untrimmed; both find the same
                            // entry only when seltxt has no surrounding spaces.
                            baseclass.operateXML.mod_xmlnode(pathxml, baseclass.parameter.seltxt.Trim(), tb_txt.Text.Trim().ToString(), true);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    // List "k" takes the plain path, with no numeric column and no XML.
                    case "k":
                        if (baseclass.parameter.btnstate == "添加")
                        {

                            string strsql = "select * from cizu where " +
                                      "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                      " and bbzz='" + baseclass.parameter.basekind + "'";
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;


                    // The spare lists 备用1 to 备用15 use the plain pattern. Since basekind equals the
                    // case label inside each case, their rows carry that label as bbzz, for
                    // example 备用1.
                    case "备用1":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            // For this list the lookup ends with and bbzz='备用1', so only entries
                            // of 备用1 count as duplicates.
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // No XML file is touched for the spare lists; only cizu changes.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // The old name identifies the row; a user who also changed the code
                            // gets both columns rewritten in one statement.
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用2":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            // The lookup runs again on every press of Add, so a name inserted by
                            // an earlier press is caught as a duplicate.
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // After this call returns, the modal success box blocks until it is
                            // dismissed; the form closes only after that.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // Renaming to the same name still runs the update and reports success.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用3":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // The block scopes strsql and dtt, so each case can declare its own
                            // variables under the same names.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // The code saved is whatever is in tb_code at this point, including
                            // manual edits made after the name was typed.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // A database exception here skips both the success message and the
                            // Close; the catch reports it instead.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用4":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // The lookup compares the trimmed name, the same value that the insert
                            // below stores.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // This insert writes the same three columns as every plain list; by1
                            // is not set here.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // Four parameters in SET-then-WHERE order, like every plain update.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用5":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // Only rows of this list are searched, so the same name in 备用4 or any
                            // other list does not block the add.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // Stores the trimmed name, this list's label and the uppercased code.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // The old name passed here comes from seltxt as the caller set it, not
                            // from the edited box.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用6":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // If the lookup throws, for example when the database cannot be
                            // opened, the catch reports it and nothing is inserted.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // No numeric value is read for this list, even if textBox1 were
                            // visible.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // The success message follows regardless of how many rows were
                            // changed.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用7":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // The name's single quotes are doubled for this literal only; the
                            // parameterised insert below receives the plain trimmed text.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // The insert comes after the lookup, with no other check between them.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // Same shape as the other spare-list updates; only the bbzz value
                            // differs, taken from basekind.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用8":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // A match on the exact trimmed name in this list stops the add with a
                            // warning and leaves the form open.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // After success, control breaks out of the switch and reaches Close.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // The update leaves by1 untouched for this list.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用9":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // The list key in the lookup is basekind, here 备用9.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // The code may be empty if the user cleared tb_code; an empty string
                            // is then stored.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // seltxt must match the stored name exactly for a row to change.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用10":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // Duplicate detection depends on this lookup alone; no other
                            // uniqueness step appears in this path.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // This is the same three-value insert as the other plain lists.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // An exception from this call is shown by the catch, and the form
                            // stays open.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用11":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // The trimmed name with doubled quotes is compared against cczz within
                            // list 备用11.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // The success message follows immediately after this call.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // Both the name and the code are replaced in one statement.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用12":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // This duplicate lookup mirrors the ones in every add path.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // The stored bbzz is 备用12, the list label.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // The update matches on the old name and the list label together.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用13":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // The lookup for 备用13 follows the same pattern as the other spare
                            // lists.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // Stores the trimmed name and the uppercased code under 备用13.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // The old name and the list label select the row to change.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用14":

                        if (baseclass.parameter.btnstate == "添加")
                        {
                            string strsql = "select * from cizu where " +
                                            "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                            " and bbzz='" + baseclass.parameter.basekind + "'";
                            // Only rows of 备用14 are checked for the same name.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // Insert for 备用14; nothing else is written.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // The parameter order is new name, new code, old name, list label.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case "备用15":

                        if (baseclass.parameter.btnstate == "添加")
                        {

                            string strsql = "select * from cizu where " +
                                       "cczz='" + tb_txt.Text.Trim().ToString().Replace("'", "''") + "'" +
                                       " and bbzz='" + baseclass.parameter.basekind + "'";
                            // This is the last spare list; the lookup works as in every other add
                            // path.
                            DataTable dtt = baseclass.opDataBase.GetTable(strsql);

                            if (dtt.Rows.Count > 0)
                            {
                                MessageBox.Show(baseclass.parameter.basefield + "信息已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            sql = "insert into cizu (cczz,bbzz,pinyin) values(@cczz,@bbzz,@pinyin)";
                            par = new System.Data.OleDb.OleDbParameter[3];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            par[2] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            // Insert for 备用15, with the same three columns as the other plain
                            // lists.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);


                        }
                        else
                        {
                            sql = "update cizu set cczz=@cczz ,pinyin=@pinyin where cczz=@cczzold and bbzz=@bbzz";

                            par = new System.Data.OleDb.OleDbParameter[4];
                            par[0] = new System.Data.OleDb.OleDbParameter("@cczz", tb_txt.Text.Trim().ToString());
                            par[1] = new System.Data.OleDb.OleDbParameter("@pinyin", tb_code.Text.Trim().ToUpper());
                            par[2] = new System.Data.OleDb.OleDbParameter("@cczzold", baseclass.parameter.seltxt);
                            par[3] = new System.Data.OleDb.OleDbParameter("@bbzz", baseclass.parameter.basekind);
                            // The update for 备用15 matches rows by the exact list label, not by a
                            // pattern.
                            baseclass.opDataBase.ExecuteSql(sql, par);

                            MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                }
                // Reached whenever a case breaks, and also when no case matched basekind.
                // Validation failures return before this line, and exceptions jump past it to the
                // catch.
                this.Close();
            }
            catch (Exception ex)
            {
                // The exception text follows 保存失败:, so a bad number shows the FormatException
                // message and a database error shows the provider's message.
                MessageBox.Show("保存失败:" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Closes without saving, and anything typed is discarded; the shared parameters are left
        /// as they were.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The code is regenerated on every change to the name, including the changes made by
        /// init_table, so a manual edit of tb_code is lost the next time tb_txt changes. When the
        /// trimmed name becomes empty, tb_code keeps its last value.
        /// </summary>
        private void tb_txt_TextChanged(object sender, EventArgs e)
        {
            if (tb_txt.Text.Trim().Length > 0)
            {
                // Only the trimmed name is passed, so leading or trailing spaces do not change the
                // generated code.
                tb_code.Text = PinYin.GetFirstPinYin(tb_txt.Text.Trim().ToString());
            }
        }

    }
}
