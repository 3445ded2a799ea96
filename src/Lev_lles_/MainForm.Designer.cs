using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Levélleső.Properties;

namespace Levélleső
{
    public partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.utolsóEllenőrzésL = new System.Windows.Forms.ToolStripStatusLabel();
            this.lv = new System.Windows.Forms.ListView();
            this.lvCímzettFejléc = new System.Windows.Forms.ColumnHeader();
            this.lvFeladóFejléc = new System.Windows.Forms.ColumnHeader();
            this.lvTárgyFejléc = new System.Windows.Forms.ColumnHeader();
            this.lvDátumFejléc = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ellenőrzésB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zárolB = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.beállításokB = new System.Windows.Forms.ToolStripButton();
            this.névjegyB = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mutatElrejtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.levelekEllenőrzéseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.zárolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bezárToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.minTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.utolsóEllenőrzésL});
            this.statusStrip1.Location = new System.Drawing.Point(0, 300);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(617, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // utolsóEllenőrzésL
            // 
            this.utolsóEllenőrzésL.Name = "utolsóEllenőrzésL";
            this.utolsóEllenőrzésL.Size = new System.Drawing.Size(0, 17);
            // 
            // lv
            // 
            this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lv.BackColor = System.Drawing.SystemColors.Window;
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvCímzettFejléc,
            this.lvFeladóFejléc,
            this.lvTárgyFejléc,
            this.lvDátumFejléc});
            this.lv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.HideSelection = false;
            this.lv.Location = new System.Drawing.Point(2, 28);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.OwnerDraw = true;
            this.lv.ShowItemToolTips = true;
            this.lv.Size = new System.Drawing.Size(611, 269);
            this.lv.TabIndex = 2;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            this.lv.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lv_DrawColumnHeader);
            this.lv.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lv_DrawItem);
            this.lv.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_ColumnClick);
            // 
            // lvCímzettFejléc
            // 
            this.lvCímzettFejléc.Text = "Címzett";
            this.lvCímzettFejléc.Width = 120;
            // 
            // lvFeladóFejléc
            // 
            this.lvFeladóFejléc.Text = "Feladó";
            this.lvFeladóFejléc.Width = 200;
            // 
            // lvTárgyFejléc
            // 
            this.lvTárgyFejléc.Text = "Tárgy";
            this.lvTárgyFejléc.Width = 130;
            // 
            // lvDátumFejléc
            // 
            this.lvDátumFejléc.Text = "Dátum";
            this.lvDátumFejléc.Width = 130;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ellenőrzésB,
            this.toolStripSeparator2,
            this.zárolB,
            this.toolStripSeparator4,
            this.beállításokB,
            this.névjegyB});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(617, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ellenőrzésB
            // 
            this.ellenőrzésB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ellenőrzésB.Image = global::Levélleső.Properties.Resources.boríték;
            this.ellenőrzésB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ellenőrzésB.Name = "ellenőrzésB";
            this.ellenőrzésB.Size = new System.Drawing.Size(23, 22);
            this.ellenőrzésB.Text = "Levelek ellenőrzése";
            this.ellenőrzésB.Click += new System.EventHandler(this.ellenőrzésB_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // zárolB
            // 
            this.zárolB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zárolB.Image = global::Levélleső.Properties.Resources.zárolva;
            this.zárolB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zárolB.Name = "zárolB";
            this.zárolB.Size = new System.Drawing.Size(23, 22);
            this.zárolB.Text = "Zárol";
            this.zárolB.Click += new System.EventHandler(this.zárolB_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // beállításokB
            // 
            this.beállításokB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.beállításokB.Image = global::Levélleső.Properties.Resources.settings;
            this.beállításokB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.beállításokB.Name = "beállításokB";
            this.beállításokB.Size = new System.Drawing.Size(23, 22);
            this.beállításokB.Text = "Beállítások";
            this.beállításokB.Click += new System.EventHandler(this.beállításokB_Click);
            // 
            // névjegyB
            // 
            this.névjegyB.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.névjegyB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.névjegyB.Image = global::Levélleső.Properties.Resources.nevjegy;
            this.névjegyB.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.névjegyB.Name = "névjegyB";
            this.névjegyB.Size = new System.Drawing.Size(23, 22);
            this.névjegyB.Text = "Névjegy";
            this.névjegyB.Click += new System.EventHandler(this.névjegyB_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Zefiro Levélleső";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mutatElrejtToolStripMenuItem,
            this.levelekEllenőrzéseToolStripMenuItem,
            this.toolStripSeparator3,
            this.zárolToolStripMenuItem,
            this.toolStripSeparator1,
            this.bezárToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 104);
            // 
            // mutatElrejtToolStripMenuItem
            // 
            this.mutatElrejtToolStripMenuItem.Name = "mutatElrejtToolStripMenuItem";
            this.mutatElrejtToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.mutatElrejtToolStripMenuItem.Text = "Mutat / Elrejt";
            this.mutatElrejtToolStripMenuItem.Click += new System.EventHandler(this.mutatElrejtToolStripMenuItem_Click);
            // 
            // levelekEllenőrzéseToolStripMenuItem
            // 
            this.levelekEllenőrzéseToolStripMenuItem.Name = "levelekEllenőrzéseToolStripMenuItem";
            this.levelekEllenőrzéseToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.levelekEllenőrzéseToolStripMenuItem.Text = "Levelek ellenőrzése";
            this.levelekEllenőrzéseToolStripMenuItem.Click += new System.EventHandler(this.levelekEllenőrzéseToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(175, 6);
            // 
            // zárolToolStripMenuItem
            // 
            this.zárolToolStripMenuItem.Name = "zárolToolStripMenuItem";
            this.zárolToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.zárolToolStripMenuItem.Text = "Zárol";
            this.zárolToolStripMenuItem.Click += new System.EventHandler(this.zárolToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // bezárToolStripMenuItem
            // 
            this.bezárToolStripMenuItem.Name = "bezárToolStripMenuItem";
            this.bezárToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.bezárToolStripMenuItem.Text = "Bezár";
            this.bezárToolStripMenuItem.Click += new System.EventHandler(this.bezárToolStripMenuItem_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "boríték.ico");
            this.imageList.Images.SetKeyName(1, "üres.ico");
            this.imageList.Images.SetKeyName(2, "boríték_kicsi.ico");
            this.imageList.Images.SetKeyName(3, "zárolva.ico");
            // 
            // minTimer
            // 
            this.minTimer.Tick += new System.EventHandler(this.minTimer_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 322);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lv);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zefiro Levélleső";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ListView lv;
        private ColumnHeader lvFeladóFejléc;
        private ColumnHeader lvTárgyFejléc;
        private ColumnHeader lvDátumFejléc;
        private ToolStrip toolStrip1;
        private ToolStripButton ellenőrzésB;
        private Timer timer1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem bezárToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton beállításokB;
        private ToolStripButton névjegyB;
        private ToolStripMenuItem mutatElrejtToolStripMenuItem;
        private ToolStripMenuItem zárolToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ImageList imageList;
        private ColumnHeader lvCímzettFejléc;
        private ToolStripButton zárolB;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripStatusLabel utolsóEllenőrzésL;
        private Timer minTimer;
        private ToolStripMenuItem levelekEllenőrzéseToolStripMenuItem;
    }
}
