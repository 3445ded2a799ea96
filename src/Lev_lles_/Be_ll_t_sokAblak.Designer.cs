namespace Levélleső
{
    partial class BeállításokAblak
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pop3GB = new System.Windows.Forms.GroupBox();
            this.imapGB = new System.Windows.Forms.GroupBox();
            this.általánosGB = new System.Windows.Forms.GroupBox();
            this.pop3SzerverFejléc = new System.Windows.Forms.ColumnHeader();
            this.pop3FelhFejléc = new System.Windows.Forms.ColumnHeader();
            this.pop3AktívFejléc = new System.Windows.Forms.ColumnHeader();
            this.pop3FrissebbFejléc = new System.Windows.Forms.ColumnHeader();
            this.pop3LV = new System.Windows.Forms.ListView();
            this.pop3SzerverL = new System.Windows.Forms.Label();
            this.pop3SzerverTB = new System.Windows.Forms.TextBox();
            this.pop3FelhL = new System.Windows.Forms.Label();
            this.pop3FelhTB = new System.Windows.Forms.TextBox();
            this.pop3JelszóL = new System.Windows.Forms.Label();
            this.pop3JelszóTB = new System.Windows.Forms.TextBox();
            this.pop3AktívCB = new System.Windows.Forms.CheckBox();
            this.pop3FrissebbL = new System.Windows.Forms.Label();
            this.pop3FrissebbNUD = new System.Windows.Forms.NumericUpDown();
            this.pop3HozzáadB = new System.Windows.Forms.Button();
            this.pop3TörölB = new System.Windows.Forms.Button();
            this.imapSzerverFejléc = new System.Windows.Forms.ColumnHeader();
            this.imapFelhFejléc = new System.Windows.Forms.ColumnHeader();
            this.imapAktívFejléc = new System.Windows.Forms.ColumnHeader();
            this.imapFrissebbFejléc = new System.Windows.Forms.ColumnHeader();
            this.imapCsakOlvasatlanFejléc = new System.Windows.Forms.ColumnHeader();
            this.imapLV = new System.Windows.Forms.ListView();
            this.imapSzerverL = new System.Windows.Forms.Label();
            this.imapSzerverTB = new System.Windows.Forms.TextBox();
            this.imapFelhL = new System.Windows.Forms.Label();
            this.imapFelhTB = new System.Windows.Forms.TextBox();
            this.imapJelszóL = new System.Windows.Forms.Label();
            this.imapJelszóTB = new System.Windows.Forms.TextBox();
            this.imapAktívCB = new System.Windows.Forms.CheckBox();
            this.imapFrissebbL = new System.Windows.Forms.Label();
            this.imapFrissebbNUD = new System.Windows.Forms.NumericUpDown();
            this.imapCsakOlvasatlanCB = new System.Windows.Forms.CheckBox();
            this.imapHozzáadB = new System.Windows.Forms.Button();
            this.imapTörölB = new System.Windows.Forms.Button();
            this.checkL = new System.Windows.Forms.Label();
            this.checkNUD = new System.Windows.Forms.NumericUpDown();
            this.bezárásL = new System.Windows.Forms.Label();
            this.bezárásCB = new System.Windows.Forms.ComboBox();
            this.jelszóCímL = new System.Windows.Forms.Label();
            this.jelszóTB = new System.Windows.Forms.TextBox();
            this.jelszóBeállítB = new System.Windows.Forms.Button();
            this.jelszóTörölB = new System.Windows.Forms.Button();
            this.jelszóL = new System.Windows.Forms.Label();
            this.rendbenB = new System.Windows.Forms.Button();
            this.mégseB = new System.Windows.Forms.Button();
            this.pop3GB.SuspendLayout();
            this.imapGB.SuspendLayout();
            this.általánosGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop3FrissebbNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapFrissebbNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNUD)).BeginInit();
            this.SuspendLayout();
            // 
            // pop3GB
            // 
            this.pop3GB.Controls.Add(this.pop3TörölB);
            this.pop3GB.Controls.Add(this.pop3HozzáadB);
            this.pop3GB.Controls.Add(this.pop3FrissebbNUD);
            this.pop3GB.Controls.Add(this.pop3FrissebbL);
            this.pop3GB.Controls.Add(this.pop3AktívCB);
            this.pop3GB.Controls.Add(this.pop3JelszóTB);
            this.pop3GB.Controls.Add(this.pop3JelszóL);
            this.pop3GB.Controls.Add(this.pop3FelhTB);
            this.pop3GB.Controls.Add(this.pop3FelhL);
            this.pop3GB.Controls.Add(this.pop3SzerverTB);
            this.pop3GB.Controls.Add(this.pop3SzerverL);
            this.pop3GB.Controls.Add(this.pop3LV);
            this.pop3GB.Location = new System.Drawing.Point(12, 12);
            this.pop3GB.Name = "pop3GB";
            this.pop3GB.Size = new System.Drawing.Size(560, 182);
            this.pop3GB.TabIndex = 12;
            this.pop3GB.TabStop = false;
            this.pop3GB.Text = "POP3 fiókok";
            // 
            // imapGB
            // 
            this.imapGB.Controls.Add(this.imapTörölB);
            this.imapGB.Controls.Add(this.imapHozzáadB);
            this.imapGB.Controls.Add(this.imapCsakOlvasatlanCB);
            this.imapGB.Controls.Add(this.imapFrissebbNUD);
            this.imapGB.Controls.Add(this.imapFrissebbL);
            this.imapGB.Controls.Add(this.imapAktívCB);
            this.imapGB.Controls.Add(this.imapJelszóTB);
            this.imapGB.Controls.Add(this.imapJelszóL);
            this.imapGB.Controls.Add(this.imapFelhTB);
            this.imapGB.Controls.Add(this.imapFelhL);
            this.imapGB.Controls.Add(this.imapSzerverTB);
            this.imapGB.Controls.Add(this.imapSzerverL);
            this.imapGB.Controls.Add(this.imapLV);
            this.imapGB.Location = new System.Drawing.Point(12, 203);
            this.imapGB.Name = "imapGB";
            this.imapGB.Size = new System.Drawing.Size(560, 182);
            this.imapGB.TabIndex = 26;
            this.imapGB.TabStop = false;
            this.imapGB.Text = "IMAP fiókok";
            // 
            // általánosGB
            // 
            this.általánosGB.Controls.Add(this.jelszóL);
            this.általánosGB.Controls.Add(this.jelszóTörölB);
            this.általánosGB.Controls.Add(this.jelszóBeállítB);
            this.általánosGB.Controls.Add(this.jelszóTB);
            this.általánosGB.Controls.Add(this.jelszóCímL);
            this.általánosGB.Controls.Add(this.bezárásCB);
            this.általánosGB.Controls.Add(this.bezárásL);
            this.általánosGB.Controls.Add(this.checkNUD);
            this.általánosGB.Controls.Add(this.checkL);
            this.általánosGB.Location = new System.Drawing.Point(12, 394);
            this.általánosGB.Name = "általánosGB";
            this.általánosGB.Size = new System.Drawing.Size(560, 102);
            this.általánosGB.TabIndex = 36;
            this.általánosGB.TabStop = false;
            this.általánosGB.Text = "Általános";
            // 
            // pop3SzerverFejléc
            // 
            this.pop3SzerverFejléc.Text = "Szerver";
            this.pop3SzerverFejléc.Width = 150;
            // 
            // pop3FelhFejléc
            // 
            this.pop3FelhFejléc.Text = "Felhasználó";
            this.pop3FelhFejléc.Width = 150;
            // 
            // pop3AktívFejléc
            // 
            this.pop3AktívFejléc.Text = "Aktív";
            this.pop3AktívFejléc.Width = 50;
            // 
            // pop3FrissebbFejléc
            // 
            this.pop3FrissebbFejléc.Text = "Frissebb (óra)";
            this.pop3FrissebbFejléc.Width = 90;
            // 
            // pop3LV
            // 
            this.pop3LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.pop3SzerverFejléc,
            this.pop3FelhFejléc,
            this.pop3AktívFejléc,
            this.pop3FrissebbFejléc});
            this.pop3LV.FullRowSelect = true;
            this.pop3LV.HideSelection = false;
            this.pop3LV.Location = new System.Drawing.Point(8, 19);
            this.pop3LV.MultiSelect = false;
            this.pop3LV.Name = "pop3LV";
            this.pop3LV.Size = new System.Drawing.Size(544, 90);
            this.pop3LV.TabIndex = 0;
            this.pop3LV.UseCompatibleStateImageBehavior = false;
            this.pop3LV.View = System.Windows.Forms.View.Details;
            // 
            // pop3SzerverL
            // 
            this.pop3SzerverL.AutoSize = true;
            this.pop3SzerverL.Location = new System.Drawing.Point(8, 118);
            this.pop3SzerverL.Name = "pop3SzerverL";
            this.pop3SzerverL.TabIndex = 1;
            this.pop3SzerverL.Text = "Szerver:";
            // 
            // pop3SzerverTB
            // 
            this.pop3SzerverTB.Location = new System.Drawing.Point(62, 115);
            this.pop3SzerverTB.Name = "pop3SzerverTB";
            this.pop3SzerverTB.Size = new System.Drawing.Size(150, 20);
            this.pop3SzerverTB.TabIndex = 2;
            // 
            // pop3FelhL
            // 
            this.pop3FelhL.AutoSize = true;
            this.pop3FelhL.Location = new System.Drawing.Point(220, 118);
            this.pop3FelhL.Name = "pop3FelhL";
            this.pop3FelhL.TabIndex = 3;
            this.pop3FelhL.Text = "Felhasználó:";
            // 
            // pop3FelhTB
            // 
            this.pop3FelhTB.Location = new System.Drawing.Point(290, 115);
            this.pop3FelhTB.Name = "pop3FelhTB";
            this.pop3FelhTB.Size = new System.Drawing.Size(112, 20);
            this.pop3FelhTB.TabIndex = 4;
            // 
            // pop3JelszóL
            // 
            this.pop3JelszóL.AutoSize = true;
            this.pop3JelszóL.Location = new System.Drawing.Point(408, 118);
            this.pop3JelszóL.Name = "pop3JelszóL";
            this.pop3JelszóL.TabIndex = 5;
            this.pop3JelszóL.Text = "Jelszó:";
            // 
            // pop3JelszóTB
            // 
            this.pop3JelszóTB.Location = new System.Drawing.Point(450, 115);
            this.pop3JelszóTB.Name = "pop3JelszóTB";
            this.pop3JelszóTB.PasswordChar = '*';
            this.pop3JelszóTB.Size = new System.Drawing.Size(102, 20);
            this.pop3JelszóTB.TabIndex = 6;
            // 
            // pop3AktívCB
            // 
            this.pop3AktívCB.AutoSize = true;
            this.pop3AktívCB.Checked = true;
            this.pop3AktívCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pop3AktívCB.Location = new System.Drawing.Point(11, 147);
            this.pop3AktívCB.Name = "pop3AktívCB";
            this.pop3AktívCB.TabIndex = 7;
            this.pop3AktívCB.Text = "Aktív";
            this.pop3AktívCB.UseVisualStyleBackColor = true;
            // 
            // pop3FrissebbL
            // 
            this.pop3FrissebbL.AutoSize = true;
            this.pop3FrissebbL.Location = new System.Drawing.Point(62, 149);
            this.pop3FrissebbL.Name = "pop3FrissebbL";
            this.pop3FrissebbL.TabIndex = 8;
            this.pop3FrissebbL.Text = "Frissebb mint (óra, 0 = mind):";
            // 
            // pop3FrissebbNUD
            // 
            this.pop3FrissebbNUD.Location = new System.Drawing.Point(222, 146);
            this.pop3FrissebbNUD.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.pop3FrissebbNUD.Name = "pop3FrissebbNUD";
            this.pop3FrissebbNUD.Size = new System.Drawing.Size(60, 20);
            this.pop3FrissebbNUD.TabIndex = 9;
            // 
            // pop3HozzáadB
            // 
            this.pop3HozzáadB.Location = new System.Drawing.Point(400, 144);
            this.pop3HozzáadB.Name = "pop3HozzáadB";
            this.pop3HozzáadB.Size = new System.Drawing.Size(74, 23);
            this.pop3HozzáadB.TabIndex = 10;
            this.pop3HozzáadB.Text = "Hozzáad";
            this.pop3HozzáadB.UseVisualStyleBackColor = true;
            this.pop3HozzáadB.Click += new System.EventHandler(this.pop3HozzáadB_Click);
            // 
            // pop3TörölB
            // 
            this.pop3TörölB.Location = new System.Drawing.Point(478, 144);
            this.pop3TörölB.Name = "pop3TörölB";
            this.pop3TörölB.Size = new System.Drawing.Size(74, 23);
            this.pop3TörölB.TabIndex = 11;
            this.pop3TörölB.Text = "Töröl";
            this.pop3TörölB.UseVisualStyleBackColor = true;
            this.pop3TörölB.Click += new System.EventHandler(this.pop3TörölB_Click);
            // 
            // imapSzerverFejléc
            // 
            this.imapSzerverFejléc.Text = "Szerver";
            this.imapSzerverFejléc.Width = 150;
            // 
            // imapFelhFejléc
            // 
            this.imapFelhFejléc.Text = "Felhasználó";
            this.imapFelhFejléc.Width = 150;
            // 
            // imapAktívFejléc
            // 
            this.imapAktívFejléc.Text = "Aktív";
            this.imapAktívFejléc.Width = 50;
            // 
            // imapFrissebbFejléc
            // 
            this.imapFrissebbFejléc.Text = "Frissebb (óra)";
            this.imapFrissebbFejléc.Width = 90;
            // 
            // imapCsakOlvasatlanFejléc
            // 
            this.imapCsakOlvasatlanFejléc.Text = "Csak olvasatlanok";
            this.imapCsakOlvasatlanFejléc.Width = 100;
            // 
            // imapLV
            // 
            this.imapLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.imapSzerverFejléc,
            this.imapFelhFejléc,
            this.imapAktívFejléc,
            this.imapFrissebbFejléc,
            this.imapCsakOlvasatlanFejléc});
            this.imapLV.FullRowSelect = true;
            this.imapLV.HideSelection = false;
            this.imapLV.Location = new System.Drawing.Point(8, 19);
            this.imapLV.MultiSelect = false;
            this.imapLV.Name = "imapLV";
            this.imapLV.Size = new System.Drawing.Size(544, 90);
            this.imapLV.TabIndex = 13;
            this.imapLV.UseCompatibleStateImageBehavior = false;
            this.imapLV.View = System.Windows.Forms.View.Details;
            // 
            // imapSzerverL
            // 
            this.imapSzerverL.AutoSize = true;
            this.imapSzerverL.Location = new System.Drawing.Point(8, 118);
            this.imapSzerverL.Name = "imapSzerverL";
            this.imapSzerverL.TabIndex = 14;
            this.imapSzerverL.Text = "Szerver:";
            // 
            // imapSzerverTB
            // 
            this.imapSzerverTB.Location = new System.Drawing.Point(62, 115);
            this.imapSzerverTB.Name = "imapSzerverTB";
            this.imapSzerverTB.Size = new System.Drawing.Size(150, 20);
            this.imapSzerverTB.TabIndex = 15;
            // 
            // imapFelhL
            // 
            this.imapFelhL.AutoSize = true;
            this.imapFelhL.Location = new System.Drawing.Point(220, 118);
            this.imapFelhL.Name = "imapFelhL";
            this.imapFelhL.TabIndex = 16;
            this.imapFelhL.Text = "Felhasználó:";
            // 
            // imapFelhTB
            // 
            this.imapFelhTB.Location = new System.Drawing.Point(290, 115);
            this.imapFelhTB.Name = "imapFelhTB";
            this.imapFelhTB.Size = new System.Drawing.Size(112, 20);
            this.imapFelhTB.TabIndex = 17;
            // 
            // imapJelszóL
            // 
            this.imapJelszóL.AutoSize = true;
            this.imapJelszóL.Location = new System.Drawing.Point(408, 118);
            this.imapJelszóL.Name = "imapJelszóL";
            this.imapJelszóL.TabIndex = 18;
            this.imapJelszóL.Text = "Jelszó:";
            // 
            // imapJelszóTB
            // 
            this.imapJelszóTB.Location = new System.Drawing.Point(450, 115);
            this.imapJelszóTB.Name = "imapJelszóTB";
            this.imapJelszóTB.PasswordChar = '*';
            this.imapJelszóTB.Size = new System.Drawing.Size(102, 20);
            this.imapJelszóTB.TabIndex = 19;
            // 
            // imapAktívCB
            // 
            this.imapAktívCB.AutoSize = true;
            this.imapAktívCB.Checked = true;
            this.imapAktívCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.imapAktívCB.Location = new System.Drawing.Point(11, 147);
            this.imapAktívCB.Name = "imapAktívCB";
            this.imapAktívCB.TabIndex = 20;
            this.imapAktívCB.Text = "Aktív";
            this.imapAktívCB.UseVisualStyleBackColor = true;
            // 
            // imapFrissebbL
            // 
            this.imapFrissebbL.AutoSize = true;
            this.imapFrissebbL.Location = new System.Drawing.Point(62, 149);
            this.imapFrissebbL.Name = "imapFrissebbL";
            this.imapFrissebbL.TabIndex = 21;
            this.imapFrissebbL.Text = "Frissebb mint (óra, 0 = mind):";
            // 
            // imapFrissebbNUD
            // 
            this.imapFrissebbNUD.Location = new System.Drawing.Point(222, 146);
            this.imapFrissebbNUD.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.imapFrissebbNUD.Name = "imapFrissebbNUD";
            this.imapFrissebbNUD.Size = new System.Drawing.Size(60, 20);
            this.imapFrissebbNUD.TabIndex = 22;
            // 
            // imapCsakOlvasatlanCB
            // 
            this.imapCsakOlvasatlanCB.AutoSize = true;
            this.imapCsakOlvasatlanCB.Location = new System.Drawing.Point(292, 147);
            this.imapCsakOlvasatlanCB.Name = "imapCsakOlvasatlanCB";
            this.imapCsakOlvasatlanCB.TabIndex = 23;
            this.imapCsakOlvasatlanCB.Text = "Csak olvasatlanok";
            this.imapCsakOlvasatlanCB.UseVisualStyleBackColor = true;
            // 
            // imapHozzáadB
            // 
            this.imapHozzáadB.Location = new System.Drawing.Point(400, 144);
            this.imapHozzáadB.Name = "imapHozzáadB";
            this.imapHozzáadB.Size = new System.Drawing.Size(74, 23);
            this.imapHozzáadB.TabIndex = 24;
            this.imapHozzáadB.Text = "Hozzáad";
            this.imapHozzáadB.UseVisualStyleBackColor = true;
            this.imapHozzáadB.Click += new System.EventHandler(this.imapHozzáadB_Click);
            // 
            // imapTörölB
            // 
            this.imapTörölB.Location = new System.Drawing.Point(478, 144);
            this.imapTörölB.Name = "imapTörölB";
            this.imapTörölB.Size = new System.Drawing.Size(74, 23);
            this.imapTörölB.TabIndex = 25;
            this.imapTörölB.Text = "Töröl";
            this.imapTörölB.UseVisualStyleBackColor = true;
            this.imapTörölB.Click += new System.EventHandler(this.imapTörölB_Click);
            // 
            // checkL
            // 
            this.checkL.AutoSize = true;
            this.checkL.Location = new System.Drawing.Point(8, 22);
            this.checkL.Name = "checkL";
            this.checkL.TabIndex = 27;
            this.checkL.Text = "Ellenőrzés (másodpercenként):";
            // 
            // checkNUD
            // 
            this.checkNUD.Location = new System.Drawing.Point(170, 20);
            this.checkNUD.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.checkNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.checkNUD.Name = "checkNUD";
            this.checkNUD.Size = new System.Drawing.Size(80, 20);
            this.checkNUD.TabIndex = 28;
            this.checkNUD.Value = new decimal(new int[] {
            900,
            0,
            0,
            0});
            // 
            // bezárásL
            // 
            this.bezárásL.AutoSize = true;
            this.bezárásL.Location = new System.Drawing.Point(280, 22);
            this.bezárásL.Name = "bezárásL";
            this.bezárásL.TabIndex = 29;
            this.bezárásL.Text = "Bezáráskor:";
            // 
            // bezárásCB
            // 
            this.bezárásCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bezárásCB.Items.AddRange(new object[] {
            "Kérdezzen",
            "Kilépjen",
            "Kis méretre tegye"});
            this.bezárásCB.Location = new System.Drawing.Point(350, 19);
            this.bezárásCB.Name = "bezárásCB";
            this.bezárásCB.Size = new System.Drawing.Size(150, 21);
            this.bezárásCB.TabIndex = 30;
            // 
            // jelszóCímL
            // 
            this.jelszóCímL.AutoSize = true;
            this.jelszóCímL.Location = new System.Drawing.Point(8, 52);
            this.jelszóCímL.Name = "jelszóCímL";
            this.jelszóCímL.TabIndex = 31;
            this.jelszóCímL.Text = "A program jelszava:";
            // 
            // jelszóTB
            // 
            this.jelszóTB.Location = new System.Drawing.Point(170, 49);
            this.jelszóTB.Name = "jelszóTB";
            this.jelszóTB.PasswordChar = '*';
            this.jelszóTB.Size = new System.Drawing.Size(120, 20);
            this.jelszóTB.TabIndex = 32;
            // 
            // jelszóBeállítB
            // 
            this.jelszóBeállítB.Location = new System.Drawing.Point(296, 47);
            this.jelszóBeállítB.Name = "jelszóBeállítB";
            this.jelszóBeállítB.Size = new System.Drawing.Size(75, 23);
            this.jelszóBeállítB.TabIndex = 33;
            this.jelszóBeállítB.Text = "Beállít";
            this.jelszóBeállítB.UseVisualStyleBackColor = true;
            this.jelszóBeállítB.Click += new System.EventHandler(this.jelszóBeállítB_Click);
            // 
            // jelszóTörölB
            // 
            this.jelszóTörölB.Location = new System.Drawing.Point(377, 47);
            this.jelszóTörölB.Name = "jelszóTörölB";
            this.jelszóTörölB.Size = new System.Drawing.Size(95, 23);
            this.jelszóTörölB.TabIndex = 34;
            this.jelszóTörölB.Text = "Jelszó törlése";
            this.jelszóTörölB.UseVisualStyleBackColor = true;
            this.jelszóTörölB.Click += new System.EventHandler(this.jelszóTörölB_Click);
            // 
            // jelszóL
            // 
            this.jelszóL.AutoSize = true;
            this.jelszóL.Location = new System.Drawing.Point(170, 78);
            this.jelszóL.Name = "jelszóL";
            this.jelszóL.TabIndex = 35;
            this.jelszóL.Text = "Nincs jelszó.";
            // 
            // rendbenB
            // 
            this.rendbenB.Location = new System.Drawing.Point(416, 505);
            this.rendbenB.Name = "rendbenB";
            this.rendbenB.Size = new System.Drawing.Size(75, 23);
            this.rendbenB.TabIndex = 37;
            this.rendbenB.Text = "Rendben";
            this.rendbenB.UseVisualStyleBackColor = true;
            this.rendbenB.Click += new System.EventHandler(this.rendbenB_Click);
            // 
            // mégseB
            // 
            this.mégseB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mégseB.Location = new System.Drawing.Point(497, 505);
            this.mégseB.Name = "mégseB";
            this.mégseB.Size = new System.Drawing.Size(75, 23);
            this.mégseB.TabIndex = 38;
            this.mégseB.Text = "Mégse";
            this.mégseB.UseVisualStyleBackColor = true;
            // 
            // BeállításokAblak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.mégseB;
            this.ClientSize = new System.Drawing.Size(584, 540);
            this.Controls.Add(this.mégseB);
            this.Controls.Add(this.rendbenB);
            this.Controls.Add(this.általánosGB);
            this.Controls.Add(this.imapGB);
            this.Controls.Add(this.pop3GB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BeállításokAblak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Beállítások";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BeállításokAblak_FormClosing);
            this.pop3GB.ResumeLayout(false);
            this.pop3GB.PerformLayout();
            this.imapGB.ResumeLayout(false);
            this.imapGB.PerformLayout();
            this.általánosGB.ResumeLayout(false);
            this.általánosGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pop3FrissebbNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapFrissebbNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkNUD)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ColumnHeader pop3SzerverFejléc;
        private System.Windows.Forms.ColumnHeader pop3FelhFejléc;
        private System.Windows.Forms.ColumnHeader pop3AktívFejléc;
        private System.Windows.Forms.ColumnHeader pop3FrissebbFejléc;
        private System.Windows.Forms.ListView pop3LV;
        private System.Windows.Forms.Label pop3SzerverL;
        private System.Windows.Forms.TextBox pop3SzerverTB;
        private System.Windows.Forms.Label pop3FelhL;
        private System.Windows.Forms.TextBox pop3FelhTB;
        private System.Windows.Forms.Label pop3JelszóL;
        private System.Windows.Forms.TextBox pop3JelszóTB;
        private System.Windows.Forms.CheckBox pop3AktívCB;
        private System.Windows.Forms.Label pop3FrissebbL;
        private System.Windows.Forms.NumericUpDown pop3FrissebbNUD;
        private System.Windows.Forms.Button pop3HozzáadB;
        private System.Windows.Forms.Button pop3TörölB;
        private System.Windows.Forms.GroupBox pop3GB;
        private System.Windows.Forms.ColumnHeader imapSzerverFejléc;
        private System.Windows.Forms.ColumnHeader imapFelhFejléc;
        private System.Windows.Forms.ColumnHeader imapAktívFejléc;
        private System.Windows.Forms.ColumnHeader imapFrissebbFejléc;
        private System.Windows.Forms.ColumnHeader imapCsakOlvasatlanFejléc;
        private System.Windows.Forms.ListView imapLV;
        private System.Windows.Forms.Label imapSzerverL;
        private System.Windows.Forms.TextBox imapSzerverTB;
        private System.Windows.Forms.Label imapFelhL;
        private System.Windows.Forms.TextBox imapFelhTB;
        private System.Windows.Forms.Label imapJelszóL;
        private System.Windows.Forms.TextBox imapJelszóTB;
        private System.Windows.Forms.CheckBox imapAktívCB;
        private System.Windows.Forms.Label imapFrissebbL;
        private System.Windows.Forms.NumericUpDown imapFrissebbNUD;
        private System.Windows.Forms.CheckBox imapCsakOlvasatlanCB;
        private System.Windows.Forms.Button imapHozzáadB;
        private System.Windows.Forms.Button imapTörölB;
        private System.Windows.Forms.GroupBox imapGB;
        private System.Windows.Forms.Label checkL;
        private System.Windows.Forms.NumericUpDown checkNUD;
        private System.Windows.Forms.Label bezárásL;
        private System.Windows.Forms.ComboBox bezárásCB;
        private System.Windows.Forms.Label jelszóCímL;
        private System.Windows.Forms.TextBox jelszóTB;
        private System.Windows.Forms.Button jelszóBeállítB;
        private System.Windows.Forms.Button jelszóTörölB;
        private System.Windows.Forms.Label jelszóL;
        private System.Windows.Forms.GroupBox általánosGB;
        private System.Windows.Forms.Button rendbenB;
        private System.Windows.Forms.Button mégseB;
    }
}
