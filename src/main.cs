/*
 * Runs the main window as an MDI container whose menu opens data-entry, query and 报盘 child forms,
 * and shows a help view. Each item that opens a child form hides panel1, makes a new instance of
 * that form, sets this window as its parent and shows it, so repeated clicks open more copies. The
 * help item opens a Word file next to the executable through Office interop, pulls its text
 * through the clipboard into richTextBox1, quits Word and shows panel1. The visibility of panel1
 * is the one shared state: help shows it, and every handler that opens a form hides it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

using 沉淀基金清理系统.luru;
using 沉淀基金清理系统.chaxun;
using 沉淀基金清理系统.baopan;

namespace 沉淀基金清理系统
{
    /// <summary>
    /// Main窗体类    
    /// </summary>
    public class main : System.Windows.Forms.Form
    {
        /// <summary>
        /// 数据录入 and 数据查询 only hold drop-down items, while 数据报盘 and 帮助 are top-level items with
        /// their own Click handlers.
        /// </summary>
        private MenuStrip menu_main;
        private ToolStripMenuItem 数据录入ToolStripMenuItem;
        private ToolStripMenuItem 清理ToolStripMenuItem;
        private ToolStripMenuItem 清理汇总表ToolStripMenuItem;
        private ToolStripMenuItem 数据查询ToolStripMenuItem;
        private ToolStripMenuItem 明细表查询ToolStripMenuItem;
        private ToolStripMenuItem 清理汇总ToolStripMenuItem;
        private ToolStripMenuItem  数据报盘ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        /// <summary>
        /// Holds the help text and starts hidden; only the help handler makes it visible.
        /// </summary>
        private Panel panel1;
        private RichTextBox richTextBox1;
        private ToolStripMenuItem 基金明细表ToolStripMenuItem;
        private ToolStripMenuItem 结存明细表ToolStripMenuItem;
        private ToolStripMenuItem 基金明细查询ToolStripMenuItem;
        private ToolStripMenuItem 基金结存查询ToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            // components is set to null and is disposed only when it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout wrap the setup so that layout runs once, after all
        /// controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.menu_main = new System.Windows.Forms.MenuStrip();
            this.数据录入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清理汇总表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基金明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.结存明细表ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.明细表查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清理汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基金明细查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基金结存查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据报盘ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.menu_main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_main
            // 
            this.menu_main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据录入ToolStripMenuItem,
            this.数据查询ToolStripMenuItem,
            this.数据报盘ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menu_main.Location = new System.Drawing.Point(0, 0);
            this.menu_main.Name = "menu_main";
            this.menu_main.Size = new System.Drawing.Size(1016, 24);
            this.menu_main.TabIndex = 1;
            this.menu_main.Text = "menuStrip1";
            this.menu_main.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menu_main_ItemClicked);
            // 
            // 数据录入ToolStripMenuItem
            // 
            this.数据录入ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清理ToolStripMenuItem,
            this.清理汇总表ToolStripMenuItem,
            this.基金明细表ToolStripMenuItem,
            this.结存明细表ToolStripMenuItem});
            this.数据录入ToolStripMenuItem.Name = "数据录入ToolStripMenuItem";
            this.数据录入ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.数据录入ToolStripMenuItem.Text = "数据录入";
            // 
            // 清理ToolStripMenuItem
            // 
            this.清理ToolStripMenuItem.Name = "清理ToolStripMenuItem";
            this.清理ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.清理ToolStripMenuItem.Text = "保险及结存明细表";
            this.清理ToolStripMenuItem.Click += new System.EventHandler(this.清理ToolStripMenuItem_Click);
            // 
            // 清理汇总表ToolStripMenuItem
            // 
            this.清理汇总表ToolStripMenuItem.Name = "清理汇总表ToolStripMenuItem";
            this.清理汇总表ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.清理汇总表ToolStripMenuItem.Text = "沉淀及结存汇总表";
            this.清理汇总表ToolStripMenuItem.Click += new System.EventHandler(this.清理汇总表ToolStripMenuItem_Click);
            // 
            // 基金明细表ToolStripMenuItem
            // 
            this.基金明细表ToolStripMenuItem.Name = "基金明细表ToolStripMenuItem";
            this.基金明细表ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.基金明细表ToolStripMenuItem.Text = "收取过程形成沉淀明细表";
            this.基金明细表ToolStripMenuItem.Click += new System.EventHandler(this.基金明细表ToolStripMenuItem_Click);
            // 
            // 结存明细表ToolStripMenuItem
            // 
            this.结存明细表ToolStripMenuItem.Name = "结存明细表ToolStripMenuItem";
            this.结存明细表ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.结存明细表ToolStripMenuItem.Text = "保险补助年度结存明细表";
            this.结存明细表ToolStripMenuItem.Click += new System.EventHandler(this.结存明细表ToolStripMenuItem_Click);
            // 
            // 数据查询ToolStripMenuItem
            // 
            this.数据查询ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.明细表查询ToolStripMenuItem,
            this.清理汇总ToolStripMenuItem,
            this.基金明细查询ToolStripMenuItem,
            this.基金结存查询ToolStripMenuItem});
            this.数据查询ToolStripMenuItem.Name = "数据查询ToolStripMenuItem";
            this.数据查询ToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.数据查询ToolStripMenuItem.Text = "数据查询及修改";
            // 
            // 明细表查询ToolStripMenuItem
            // 
            this.明细表查询ToolStripMenuItem.Name = "明细表查询ToolStripMenuItem";
            this.明细表查询ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.明细表查询ToolStripMenuItem.Text = "保险及结存明细表";
            this.明细表查询ToolStripMenuItem.Click += new System.EventHandler(this.明细表查询ToolStripMenuItem_Click);
            // 
            // 清理汇总ToolStripMenuItem
            // 
            this.清理汇总ToolStripMenuItem.Name = "清理汇总ToolStripMenuItem";
            this.清理汇总ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.清理汇总ToolStripMenuItem.Text = "沉淀及结存汇总表";
            this.清理汇总ToolStripMenuItem.Click += new System.EventHandler(this.清理汇总ToolStripMenuItem_Click);
            // 
            // 基金明细查询ToolStripMenuItem
            // 
            this.基金明细查询ToolStripMenuItem.Name = "基金明细查询ToolStripMenuItem";
            this.基金明细查询ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.基金明细查询ToolStripMenuItem.Text = "收取过程形成沉淀明细表";
            this.基金明细查询ToolStripMenuItem.Click += new System.EventHandler(this.基金明细查询ToolStripMenuItem_Click);
            // 
            // 基金结存查询ToolStripMenuItem
            // 
            this.基金结存查询ToolStripMenuItem.Name = "基金结存查询ToolStripMenuItem";
            this.基金结存查询ToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.基金结存查询ToolStripMenuItem.Text = "保险补助年度结存明细表";
            this.基金结存查询ToolStripMenuItem.Click += new System.EventHandler(this.基金结存查询ToolStripMenuItem_Click);
            // 
            // 数据报盘ToolStripMenuItem
            // 
            this.数据报盘ToolStripMenuItem.Name = "数据报盘ToolStripMenuItem";
            this.数据报盘ToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.数据报盘ToolStripMenuItem.Text = "数据报盘";
            this.数据报盘ToolStripMenuItem.Click += new System.EventHandler(this.数据报盘ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.帮助ToolStripMenuItem.Text = "帮助";
            this.帮助ToolStripMenuItem.Click += new System.EventHandler(this.帮助ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1024, 711);
            this.panel1.TabIndex = 7;
            this.panel1.Visible = false;
            // 
            // richTextBox1
            // 
            this.richTextBox1.AutoWordSelection = true;
            this.richTextBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.EnableAutoDragDrop = true;
            this.richTextBox1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.richTextBox1.Location = new System.Drawing.Point(123, 0);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(15, 3, 15, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.richTextBox1.Size = new System.Drawing.Size(806, 700);
            this.richTextBox1.TabIndex = 10;
            this.richTextBox1.Text = "";
            this.richTextBox1.Visible = false;
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1016, 741);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menu_main);
            this.HelpButton = true;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menu_main;
            this.Name = "main";
            this.Text = "沉淀基金清理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.main_Load);
            this.menu_main.ResumeLayout(false);
            this.menu_main.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private IContainer components = null;
     
        public main()
        {
            InitializeComponent();
                  
        }
      
        private void main_Load(object sender, EventArgs e)
        {
           
        }

        //数据录入菜单->保险及结存明细表功能对应的事件处理方法

        private void 清理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            // Setting MdiParent before Show makes the new form open inside this window instead of
            // as a separate top-level window.
            jijinmingxiluru jmx = new jijinmingxiluru();
            jmx.MdiParent = this;
            jmx.Show();
        }

        //数据录入菜单->沉淀及结存汇总表功能对应的事件处理方法

        private void 清理汇总表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            huizongluru hz = new huizongluru();
            hz.MdiParent = this;
            hz.Show();
        }
       
        //查询菜单->保险及结存明细表功能对应的事件处理方法
        private void 明细表查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            jijinchaxun jj = new jijinchaxun();
            jj.MdiParent = this;
            jj.Show();
            panel1.Visible = false;

        }
        //查询菜单->沉淀及结存汇总表功能对应的事件处理方法
        private void 清理汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            // The form is qualified with the chaxun namespace so the query form, not an entry
            // form, is created.
            沉淀基金清理系统.chaxun.huizongchaxun hui = new 沉淀基金清理系统.chaxun.huizongchaxun();
            hui.MdiParent = this;
            hui.Show();
        }

        //数据报盘菜单的对应事件处理方法
        private void 数据报盘ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            // baopan is both the namespace and the class name, so the full path is needed to name
            // the form class.
            沉淀基金清理系统.baopan.baopan fr = new 沉淀基金清理系统.baopan.baopan();
            fr.MdiParent = this;
            fr.Show();
        }
        //帮助菜单的对应事件处理方法
        private void 帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //打开使用手册word文档
            Microsoft.Office.Interop.Word.ApplicationClass oWord = new Microsoft.Office.Interop.Word.ApplicationClass();
            Document oDoc = null;
            object oMissing = System.Reflection.Missing.Value;
            // The manual is looked for in the executable's startup folder: that folder, a
            // backslash, then the file name.
            object oFileName = System.Windows.Forms.Application.StartupPath +
                           "\\沉淀基金清理系统使用手册.doc";
            object oReadOnly = false;
            object oVisible = true;
            // Missing leaves Word's defaults in place; only the third argument (read-only, false)
            // and the twelfth (visible, true) are set.
            oDoc = oWord.Documents.Open(ref oFileName, ref oMissing,
                                        ref oReadOnly, ref oMissing, ref oMissing, ref oMissing,
                                        ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                                        ref oMissing, ref oVisible, ref oMissing, ref oMissing,
                                        ref oMissing, ref oMissing);
            // Selecting and copying the whole document puts its text on the system clipboard and
            // replaces what was there before.
            oDoc.ActiveWindow.Selection.WholeStory();
            oDoc.ActiveWindow.Selection.Copy();
            IDataObject IDa = Clipboard.GetDataObject();
           // Reading UnicodeText keeps only plain text, so the document's formatting is lost.
           richTextBox1.Text = IDa.GetData(DataFormats.UnicodeText).ToString();
            // Word can close and quit here because the text has already been copied into the
            // RichTextBox.
            oDoc.Close(ref oMissing, ref oMissing, ref oMissing);
            oDoc = null;
            ((Microsoft.Office.Interop.Word._Application)oWord).Quit(ref oMissing, ref oMissing, ref oMissing);
            // Both controls must be made visible, because richTextBox1 sits inside panel1 and both
            // start hidden.
            richTextBox1.Visible = true;
            panel1.Visible = true;

        
        }


        #region 菜单的ItemClicked方法

        private void menu_main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        #endregion

        

        private void 基金明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            // Each click opens a new mingxiluru entry form, the same way as the other entry items.
            mingxiluru csjjmx = new mingxiluru();
            csjjmx.MdiParent = this;
            csjjmx.Show();
        }

        private void 结存明细表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            jiecunmingxiluru jcmx = new jiecunmingxiluru();
            jcmx.MdiParent = this;
            jcmx.Show();
        }

        private void 基金明细查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            // The query forms use the same pattern: the panel is hidden and a new child form is
            // shown for each click.
            mingxichaxun jjcz = new mingxichaxun();
            jjcz.MdiParent = this;
            jjcz.Show();
        }

        private void 基金结存查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            jiecunchaxun jccz = new jiecunchaxun();
            jccz.MdiParent = this;
            jccz.Show();
        }

      
    }
}
