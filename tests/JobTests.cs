/*
 * Drives the program's forms through the private handlers their menus and buttons call. Open runs
 * a menu handler of main and takes the active MDI child as the new form. Get reads its private
 * controls through reflection, and Click runs a handler while closing and counting the modal forms
 * it opens. Most tests save several times, so the dialog count expected from each call is part of
 * the check, along with reading the stored table back through DataOperation.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using 沉淀基金清理系统;

// 每个测试从主窗体的菜单打开窗体，在同一个数据库上依次运行
public class JobTests : IDisposable
{
    private readonly main main = new main();
    private readonly DataOperation operation = new DataOperation();

    public JobTests()
    {
        // xUnit builds a new instance for every test, so this runs before each one and every test
        // starts without the database file.
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "沉淀基金清理系统.db"));
        main.Show();
    }

    public void Dispose()
    {
        main.Dispose();
    }

    private static T Get<T>(object form, string name)
    {
        // GetField with NonPublic does not return private fields declared on a base type, so each
        // type in the chain is asked in turn; if none declares the field, MissingFieldException is
        // thrown.
        for (Type t = form.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            if (f != null) return (T)f.GetValue(form);
        }
        throw new MissingFieldException(name);
    }

    /// <summary>运行窗体的事件处理方法，关掉它弹出的消息框，返回消息框的个数</summary>
    private static int Click(object form, string handler)
    {
        int shown = 0;
        // A Windows Forms timer ticks only while a message loop runs, here while a dialog is open
        // inside the handler. Each tick closes every modal form and counts it: one error box gives
        // 1, a clean run 0.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.Modal) { f.Close(); shown++; }
        };
        timer.Start();
        MethodInfo m = null;
        // A name no type declares ends in a NullReferenceException once t passes object.
        for (Type t = form.GetType(); m == null; t = t.BaseType)
            m = t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
        // An exception inside the handler reaches the test wrapped in a TargetInvocationException.
        m.Invoke(form, new object[] { null, EventArgs.Empty });
        timer.Stop();
        return shown;
    }

    private Form Open(string menuHandler)
    {
        Click(main, menuHandler);
        return main.ActiveMdiChild;
    }

    private static void FillPeople(Form form, string tianbiaoren)
    {
        // Passing "" as tianbiaoren leaves 填表人 empty so that a save is refused.
        Get<TextBox>(form, "txt_name").Text = "社保中心";
        Get<TextBox>(form, "txt_tianbiaoren").Text = tianbiaoren;
        Get<TextBox>(form, "txt_shenheren").Text = "李四";
        Get<TextBox>(form, "txt_fuzeren").Text = "王五";
    }

    private DataTable Rows(string table, string comm)
    {
        return operation.ChaXun(table, comm);
    }

    [Fact]
    public void 收取过程形成沉淀明细表_保存两行_填表人为空不保存()
    {
        Form form = Open("基金明细表ToolStripMenuItem_Click");
        DataGridView dagrid = Get<DataGridView>(form, "dagrid");
        // The second row's last cell is null; the first save is expected to stop at the empty 填表人
        // with one dialog and store nothing.
        dagrid.Rows.Add("2008-01-01", "社保中心", "收取", "养老", "2007", "12.5", "3", "上缴金额");
        dagrid.Rows.Add("2008-02-01", "社保所", "支付", "失业", "2007", null, "", null);
        FillPeople(form, "");
        Assert.Equal(1, Click(form, "btn_save_Click"));
        Assert.Empty(Rows("收取过程形成沉淀明细", "1").Rows);

        // 第2行漏选：第1行已存入并移出表格，补选后再保存不重复
        FillPeople(form, "张三");
        // The first row is stored, the second fails on its missing value and the first row leaves
        // the grid, so the old second row is now index 0.
        Assert.Equal(1, Click(form, "btn_save_Click"));
        Assert.Single(Rows("收取过程形成沉淀明细", "1").Rows);
        dagrid.Rows[0].Cells[7].Value = "其他";
        Assert.Equal(1, Click(form, "btn_save_Click"));
        DataTable saved = Rows("收取过程形成沉淀明细", "1");
        Assert.Equal(2, saved.Rows.Count);
        // Expects "12.5" stored as "12.50" and the null amount as "0.00".
        Assert.Equal("12.50", saved.Rows[0]["金额"]);
        Assert.Equal("0.00", saved.Rows[1]["金额"]);
        Assert.Equal("张三", saved.Rows[1]["填表人"]);
    }

    [Fact]
    public void 沉淀及结存汇总表_录入计算保存_格式错误不能保存()
    {
        Form form = Open("清理汇总表ToolStripMenuItem_Click");
        Button save = Get<Button>(form, "btn_save");
        Click(form, "btn_luru_Click");
        // Edits go into the DataTable bound to the grid; 32 rows are expected after
        // btn_luru_Click.
        DataTable dt = (DataTable)Get<DataGridView>(form, "dagrid").DataSource;
        Assert.Equal(32, dt.Rows.Count);
        dt.Rows[0]["沉淀及结存基金总额"] = "100";
        dt.Rows[0]["上缴金额"] = "10";
        dt.Rows[0]["清退金额"] = "5.5";
        dt.Rows[1]["其他"] = "2";
        // A clean count is expected to raise no dialog and enable saving; "abc" raises one and
        // disables it until the next clean count.
        Assert.Equal(0, Click(form, "btn_count_Click"));
        Assert.True(save.Enabled);
        dt.Rows[1]["其他"] = "abc";
        Assert.Equal(1, Click(form, "btn_count_Click"));
        Assert.False(save.Enabled);

        dt.Rows[1]["其他"] = "2";
        Assert.Equal(0, Click(form, "btn_count_Click"));
        Assert.True(save.Enabled);
        dt = (DataTable)Get<DataGridView>(form, "dagrid").DataSource;
        // The expected values fit 当前 = 总额 − clearing amounts: 10 + 5.5 = 15.50 and 100 − 15.50 =
        // 84.50; row 1 has only 其他 2, giving −2.00.
        Assert.Equal("15.50", dt.Rows[0]["清理金额"]);
        Assert.Equal("84.50", dt.Rows[0]["当前沉淀及结存金额"]);
        Assert.Equal("-2.00", dt.Rows[1]["当前沉淀及结存金额"]);

        FillPeople(form, "张三");
        Assert.Equal(1, Click(form, "btn_save_Click"));
        Click(form, "btn_luru_Click");
        dt = (DataTable)Get<DataGridView>(form, "dagrid").DataSource;
        Assert.Equal(32, dt.Rows.Count);
        Assert.Equal("100", dt.Rows[0]["沉淀及结存基金总额"]);
        Assert.Equal("84.50", dt.Rows[0]["当前沉淀及结存金额"]);
    }

    [Fact]
    public void 保险及结存明细表_保存两行_金额错误不保存()
    {
        Form form = Open("清理ToolStripMenuItem_Click");
        DataGridView dagrid = Get<DataGridView>(form, "dagrid");
        // Row 0 has "x" as 清退金额 and row 1 no 险种; the first save stops at the format check with one
        // dialog and stores nothing.
        dagrid.Rows.Add("社保中心", "养老", "100", "10", "x", null, "", "1");
        dagrid.Rows.Add("职介中心", null, "50", "", "", "", "", "");
        FillPeople(form, "张三");
        Assert.Equal(1, Click(form, "btn_save_Click"));
        Assert.Empty(Rows("保险及结存明细", "1").Rows);

        dagrid.Rows[0].Cells[4].Value = "5";
        // Row 0 is stored, row 1 fails on its null 险种 and row 0 is removed, so the old row 1 is
        // index 0 when it gets its 险种.
        Assert.Equal(1, Click(form, "btn_save_Click"));
        dagrid.Rows[0].Cells[1].Value = "失业";
        Assert.Equal(1, Click(form, "btn_save_Click"));
        DataTable saved = Rows("保险及结存明细", "1");
        Assert.Equal(2, saved.Rows.Count);
        // Every amount is written with two decimals, so "100" reads back as "100.00" and a blank
        // as "0.00".
        Assert.Equal("100.00", saved.Rows[0]["沉淀及结存基金总额"]);
        Assert.Equal("5.00", saved.Rows[0]["清退金额"]);
        Assert.Equal("0.00", saved.Rows[1]["上缴金额"]);
        Assert.Equal("职介中心", saved.Rows[1]["基金沉淀部门"]);
    }

    [Fact]
    public void 保险补助年度结存明细表_保存两行_金额错误不保存()
    {
        Form form = Open("结存明细表ToolStripMenuItem_Click");
        DataGridView dagrid = Get<DataGridView>(form, "dagrid");
        // The reads below look under 区县 "2" for this selection.
        Get<ComboBox>(form, "com_comm").SelectedIndex = 1;
        dagrid.Rows.Add("养老", "2007", "8.5", "3");
        // Row 1 has no 险种 and a bad amount; once the amount is cleared, row 0 is stored before row
        // 1 fails on the missing 险种.
        dagrid.Rows.Add(null, "2006", "x", "");
        FillPeople(form, "张三");
        Assert.Equal(1, Click(form, "btn_save_Click"));
        Assert.Empty(Rows("保险补助年度结存明细", "2").Rows);

        dagrid.Rows[1].Cells[2].Value = "";
        Assert.Equal(1, Click(form, "btn_save_Click"));
        dagrid.Rows[0].Cells[0].Value = "医疗";
        Assert.Equal(1, Click(form, "btn_save_Click"));
        DataTable saved = Rows("保险补助年度结存明细", "2");
        Assert.Equal(2, saved.Rows.Count);
        Assert.Equal("8.50", saved.Rows[0]["结存金额"]);
        Assert.Equal("0.00", saved.Rows[1]["结存金额"]);
        // A blank count cell is expected to be stored as "0", not "0.00".
        Assert.Equal("0", saved.Rows[1]["涉及人数或企业数"]);
    }

    [Fact]
    public void 帮助_显示使用手册()
    {
        string manual = Path.Combine(Application.StartupPath, "沉淀基金清理系统使用手册.doc");
        // The handler is expected to look under Application.StartupPath, so a copy is put there
        // and removed even if the handler throws.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "沉淀基金清理系统使用手册.doc"), manual, true);
        try
        {
            Click(main, "帮助ToolStripMenuItem_Click");
        }
        finally
        {
            File.Delete(manual);
        }
        RichTextBox text = Get<RichTextBox>(main, "richTextBox1");
        Assert.True(text.Visible);
        Assert.StartsWith("沉淀基金清理系统使用手册", text.Text);
        Assert.Contains("数据报盘", text.Text);

        Open("结存明细表ToolStripMenuItem_Click");
        // Opening a child form is expected to hide panel1 again.
        Assert.False(Get<Panel>(main, "panel1").Visible);
    }

    /// <summary>在表中为区县1、2各存一行，文字列都是"1"</summary>
    private void Seed(string table)
    {
        // The table read for 区县 "0" supplies the columns; the new rows are added to it and written
        // back with ChaXun_Update.
        DataTable dt = Rows(table, "0");
        for (long comm = 1; comm <= 2; comm++)
        {
            DataRow row = dt.NewRow();
            foreach (DataColumn col in dt.Columns)
                if (col.DataType == typeof(string)) row[col] = "1";
            row["区县ID"] = comm;
            dt.Rows.Add(row);
        }
        operation.ChaXun_Update(table, dt);
    }

    [Theory]
    [InlineData("明细表查询ToolStripMenuItem_Click", "保险及结存明细", "沉淀及结存基金总额")]
    [InlineData("清理汇总ToolStripMenuItem_Click", "沉淀及结存汇总", "沉淀及结存基金总额")]
    [InlineData("基金明细查询ToolStripMenuItem_Click", "收取过程形成沉淀明细", "金额")]
    [InlineData("基金结存查询ToolStripMenuItem_Click", "保险补助年度结存明细", "结存金额")]
    public void 查询及修改_只列所选区县_修改保存后读回(string menu, string table, string column)
    {
        Seed(table);
        // Shows panel1 first so the next assertion proves that opening the form hides it.
        Get<Panel>(main, "panel1").Visible = true;// 看过帮助后
        Form form = Open(menu);
        Assert.False(Get<Panel>(main, "panel1").Visible);
        Get<ComboBox>(form, "com_comm").SelectedIndex = 1;
        Click(form, "btn_chaxun_Click");
        DataTable dt = (DataTable)Get<DataGridView>(form, "dagrid").DataSource;
        // Of the two seeded rows only the 区县ID 2 row is expected, its ID read back as a long.
        Assert.Single(dt.Rows);
        Assert.Equal(2L, dt.Rows[0]["区县ID"]);

        dt.Rows[0][column] = "20";
        Assert.Equal(1, Click(form, "btn_save_Click"));
        // Only the 区县 2 row is changed; the 区县 1 row keeps its seeded "1".
        Assert.Equal("20", Rows(table, "2").Rows[0][column]);
        Assert.Equal("1", Rows(table, "1").Rows[0][column]);
        if (table == "沉淀及结存汇总")
            Assert.Equal("15.00", Rows(table, "2").Rows[0]["当前沉淀及结存金额"]);
    }

    [Fact]
    public void 数据报盘_写出所选区县_路径为空不写()
    {
        Seed("收取过程形成沉淀明细");
        Seed("沉淀及结存汇总");
        Form form = Open("数据报盘ToolStripMenuItem_Click");
        // A fresh folder, so the file read below can only come from this run.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        Get<TextBox>(form, "txt_path").Text = dir;
        Get<ComboBox>(form, "com_comm").SelectedIndex = 1;
        // Expects one dialog and a 东区.xml holding only the 区县 2 row of each seeded table.
        Assert.Equal(1, Click(form, "btn_baopan_Click"));
        DataSet ds = new DataSet();
        ds.ReadXml(Path.Combine(dir, "东区.xml"));
        Assert.Single(ds.Tables["收取过程形成沉淀明细"].Rows);
        Assert.Single(ds.Tables["沉淀及结存汇总"].Rows);
        foreach (DataTable t in ds.Tables)
            foreach (DataRow r in t.Rows)
                Assert.Equal("2", r["区县ID"]);
        Directory.Delete(dir, true);

        // With an empty path, one dialog is expected and no file may appear in the working
        // directory.
        Get<TextBox>(form, "txt_path").Text = "";
        Assert.Equal(1, Click(form, "btn_baopan_Click"));
        Assert.False(File.Exists("东区.xml"));
    }
}
