namespace Levélleső
{
    partial class JelszóbekérőAblak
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
            this.label1 = new System.Windows.Forms.Label();
            this.jelszóTB = new System.Windows.Forms.TextBox();
            this.belépB = new System.Windows.Forms.Button();
            this.mégseB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kérem, adja meg a jelszót: ";
            // 
            // jelszóTB
            // 
            this.jelszóTB.Location = new System.Drawing.Point(152, 10);
            this.jelszóTB.Name = "jelszóTB";
            this.jelszóTB.PasswordChar = '*';
            this.jelszóTB.Size = new System.Drawing.Size(174, 20);
            this.jelszóTB.TabIndex = 1;
            this.jelszóTB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.jelszóTB_KeyUp);
            // 
            // belépB
            // 
            this.belépB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.belépB.Location = new System.Drawing.Point(90, 42);
            this.belépB.Name = "belépB";
            this.belépB.Size = new System.Drawing.Size(75, 23);
            this.belépB.TabIndex = 2;
            this.belépB.Text = "Rendben";
            this.belépB.UseVisualStyleBackColor = true;
            this.belépB.Click += new System.EventHandler(this.belépB_Click);
            // 
            // mégseB
            // 
            this.mégseB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mégseB.Location = new System.Drawing.Point(184, 42);
            this.mégseB.Name = "mégseB";
            this.mégseB.Size = new System.Drawing.Size(75, 23);
            this.mégseB.TabIndex = 3;
            this.mégseB.Text = "Mégse";
            this.mégseB.UseVisualStyleBackColor = true;
            this.mégseB.Click += new System.EventHandler(this.mégseB_Click);
            // 
            // JelszóbekérőAblak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 79);
            this.Controls.Add(this.mégseB);
            this.Controls.Add(this.belépB);
            this.Controls.Add(this.jelszóTB);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "JelszóbekérőAblak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jelszóbekérés";
            this.Load += new System.EventHandler(this.JelszóbekérőAblak_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox jelszóTB;
        private System.Windows.Forms.Button belépB;
        private System.Windows.Forms.Button mégseB;
    }
}
